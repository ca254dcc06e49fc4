/*
 * Android effect that turns off the button's all-caps text transform, so the shared text shows
 * with its own casing. If the cast or the call fails, the exception is reported to App Center
 * Crashes and written to the console.
 */
using System;
using System.ComponentModel;
using Android.Widget;
using CalmeRia.CustomControl.Effects;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportEffect(typeof(CalmeRia.Droid.CustomControl.Effects.ButtonEffect), "ButtonEffect")]
namespace CalmeRia.Droid.CustomControl.Effects
{
    class ButtonEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            try
            {
                (Control as Android.Widget.Button).SetAllCaps(false);
            }
            catch(Exception ex)
            {
                Crashes.TrackError(ex);
                System.Console.WriteLine("Error attaching effect to button: " + ex.Message);
            }
        }

        protected override void OnDetached()
        {
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            // Only forwards to the base class; no property triggers extra work here.
            base.OnElementPropertyChanged(args);
        }
    }
}
