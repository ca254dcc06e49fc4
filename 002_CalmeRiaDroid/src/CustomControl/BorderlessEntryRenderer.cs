/*
 * Android renderer for BorderlessEntry that, on first attachment only, removes the native EditText
 * background and zeroes the margins and padding.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using CalmeRia.Droid.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CalmeRia.CustomControl.BorderlessEntry), typeof(BorderlessEntryRenderer))]
namespace CalmeRia.Droid.CustomControl
{
    public class BorderlessEntryRenderer : EntryRenderer
    {
        public BorderlessEntryRenderer(Context context) : base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement == null)
            {
                Control.Background = null;
                var viewGroupLayout = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                viewGroupLayout.SetMargins(0, 0, 0, 0);
                // The zero-margin parameters are assigned to the renderer only, while padding is
                // cleared on both the control and the renderer.
                LayoutParameters = viewGroupLayout;
                Control.SetPadding(0, 0, 0, 0);
                SetPadding(0, 0, 0, 0);
            }
        }
    }
}
