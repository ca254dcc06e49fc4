/*
 * Pins the font scale again on the current activity when that activity is MainActivity and leaves
 * other activities unchanged. Any exception is reported to App Center and rethrown.
 */
using CalmeRia.Utils;
using System;
using Xamarin.Forms;

using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

[assembly: Dependency(typeof(CalmeRia.Droid.FontSizeReset))]
namespace CalmeRia.Droid
{
    public class FontSizeReset : IFontSizeReset
    {
        public void AdjustFontScale()
        {
            try
            {
                var activity = Xamarin.Essentials.Platform.CurrentActivity;
                if (activity is MainActivity)
                {
                    (activity as MainActivity).AdjustFontScale(activity.Resources.Configuration);
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                throw ex;
            }
        }
    }
}
