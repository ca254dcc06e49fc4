/*
 * Android renderer for BorderlessPicker, built on the AppCompat picker renderer. The first time an
 * element attaches, it drops the native control's background and zeroes margins and padding. The
 * same zero-margin layout object is set on the renderer and on the control, and padding is cleared
 * on both.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using CalmeRia.Droid.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using ViewGroup = global::Android.Views.ViewGroup;

[assembly: ExportRenderer(typeof(CalmeRia.CustomControl.BorderlessPicker), typeof(BorderlessPickerRenderer))]
namespace CalmeRia.Droid.CustomControl
{
    class BorderlessPickerRenderer : Xamarin.Forms.Platform.Android.AppCompat.PickerRenderer
    {
        public static void Init() { }
        public BorderlessPickerRenderer(Context context) : base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Picker> e)
        {
            base.OnElementChanged(e);
            // OldElement is null only on first attachment, so element swaps do not repeat this.
            if (e.OldElement == null)
            {
                Control.Background = null;
                // Built from the control's existing parameters so only the margins change.
                var viewGroupLayout = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                viewGroupLayout.SetMargins(0, 0, 0, 0);
                LayoutParameters = viewGroupLayout;
                Control.LayoutParameters = viewGroupLayout;
                Control.SetPadding(0, 0, 0, 0);
                SetPadding(0, 0, 0, 0);
            }

        }
    }
}
