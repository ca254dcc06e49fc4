/*
 * Android effect, registered under the resolution group "Xamarin" and the name
 * "AllCapsEntryEffect", so shared code resolves it as "Xamarin.AllCapsEntryEffect". It opens the
 * keyboard in capitals and uppercases entered text. Controls that are not an EditText are left
 * unchanged, and any exception is ignored.
 */
using System;
using System.Collections.Generic;
using Android.Text;
using Android.Widget;
using CalmeRia.CustomControl.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
[assembly: ResolutionGroupName("Xamarin")]
[assembly: ExportEffect(typeof(CalmeRia.Droid.CustomControl.Effects.AllCapsEntryEffect), "AllCapsEntryEffect")]
namespace CalmeRia.Droid.CustomControl.Effects
{
    public class AllCapsEntryEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            try
            {
                EditText editText = (Control as EditText);
                if(editText == null)
                {
                    return;
                }

                // Requests capital-letter keyboard input for the field.
                editText.InputType = InputTypes.TextFlagCapCharacters;
                var currentFilters = new List<IInputFilter>(editText.GetFilters());
                // The AllCaps filter is appended after the existing filters, so they are kept and
                // text is uppercased as well.
                currentFilters.Add(new InputFilterAllCaps());
                editText.SetFilters(currentFilters.ToArray());
            }
            catch (Exception)
            { }
        }

        protected override void OnDetached()
        {
           
        }
    }
}
