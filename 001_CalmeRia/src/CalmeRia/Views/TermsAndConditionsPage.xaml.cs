/*
 * Shows the terms and conditions for a booking request in a modal page. The constructor fetches
 * them synchronously, rewrites relative links against the website base URI, and loads the HTML
 * into the web view. After that, navigation inside the web view is cancelled and handed to the
 * external browser or mail launcher. The action bar's right button closes the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Utils;
using CalmeRia.Views.Templates;
using Melmelor.Air.API.Client;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermsAndConditionsPage : ContentPage
    {
        public Dictionary<string, Command> Commands { get; private set; }
        /// <summary>
        /// On iOS this starts true so that the first Navigating event, raised by loading the HTML
        /// source itself, is let through; the handler then clears the flag.
        /// </summary>
        bool _isSettingUpWebView = false;

        public TermsAndConditionsPage(PNRTermsAndConditionsRQ request)
        {
            if (Device.RuntimePlatform == Device.iOS)
                _isSettingUpWebView = true;

            Commands = new Dictionary<string, Command>
            {
                {"ActionBarRightButtonCommand", new Command(() => ClosePage())}
            };

            InitializeComponent();

            PNRTermsAndConditionsRS response = null;

            try
            {
                // On a timeout the response stays null, so the page shows no content and only the
                // app-wide timeout flag is set.
                response = App.Instance.AirAPIClient.PNRTermsAndConditions(request);
            }
            catch (TimeoutException exception)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(exception);
                Console.WriteLine(exception.Message);
            }

            if (response != null)
            {
                // For example, href="/terms" becomes href=" followed by the website URI and then
                // terms.
                var html = response.TermsAndConditions.First().Text.Replace("href=\"/", $"href=\"{ConfigHelper.GetWebsiteURI()}")
                        .Replace("_blank", "_self");

                WebView.Source = new HtmlWebViewSource
                {
                    Html = html.Replace(" target=\"_blank\"", string.Empty)
                };

                ActionBar.Title = response.TermsAndConditions.First().Title.ToLower();

                WebView.Navigating += async (sender, args) =>
                {
                    if (!_isSettingUpWebView)
                    {
                        var targetUrl = args.Url;
                        // Cancelling keeps the terms on screen; links that are neither http nor
                        // mailto are dropped.
                        args.Cancel = true;

                        if (targetUrl.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                            await Browser.OpenAsync(targetUrl, BrowserLaunchMode.External);

                        if (targetUrl.StartsWith("mailto", StringComparison.InvariantCultureIgnoreCase))
                            await Launcher.OpenAsync(targetUrl);

                        args.Cancel = true;
                    }

                    _isSettingUpWebView = false;
                };
            }
        }

        void ClosePage()
        {
            WebView.Source = null;
            WebView = null;
            Shell.Current.Navigation.PopModalAsync();
        }
    }
}
