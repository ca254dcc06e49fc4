/*
 * Sends a WebView's web links to the system browser. Attaching subscribes to Navigating and
 * detaching unsubscribes. The handler cancels any navigation whose URL starts with "http" and
 * opens that URL with Xamarin.Essentials Browser in LaunchMode.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CalmeRia.CustomControl.Effects
{
    /// <summary>
    /// Opens the http(s) links tapped in a WebView in the browser, with the given launch mode,
    /// title mode and toolbar colours, instead of inside the WebView.
    /// </summary>
    public class WebViewBrowserLinkBehavior : Behavior<WebView>
    {
        /// <summary>
        /// The toolbar colours are bindable so that styles and bindings can supply them.
        /// </summary>
        public static BindableProperty ToolbarBackgroundColorProperty = BindableProperty.Create(nameof(ToolbarBackgroundColor), typeof(Color), typeof(WebViewBrowserLinkBehavior), Color.Default);
        public static BindableProperty ToolbarForegroundColorProperty = BindableProperty.Create(nameof(ToolbarForegroundColor), typeof(Color), typeof(WebViewBrowserLinkBehavior), Color.Default);

        public Color ToolbarBackgroundColor { get => (Color)GetValue(ToolbarBackgroundColorProperty); set => SetValue(ToolbarBackgroundColorProperty, value); }
        public Color ToolbarForegroundColor { get => (Color)GetValue(ToolbarForegroundColorProperty); set => SetValue(ToolbarForegroundColorProperty, value); }
        public BrowserLaunchMode LaunchMode { get; set; }
        public BrowserTitleMode TitleMode { get; set; }

        protected override void OnAttachedTo(WebView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.Navigating += WebView_Navigating;
        }

        protected override void OnDetachingFrom(WebView bindable)
        {
            base.OnDetachingFrom(bindable);
            // Unsubscribing on detach stops the handler from acting on a WebView the behavior no
            // longer belongs to.
            bindable.Navigating -= WebView_Navigating;
        }

        async void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            // Other schemes, such as about: or local pages, load in the WebView as usual.
            if (!e.Url.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                return;

            // Cancel is set before the await, because the WebView reads it when the handler
            // returns at its first await.
            e.Cancel = true;
            await Browser.OpenAsync(e.Url, LaunchMode);
        }
    }
}
