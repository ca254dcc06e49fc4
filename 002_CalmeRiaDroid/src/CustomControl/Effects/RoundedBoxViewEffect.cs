/*
 * Rounds a view's corners by clipping its Android container to a rounded outline. The radius is
 * read from the shared RoundedBoxViewEffect attached property and scaled by display density. On
 * attach, clipping is turned on and the outline provider is set. A change to the corner radius
 * property rebuilds the provider, and detaching restores the background-based outline. Failures
 * are only written to the console.
 */
using System.ComponentModel;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using CalmeRia.CustomControl.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Color = Android.Graphics.Color;
using View = Android.Views.View;

[assembly: ExportEffect(typeof(CalmeRia.Droid.CustomControl.Effects.RoundedBoxViewEffect), nameof(CalmeRia.CustomControl.Effects.RoundedBoxViewEffect))]
namespace CalmeRia.Droid.CustomControl.Effects
{
    class RoundedBoxViewEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            try
            {
                PrepareContainer();

                SetCornerRadius();
            }
            catch
            {
                System.Console.WriteLine("Failed to attach");
            }
        }

        protected override void OnDetached()
        {
            try
            {
                // Only the outline source is restored; clipping to the outline stays enabled on
                // the container.
                Container.OutlineProvider = ViewOutlineProvider.Background;
            }
            catch
            {
                System.Console.WriteLine("Failed to detach");
            }
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            // Only the corner radius property triggers a new outline; other property changes are
            // ignored.
            if (args.PropertyName == CalmeRia.CustomControl.Effects.RoundedBoxViewEffect.CornerRadiusProperty.PropertyName)
            {
                SetCornerRadius();
            }
        }

        void PrepareContainer()
        {
            Container.ClipToOutline = true;
            Container.SetClipToOutline(true);
        }

        void SetCornerRadius()
        {
            // The shared value is in device-independent units and is converted to pixels. For
            // example, a radius of 8 at density 2.75 becomes 22 pixels.
            double cornerRadius = CalmeRia.CustomControl.Effects.RoundedBoxViewEffect.GetCornerRadius(Element) * GetDensity();
            Container.OutlineProvider = new RoundedOutlineProvider((float)cornerRadius);
        }

        private static double GetDensity() => DeviceDisplay.MainDisplayInfo.Density;
        class RoundedOutlineProvider : ViewOutlineProvider
        {
            readonly float _radius;

            public RoundedOutlineProvider(float radius)
            {
                _radius = radius;
            }

            /// <summary>
            /// The outline spans the view's current full width and height, so Android computes it
            /// from the size at the time it asks.
            /// </summary>
            public override void GetOutline(View view, Outline outline)
            {
                outline?.SetRoundRect(0, 0, view.Width, view.Height, _radius);
            }
        }
    }
}
