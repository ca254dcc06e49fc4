/*
 * Backs a page that hosts a WebView. Until its first Navigated event, every navigation loads
 * normally. After that, navigation to an address other than URL is cancelled: http links open in
 * the external browser, mailto links go to the launcher, and anything else is dropped. Navigated
 * also runs CustomJS in the page when it is set.
 */
using System;
using CalmeRia.Base;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class WebPageViewModel: BaseViewModel
    {
        /// <summary>
        /// True until the first Navigated fires. While it is true, redirects to other addresses
        /// during the initial load are allowed.
        /// </summary>
        bool _isSettingUpWebView;

        private string _url;
        public string URL
        {
            get => _url;
            set => SetProperty(ref _url, value);
        }

        private string _customJS;
        public string CustomJS
        {
            get => _customJS;
            set => SetProperty(ref _customJS, value);
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Delegates created in the constructor for the page to attach to the WebView's events. The
        /// private setter stops other code from replacing them.
        /// </summary>
        public EventHandler<WebNavigatingEventArgs> Navigating { get; private set; }
        public EventHandler<WebNavigatedEventArgs> Navigated { get; private set; }

        public Command BackButtonCommand { get; } = new Command((() => Shell.Current.Navigation.PopAsync()));

        public WebPageViewModel()
        {
            _isSettingUpWebView = true;
            Navigating += async (sender, args) =>
            {
                IsLoading = true;

                // The comparison ignores case, so a link to URL itself loads in place and only
                // then clears IsLoading through Navigated.
                if (!_isSettingUpWebView && args.Url.ToLower() != URL.ToLower())
                {
                    var url = args.Url;
                    args.Cancel = true;
                    if (url.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                        await Browser.OpenAsync(url, BrowserLaunchMode.External);

                    if (url.StartsWith("mailto", StringComparison.InvariantCultureIgnoreCase))
                        await Launcher.OpenAsync(url);

                    args.Cancel = true;
                    IsLoading = false;
                }
            };

            Navigated += async (sender, args) =>
            {
                // The script comes from the backing field, which always holds the same value as
                // CustomJS.
                WebView webview = sender as WebView;
                if (!string.IsNullOrEmpty(CustomJS))
                {
                    await webview.EvaluateJavaScriptAsync(_customJS);
                }
                _isSettingUpWebView = false;
                IsLoading = false;
            };

        }
    }
}
