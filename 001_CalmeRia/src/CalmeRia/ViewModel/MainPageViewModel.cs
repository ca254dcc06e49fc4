/*
 * Backs the main page: a member login form, guest entry, an about page, site alerts and web-page
 * shortcuts. LoginCommand checks the app version, then CheckFields confirms connectivity and
 * non-empty credentials. After that, UserLogin hashes the password and calls the app's member
 * login on the main thread. A successful login stores the keep-me-logged-in choice, clears the
 * form through ShowLoggedIn and raises UIHandler; GuestLogin raises the same handler without
 * logging in. NotLoggedIn, CheckingVersion, AttemptingToLogin and Opacity are bindable state, and
 * most other actions are exposed through the Commands dictionary by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;
using CalmeRia.Utils;
using Xamarin.Forms;
using System.Windows.Input;
using CalmeRia.REST;
using CalmeRia.Base;
using CalmeRia.Views;
using static CalmeRia.App;
using CalmeRia.Views.Templates;
using Xamarin.Essentials;

namespace CalmeRia.ViewModel
{
    public class MainPageViewModel : BaseViewModel
    {
        private string _loginID;
        private string _password;

        public MainPageViewModel()
        {
            // Starts in the logged-out state with empty credentials.
            NotLoggedIn = true;

            LoginID = "";
            Password = "";
            // CheckFields runs when the command executes; it also verifies the app version and
            // connectivity and may show alerts.
            LoginCommand = new Command(async () =>
            {
                // The version check is skipped once it has passed, so later taps do not repeat a
                // successful check.
                if (!App.Instance.HasValidAppVersion)
                    App.Instance.HasValidAppVersion = await App.Instance.TryCheckVersionAsync();
                if (App.Instance.HasValidAppVersion && CheckFields())
                    await UserLogin();
            });

            ResetPasswordCommand = new Command(async () => await Shell.Current.Navigation.PushAsync(new PasswordRecoveryPage()) );

            // Named actions. "GoToBookingPage" navigates by absolute Shell route, and "Enroll"
            // pushes the enrollment page while CheckingVersion is raised.
            Commands = new Dictionary<string, ICommand>()
            {
                { "GuestContinue", new Command( async () => await GuestLogin()) },
                { "CloseModal", new Command( async () => await CloseModalAsync())},
                { "OpenAboutPage", new Command(async () => await OpenAboutPage())},
                { "GoToBookingPage", new Command( async () => await Shell.Current.GoToAsync("//flight_selection"))},
                { "GetSiteAlerts", new Command(async () => await GetCMSSiteAlerts())},
                { "Enroll", new Command(async () => await OpenEnrollPage())},
            };
            
            // Script injected into the find-us page. Links whose href is javascript:void(0); take
            // their target from the path attribute, which is then removed, and jQuery click
            // handlers on .sub_window elements are detached.
            var VQFindUsCustomJS = "document.querySelectorAll('a').forEach(link => { if (link.getAttribute('href') == 'javascript:void(0);'){link.setAttribute('href', link.getAttribute('path')); link.removeAttribute('path'); }});$('.sub_window').off('click');";
            Commands.Add("VQFindUs", new Command( async () =>
            await Shell.Current.Navigation.PushAsync(new Views.Templates.WebPage(){URL = ConfigHelper.ContactWebsiteAddress, CustomJS = VQFindUsCustomJS})));
            // Script for the live-chat page that hides the mobile header and sizes the mobile
            // content area to the device display height. The height is read once, when this view
            // model is constructed.
            var VQLiveChatCustomJS = 
                @"document.styleSheets[0].addRule('html body::before','height: 0;');" +
                "document.styleSheets[0].addRule('html body::before','display: none;');" +
                "document.getElementsByClassName('mobile_header')[0].style.display = 'none';" +
                "document.getElementsByClassName('mobile_header')[0].style.height = '0';"
                + string.Format(
                    "document.getElementsByClassName('mobile_content')[0].setAttribute('style','height: {0}px');", 
                    DeviceDisplay.MainDisplayInfo.Height) +
                "document.body.style.paddingTop = 0;";
            Commands.Add("VQLiveChat", new Command(async () => await Shell.Current.Navigation.PushAsync(new WebPage(){URL = ConfigHelper.LiveChatWebsiteAddress, CustomJS = VQLiveChatCustomJS})));
        }

        public Dictionary<string, ICommand> Commands { get; set; }

        private async Task OpenEnrollPage()
        {
            // CheckingVersion is reused here to disable content while the enrollment page is being
            // pushed.
            CheckingVersion = true;
            await Shell.Current.Navigation.PushAsync(new EnrollPage());
            CheckingVersion = false;
        }

        private bool CheckAppstate()
        {
            if(!App.Instance.HasValidAppVersion)
            {
                // Blocks the calling thread until the version check finishes, since this method is
                // synchronous.
                App.Instance.HasValidAppVersion = Task.Run(async () => { return await App.Instance.TryCheckVersionAsync(); }).Result;
                if (!App.Instance.HasValidAppVersion)
                    return false;
            }

            // Without internet, an alert is queued on the main thread and the check fails at once,
            // without waiting for the alert.
            if (!App.Instance.HasInternet)
            {

                Device.BeginInvokeOnMainThread( async () =>
                {
                    await Shell.Current.DisplayAlert("Not Connected", "You are not connected to the internet. Please connect to the internet and try again", "Ok");
                });
                return false;
            }
            else
            {
                // Passing the checks clears the app's error and timeout flags before a new login
                // attempt.
                App.Instance.Haserrors = false;
                App.Instance.HasTimeOut = false;
                return true;
            }
        }
        private bool CheckFields()
        {
            bool AllClear = false;
            // Field checks run only after the version and connectivity checks pass. Reading the
            // backing fields gives the same values as LoginID and Password.
            if (CheckAppstate())
            {
                if (string.IsNullOrEmpty(_loginID) || string.IsNullOrEmpty(_password))
                {

                    // The alert is not awaited, so false is returned while it is still showing.
                    Shell.Current.DisplayAlert("Cannot login", "Please enter username and password to login", "Ok");
                    AllClear = false;
                }
                else
                {
                    AllClear = true;
                }
            }
            return AllClear;
        }

        private async Task CloseAboutPage()
        {
            AboutPageIsOpen = false;
            await Shell.Current.Navigation.PopModalAsync();
        }
        private bool AboutPageIsOpen { get; set; }
        private async Task OpenAboutPage()
        {
            // The about page binds to this view model, giving it the same commands, such as
            // CloseModal.
            await Shell.Current.Navigation.PushModalAsync( new AboutPage()
            {
                BindingContext = this,
            });
            // The flag is set only after the modal push completes.
            AboutPageIsOpen = true;
        }
        public async Task GetCMSSiteAlerts()
        {
            ContentManager cm = new ContentManager(DependencyService.Get<IRestService>());
            // Nothing changes when no articles come back, so any previous alerts stay in place.
            var articles = await cm.GetCMSArticlesByGroup(NewsGroup.SiteAlerts);
            if (articles?.Count() > 0)
            {
                List<CalmeRia.Model.ArticleModel> articlesList = new List<CalmeRia.Model.ArticleModel>();
                // Newest articles come first.
                foreach (var article in articles.OrderByDescending(a => a.PublishedDate))
                {
                    article.Guid = new Guid(article.Guid.ToString().ToLower());
                    articlesList.Add(article);
                }
                // A single alert is duplicated so the list holds two entries. For example, one
                // article yields two identical items, while two or more articles are kept as they
                // are.
                if (articlesList.Count == 1)
                    articlesList.Add(articlesList.FirstOrDefault());
                // A new list is assigned so SetProperty sees a different reference and notifies.
                SiteAlerts = new List<Model.ArticleModel>(articlesList);
            }
        }


        public bool RememberMeIsToggled { get; set; }
        public bool KeepMeLoggedInIsToggled { get; set; }

        protected async Task CloseModalAsync()
        {
            await Shell.Current.Navigation.PopModalAsync();
        }
        /// <summary>
        /// Raised after a guest or member login.
        /// </summary>
        public EventHandler UIHandler { get; set; }

        #region propertychanging
        public string LoginID
        {
            get { return _loginID; }
            set
            {
                SetProperty(ref _loginID, value, nameof(LoginID));
            }
        }
        public string Password
        {
            get { return _password; }
            set
            {
                SetProperty(ref _password, value, nameof(Password));
            }
        }

        /// <summary>
        /// Whether or not the user is currently attempting to log in
        /// via delegated task with CheckingVersion to determine when the device can allow a login button
        /// </summary>
        public bool AttemptingToLogin
        {
            get => _attemptingToLogin;
            set
            {
                SetProperty(ref _attemptingToLogin, value, nameof(AttemptingToLogin));
                CheckingVersion = value;
            }
        }
        private bool _attemptingToLogin = false;

        /// <summary>
        /// Used on the view to set The opacity of the label probertys for the Username and Password boxes
        /// to give the user visual feedback that the login is processing.
        /// </summary>
        public double Opacity
        {
            get => _opacity;
            set { 
                SetProperty(ref _opacity, value, nameof(Opacity)); 
            }
        }
        private double _opacity = 1;

        #endregion

        public ICommand LoginCommand { get; private set; }
        public ICommand ResetPasswordCommand { get; private set; }

        /// <summary>
        /// Dims the form and waits 100 ms so the change can render. It then marks the user as a
        /// guest and notifies through UIHandler.
        /// </summary>
        private async Task GuestLogin()
        {
            Opacity = 0.5;
            await Task.Delay(100);
            NotLoggedIn = true;
            App.Instance.UserIsLoggedIn = false;
            
            UIHandler?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// Dims the form and sets AttemptingToLogin, which also sets CheckingVersion. The login
        /// itself is queued on the main thread, so this method returns before the result is known.
        /// </summary>
        private async Task UserLogin()
        {
            Opacity = 0.5;
            AttemptingToLogin = true;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string hasedpassword = HashHelper.Sha256HashHexString(Password);
                if (await App.Instance.MemberLogin.TryLoginAsync(_loginID, hasedpassword))
                {
                    MemberDataHelper.KeepMeLoggedIn = KeepMeLoggedInIsToggled;
                    await ShowLoggedIn();
                    App.Instance.UserIsLoggedIn = true;
                    App.Instance.AccountViewModelInstance.Update();
                }
                else
                {
                    // Full opacity is restored only on failure; on success the form stays dimmed.
                    Opacity = 1;
                }
                // Cleared after either outcome, which also clears CheckingVersion.
                AttemptingToLogin = false;
            });

        }
        /// <summary>
        /// Set by ManageBookingViewModel's sign-in command just before it navigates home.
        /// </summary>
        public bool NavigatingFromSignInButton = false;
        public async Task ShowLoggedIn()
        {
            NotLoggedIn = false;
            // The keep-me-logged-in choice is persisted under the "KeepMeLoggedIn" preference key.
            Preferences.Set("KeepMeLoggedIn", MemberDataHelper.KeepMeLoggedIn);
            LoginID = string.Empty;
            Password = string.Empty;
            // The handler is raised on the main thread, and the method then waits 500 ms before
            // returning to its caller.
            Device.BeginInvokeOnMainThread(() =>
            {
                UIHandler?.Invoke(this, new EventArgs());
            });
            await Task.Delay(500);
        }

        /// <summary>
        /// Indicates whether or not the user is logged in and returns that value.
        /// </summary>
        bool _notLoggedIn;
        public bool NotLoggedIn { get =>_notLoggedIn; set {
                SetProperty(ref _notLoggedIn, value, nameof(NotLoggedIn));
            }
        }

        /// <summary>
        /// Used by the view to disable content when the the device is checking the app version.  Meanwhile,
        /// this value is also set when there is an attempt to login.
        /// </summary>
        bool _checkingVersion;
        public bool CheckingVersion { get => _checkingVersion; set
            {
                SetProperty(ref _checkingVersion, value, nameof(CheckingVersion));
            }
        }

        #region SiteAlert

        private List<CalmeRia.Model.ArticleModel> _siteAlerts;
        public List<CalmeRia.Model.ArticleModel> SiteAlerts { get => _siteAlerts; set => SetProperty(ref _siteAlerts, value, nameof(SiteAlerts)); }

        #endregion
    }
}
