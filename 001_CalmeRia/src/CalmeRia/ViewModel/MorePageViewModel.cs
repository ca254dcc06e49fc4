/*
 * Backs the "More" menu: each command property builds a fresh Command on every read, and that
 * command pushes a page onto the Shell navigation stack. The terms, privacy and contact entries
 * read their addresses from ConfigHelper at tap time and open them in a WebPage, with script
 * injected for the privacy and contact pages to hide parts of the loaded page. The constructor
 * reads the same configuration once to set the three visibility flags.
 */
using CalmeRia.Base;
using CalmeRia.Utils;
using CalmeRia.Views;
using CalmeRia.Views.Templates;
using Microsoft.AppCenter.Crashes;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
	class MorePageViewModel : BaseViewModel
	{        
        /// <summary>
        /// The Command is created anew on each read and the page on each tap, so nothing is shared
        /// between visits.
        /// </summary>
        public ICommand FindBookingPageCommand { get {
                return new Command(async () => await Shell.Current.Navigation.PushAsync(new ManageBookingPage()));
        } }

        public ICommand NewsPageCommand { get {
                return new Command(async () => await Shell.Current.Navigation.PushAsync(new NewsPage()));
        } }

        public ICommand AboutPageCommand { get {
                return new Command(async () => await Shell.Current.Navigation.PushAsync(new AboutPage()));
        } }

        public ICommand TermsAndConditionsPageCommand { get {
                return new Command(
                    async () =>
                    {
                        // Uses the absolute form of the URI; if ConfigHelper returns null the
                        // chain yields null and the tap does nothing.
                        string tandcURL = ConfigHelper.GetTermsofUseURI()?.AbsoluteUri?.ToString();
                        if (!string.IsNullOrEmpty(tandcURL))
                        {
                            string customJS = string.Empty;
                            await Shell.Current.Navigation.PushAsync(new WebPage()
                            {
                                URL = tandcURL
                            });
                        }
                    });
            }
        }
        
        public ICommand PrivacyPolicyPageCommand { get {
                return new Command(
                    async () =>
                    {
                        // Unlike the terms entry, this uses the URI's ToString rather than
                        // AbsoluteUri.
                        string ppURL = ConfigHelper.GetPrivacyPolicyURI()?.ToString();
                        if (!string.IsNullOrEmpty(ppURL))
                        {
                            string customJS = string.Empty;
                            // Sets display to none on the first element of each of four CSS
                            // classes, leaving the rest of the loaded page visible.
                            customJS = "document.getElementsByClassName('ticker-container')[0].style.display = 'none';" +
                                "document.getElementsByClassName('help-line')[0].style.display = 'none';" +
                                "document.getElementsByClassName('visible-xs')[0].style.display = 'none';" +
                                "document.getElementsByClassName('navbar')[0].style.display = 'none';";

                            await Shell.Current.Navigation.PushAsync(new WebPage()
                            {
                                URL = ppURL,
                                CustomJS = customJS
                            });
                        }
                    });
            }
        }

        public ICommand ContactUsPageCommand
        {
            get
            {
                return new Command(
                    async () =>
                    {
                            // Opens the native ContactUsPage when the contact URI is null or
                            // empty, instead of doing nothing as the terms and privacy entries do.
                            string cURL = ConfigHelper.GetContactURI()?.ToString();
                            if (!string.IsNullOrEmpty(cURL))
                            {
                                string customJS = string.Empty;
                                customJS = "document.getElementsByClassName('ticker-container')[0].style.display = 'none';" +
                                    "document.getElementsByClassName('help-line')[0].style.display = 'none';" +
                                    "document.getElementsByClassName('visible-xs')[0].style.display = 'none';" +
                                    "document.getElementsByClassName('navbar')[0].style.display = 'none';";

                                await Shell.Current.Navigation.PushAsync(new WebPage()
                                {
                                    URL = cURL,
                                    CustomJS = customJS
                                });
                            }
                            else await Shell.Current.Navigation.PushAsync(new ContactUsPage());
						});
            }
        }

        /// <summary>
        /// Pushes MediaLinksPage without any configuration check, unlike the web-backed entries.
        /// </summary>
        public ICommand MediaLinksPageCommand
        {
            get
            {
                return new Command(                    
                    async () =>
                    {
                        Shell.Current.Navigation.PushAsync(new MediaLinksPage());
                    });
            }
        }

        private bool _privacyPolicyLinkVisible;
        public bool PrivacyPolicyLinkVisible
        {
            get { return _privacyPolicyLinkVisible; }
            set { SetProperty(ref _privacyPolicyLinkVisible, value); }
        }
        
        private bool _termsAndConditionsLinkVisible;
        public bool TermsAndConditionsLinkVisible
        {
            get { return _termsAndConditionsLinkVisible; }
            set { SetProperty(ref _termsAndConditionsLinkVisible, value); }
        }

        private bool _newsLinkVisible;
        public bool NewsLinkVisible
        {
            get { return _newsLinkVisible; }
            set { SetProperty(ref _newsLinkVisible, value); }
        }

        public MorePageViewModel()
        {
            // Visibility is decided once here; a configuration change after construction does not
            // update these flags.
            string tandcURL = ConfigHelper.GetTermsofUseURI()?.AbsoluteUri?.ToString();
            string ppURL = ConfigHelper.GetPrivacyPolicyURI()?.ToString();

            // A non-null URI string makes a link visible; for example, a missing privacy policy
            // URI gives null, so PrivacyPolicyLinkVisible is false.
            TermsAndConditionsLinkVisible = tandcURL != null;
            PrivacyPolicyLinkVisible = ppURL != null;

            // The news entry depends on the CMS service address being configured, not on any news
            // page URI.
            NewsLinkVisible = ConfigHelper.GetCMSServiceURI() != null;
        }
    }
}
