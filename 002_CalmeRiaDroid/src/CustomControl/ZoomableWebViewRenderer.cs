/*
 * WebView renderer for ZoomableWebView. It turns on pinch and built-in zoom with overview and
 * wide-viewport layout, and keeps parent views from taking touch gestures. It sends an HTTP POST
 * from the native WebView whenever the shared element raises PostHandler.
 */
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Views;
using CalmeRia.CustomControl;
using CalmeRia.Droid.CustomControl;
using Org.Apache.Http.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Message = Android.OS.Message;
using MotionEvent = Android.Views.MotionEvent;
using WebView = Android.Webkit.WebView;

[assembly: ExportRenderer(typeof(ZoomableWebView), typeof(ZoomableWebViewRenderer))]
namespace CalmeRia.Droid.CustomControl
{
    class ZoomableWebViewRenderer : WebViewRenderer
    {
        public ZoomableWebViewRenderer(Context context) : base(context) { }
       

        /// <summary>
        /// The request is repeated on every dispatched event, so a scrolling parent does not
        /// intercept pan or zoom gestures meant for the page.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            Parent.RequestDisallowInterceptTouchEvent(true);
            return base.DispatchTouchEvent(e);
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The zoom settings are reapplied on every element property change, before the base
            // handling, once the native control exists.
            if (Control != null)
            {
                Control.Settings.SetSupportZoom(true);
                Control.Settings.BuiltInZoomControls = true;
                Control.Settings.DisplayZoomControls = true;
                Control.Settings.LoadWithOverviewMode = true;
                Control.Settings.UseWideViewPort = true;
            }

            base.OnElementPropertyChanged(sender, e); 
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            // Subscribing the new element and unsubscribing the old one keeps the renderer
            // attached only to the element it currently shows; both are cast to ZoomableWebView.
            if(e.NewElement != null)
            {
                var webview = e.NewElement as ZoomableWebView;
                webview.PostHandler += WebPost;
            }

            if(e.OldElement != null)
            {
                var webview = e.OldElement as ZoomableWebView;
                webview.PostHandler -= WebPost;
            }
        }

        /// <summary>
        /// Handles PostHandler by reading the URL and body from the PostEventArgs.
        /// </summary>
        private async void WebPost(object sender, System.EventArgs e)
        {
            var postevent = e as PostEventArgs;
            // Body is turned into bytes by EncodingUtils.GetBytes with the charset name "base64"
            // and sent as the POST data to Url.
            Control.PostUrl(postevent.Url, EncodingUtils.GetBytes(postevent.Body, "base64"));
        }
    }
}
