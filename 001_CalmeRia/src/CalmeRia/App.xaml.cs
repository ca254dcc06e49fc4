/*
 * Acts as the application root: it loads configuration, builds the shell, and turns connectivity
 * and lifecycle events into background setup of the SOAP service clients. Status flags (Haserrors,
 * HasTimeOut, HasInternet, UserIsLoggedIn) raise notifications under their backing-field names,
 * and the overridden OnPropertyChanged turns each false-to-true change into an alert or background
 * work. HasInternet becoming true starts DoInternetStuff, which creates the clients, authenticates
 * with a daily cached key, checks the app version, logs the member in and refreshes the city,
 * country and currency lists. Most service methods report failure by setting HasTimeOut or
 * Haserrors and sending the exception to Crashes, then return null or an empty array instead of
 * throwing.
 */
using CalmeRia.Database;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.Air.AppVersion.Client;
using Melmelor.CCGateway.API;
using CountryType = Melmelor.Air.API.Client.CountryType;
using CurrencyType = Melmelor.Air.API.Client.CurrencyType;
using City = CalmeRia.Model.City;

namespace CalmeRia
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class App : Application, INotifyPropertyChanged
    {
        /// <summary>
        /// Built lazily on first read from whatever AirAPIClient holds at that moment and a fresh
        /// member helper; later reads return the same instance until the setter replaces it.
        /// </summary>
        public LoginHelper MemberLogin
        {
            get
            {
                if (_memberLogin == null)
                    _memberLogin = new LoginHelper(AirAPIClient, GetMemberHelper(), new PreferencesHelperImpl());
                return _memberLogin;
            }
            set => _memberLogin = value;
        }

        /// <summary>
        /// Casts the framework's current Application to App so other code can reach these members
        /// statically; the explicit cast throws if Current is some other Application type.
        /// </summary>
        public static App Instance => (App)Current;

        /// <summary>
        /// The notification uses the backing-field name "_haserrors", which is the key
        /// OnPropertyChanged matches on; because it fires only on a change, the error alert appears
        /// once per false-to-true transition, not on every failure.
        /// </summary>
        public bool Haserrors
        {
            get => _haserrors;
            set
            {
                if (_haserrors != value)
                {
                    _haserrors = value;
                    OnPropertyChanged("_haserrors");
                }
            }
        }
        /// <summary>
        /// Like Haserrors, this alerts only on a false-to-true change; DoInternetStuff resets it to
        /// false first, so a later timeout can alert again.
        /// </summary>
        public bool HasTimeOut
        {
            get => _hasTimeOut;
            set
            {
                if (_hasTimeOut != value)
                {
                    _hasTimeOut = value;
                    OnPropertyChanged("_hasTimeOut");
                }
            }
        }

        /// <summary>
        /// A false-to-true change starts DoInternetStuff through OnPropertyChanged; assigning true
        /// while it is already true does not run the setup again.
        /// </summary>
        public bool HasInternet
        {
            get { return _hasInternet; }
            set
            {
                if (_hasInternet != value)
                {
                    _hasInternet = value;
                    OnPropertyChanged("_hasInternet");
                }
            }
        }
        /// <summary>
        /// Navigation is enabled or disabled before the notification fires, and only on a real
        /// change, so the shell's navigation state follows this flag's transitions.
        /// </summary>
        public bool IsFinishedLoading
        {
            get => _isFinishedLoading;
            set
            {
                if (_isFinishedLoading != value)
                {
                    _isFinishedLoading = value;
                    if (value)
                        AppShell.Instance.EnableNavigation();
                    else
                        AppShell.Instance.DisableNavigation();
                    OnPropertyChanged("_isFinishedLoading");
                }
            }
        }
        /// <summary>
        /// A change to true makes OnPropertyChanged run MainPageViewModelInstance.ShowLoggedIn on a
        /// worker thread.
        /// </summary>
        public bool UserIsLoggedIn
        {
            get => _userIsLoggedIn;
            set
            {
                if (_userIsLoggedIn != value)
                {
                    _userIsLoggedIn = value;
                    OnPropertyChanged("_userIsLoggedIn");
                }
            }
        }

        /// <summary>
        /// Supplies the platform text sent in the version check; on any other platform it is blank,
        /// and both version-check methods then skip the request and return true.
        /// </summary>
        public string OS
        {
            get
            {
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                    return "iOS";
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                    return "Android";
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Remains null until DoInternetStuff configures it successfully; the connectivity handler
        /// treats null as "setup not yet done" and retries when the network returns.
        /// </summary>
        public IAirAPI AirAPIClient { get; set; }

        public AppVersionClient AppVersionClient { get; private set; }

        public CCGatewayClient CCGatewayClient { get; private set; }

        /// <summary>
        /// Lazily created and then shared, so OnResume and DoInternetStuff refresh the same account
        /// view model.
        /// </summary>
        public AccountViewModel AccountViewModelInstance
        {
            get
            {
                if (_accountViewModelInstance == null)
                    _accountViewModelInstance = new AccountViewModel();
                return _accountViewModelInstance;
            }
        }

        /// <summary>
        /// Lazily created and shared; the constructor, the alert handlers and the version check all
        /// set CheckingVersion on this one instance.
        /// </summary>
        public MainPageViewModel MainPageViewModelInstance
        {
            get
            {
                if (_mainPageViewModelInstance == null)
                {
                    _mainPageViewModelInstance = new MainPageViewModel();
                }
                return _mainPageViewModelInstance;
            }
        }

        /// <summary>
        /// Each read goes to CountriesService; nothing is cached in this class.
        /// </summary>
        public CountryType[] Countries
        {
            get
            {
                return CountriesService.GetCountries();
            }
        }

        public CurrencyType[] Currencies
        {
            get { return CurrenciesService.GetCurrencies(); }
        }

        public int CurrentCurrencyPrecision { get; set; }

        /// <summary>
        /// Caches the first non-null result. GetAncillaryItems returns null when a request is
        /// already running, which leaves the cache empty so the next read tries again; an empty
        /// array from a failed request is cached and kept.
        /// </summary>
        public AncillaryItemSet[] AncillaryItems
        {
            get
            {
                if (_ancillaryItems == null)
                {
                    _ancillaryItems = GetAncillaryItems();
                }
                return _ancillaryItems;
            }
        }

        public City DefaultOrigin { get; set; }

        public IContextChannel ServiceClientChannel { get; private set; }

        public string AuthenticationCookie { get; private set; }

        /// <summary>
        /// Sixty seconds, applied to every open, send, receive and close timeout of the bindings
        /// built below and to the operation timeout of the Air and card-gateway channels.
        /// </summary>
        private readonly TimeSpan timeout = new TimeSpan(0, 0, 60);
        /// <summary>
        /// Set from TryCheckVersion in DoInternetStuff; login is attempted only while it is true.
        /// </summary>
        public bool HasValidAppVersion { get; set; } = false;

        private LoginHelper _memberLogin;

        private bool _haserrors;

        private bool _hasTimeOut;
        private bool _hasInternet = false;
        private bool _userIsLoggedIn = false;
        private bool _isFinishedLoading;
        private AccountViewModel _accountViewModelInstance;
        private MainPageViewModel _mainPageViewModelInstance;
        private CurrencyType[] _currencies;
        private AncillaryItemSet[] _ancillaryItems;
        /// <summary>
        /// Holds the last ancillary-items request so GetAncillaryItems does not start a second one
        /// while the first is still running.
        /// </summary>
        private Task<AncillaryItemsRS> task;

        public App()
        {
            InitializeComponent();
            // A failed config load is flagged but does not stop construction; the shell is still
            // created, and the flag's alert is posted to the main thread.
            try
            {
                ConfigHelper.LoadConfig();
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error loading file " + ex.Message);
                Crashes.TrackError(ex);
            }
            // The shell is assigned before CheckingVersion is set and before connectivity is
            // watched, so handlers that show alerts or toggle navigation run after it exists.
            MainPage = new AppShell();
            // Marks the version check as pending; TryCheckVersion, the error and timeout alerts,
            // and the offline branch of OnStart clear it.
            MainPageViewModelInstance.CheckingVersion = true;
            DependencyService.Register<CheckinServices>();
            DependencyService.Register<ConvenienceFeesService>();
            // Lets a session that starts offline finish its setup once the network appears,
            // through the handler below.
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        /// <summary>
        /// Runs setup only when internet is available and AirAPIClient is still null, which covers
        /// a start without network and an earlier failed authentication. The work runs on a worker
        /// thread, and since the handler is async void, its exceptions do not return to the event
        /// source.
        /// </summary>
        private async void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            if (e.NetworkAccess == NetworkAccess.Internet && AirAPIClient == null)
            {
                await Task.Run(async () => await DoInternetStuff());
            }
        }

        /// <summary>
        /// Order matters: App Center is started first so crash reporting covers the rest, then a
        /// saved login is tried, then connectivity is checked. Setting HasInternet true starts
        /// DoInternetStuff in the background, so IsFinishedLoading turns true before that setup
        /// finishes.
        /// </summary>
        protected override async void OnStart()
        {
            IsFinishedLoading = false;
            await ConfigureAppCenter();
            var membertoken = await MemberDataHelper.GetUserSavedTokenAsync();
            // A saved token alone is not enough; the member must also have chosen to stay logged
            // in.
            if (!string.IsNullOrWhiteSpace(membertoken) && MemberDataHelper.KeepMeLoggedIn)
                UserIsLoggedIn = await MemberLogin.TryLoginAsync();
            if (Connectivity.NetworkAccess.Equals(NetworkAccess.Internet))
                HasInternet = true;
            else
            {
                // The alert is posted to the main thread, and CheckingVersion is cleared because
                // no version check can run offline.
                Device.BeginInvokeOnMainThread(async () =>await Shell.Current.DisplayAlert("Not Connected", "You are not connected to the internet. Please connect to the internet and try again", "Ok"));
                MainPageViewModelInstance.CheckingVersion = false;
                HasInternet = false;
            }
            IsFinishedLoading = true;
        }
        protected override void OnSleep()
        {
        }

        /// <summary>
        /// Rechecks the connection on every resume; going from offline to online here starts
        /// DoInternetStuff, and a logged-in member's account data is refreshed before navigation is
        /// enabled again.
        /// </summary>
        protected override async void OnResume()
        {
            IsFinishedLoading = false;
            if (Connectivity.NetworkAccess.Equals(NetworkAccess.Internet))
                HasInternet = true;
            else
            {
                Device.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Not Connected", "You are not connected to the internet. Please connect to the internet and try again", "Ok"));
                HasInternet = false;
            }
            if (UserIsLoggedIn)
                await AccountViewModelInstance.Update();
            IsFinishedLoading = true;
        }

        /// <summary>
        /// Matches on backing-field names and acts only when the flag is true. Error and timeout
        /// changes post an alert and clear CheckingVersion; internet and login changes start
        /// fire-and-forget tasks whose exceptions are not observed here. The base call then raises
        /// PropertyChanged with the same field name.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if ("_haserrors" == propertyName && _haserrors)
            {
                Device.BeginInvokeOnMainThread(async () =>
                    await Shell.Current.DisplayAlert("Error", "Sorry, something went wrong. Try reconnecting.", "Ok"));
                MainPageViewModelInstance.CheckingVersion = false;
            }
            if ("_hasTimeOut" == propertyName && _hasTimeOut)
            {
                Device.BeginInvokeOnMainThread(async () =>
                    await Shell.Current.DisplayAlert("Connection Time Out", "The connection has timed out. This may be due to a slow connection. Please try again", "Ok"));
                MainPageViewModelInstance.CheckingVersion = false;
            }
            if ("_hasInternet" == propertyName && _hasInternet) //do internetty stuff
                Task.Run(async ()=>await DoInternetStuff());
            if ("_userIsLoggedIn" == propertyName && _userIsLoggedIn) //if user is logged in
                Task.Run(async ()=>await MainPageViewModelInstance.ShowLoggedIn());
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Fetches then replaces the stored list; when the fetch fails it yields an empty array,
        /// and the save step still clears the table before saving that empty list.
        /// </summary>
        internal void SaveCountriesFromAPI()
        {
            SaveCountriesLocally(GetCountriesFromAPI());
        }

        /// <summary>
        /// Same fetch-then-replace sequence for currencies, with the same result when the fetch
        /// fails.
        /// </summary>
        internal void SaveCurrenciesFromAPI()
        {
            SaveCurrenciesLocally(GetCurrenciesFromAPI());
        }

        /// <summary>
        /// Asynchronous form of the version check. Unlike TryCheckVersion, it awaits the error
        /// alert, shows plain alerts without store links, leaves CheckingVersion as it is, and
        /// clears member data on a worker thread. It returns true when the app name, version or OS
        /// is blank or when an exception is caught.
        /// </summary>
        internal async Task<bool> TryCheckVersionAsync()
        {
            var loaded = Utils.Extensions.LoadBase(new AppVersionCheckerRQ());
            AppVersionCheckerRS response = null;

            if (!string.IsNullOrWhiteSpace(AppInfo.Name) && !string.IsNullOrWhiteSpace(AppInfo.VersionString) && !string.IsNullOrWhiteSpace(OS))
            { 
                try
                {
                    loaded.AppName = AppInfo.Name;
                    loaded.VersionText = AppInfo.VersionString;
                    loaded.OS = OS;

                    response = AppVersionClient.AppVersionChecker(loaded);
                    // When the response carries errors, the cached API key is dropped and
                    // authentication runs again before one retry; the client it returns is not
                    // stored, so AirAPIClient keeps its current value.
                    if ((response?.Errors?.Errors?.Count() ?? 0) > 0)
                    {
                        Preferences.Remove("UserAPIKey");
                        ConfigureAirAPIClientandAuthenticate();
                        response = AppVersionClient.AppVersionChecker(loaded);
                        if ((response?.Errors?.Errors?.Count() ?? 0) > 0)
                        {
                            await Shell.Current.DisplayAlert("Error", "Unable to check Version. An error occurred", "Ok");
                            ICloseApplication closer = DependencyService.Get<ICloseApplication>();
                            closer?.closeApplication();
                            return false;
                        }
                    }

                    // A null response passes both error checks and then throws here; the general
                    // catch flags Haserrors and the method falls through to return true.
                    switch (response.KillCodeNumber)
                    {
                        case 0://Success
                            return true;
                        case 1://Success, used to inform users that there is a new version.
                            Device.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Version Update", response.Message, "Ok"));
                            return true;
                        case 2://Do not proceed, used to filter out older versions
                            Device.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Invalid Version", response.Message, "Ok"));
                            return false;
                        case 3://Fatal Message. Do not proceed
                        // Code 3 and any code not listed share the fatal handling: member data is
                        // cleared, the message is shown and the app is asked to close.
                        default:
                            await Task.Run(() => MemberDataHelper.RemoveAllMemberData());
                            Device.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Can not Proceed", response.Message, "Ok"));
                            ICloseApplication closeApp = DependencyService.Get<ICloseApplication>();
                            closeApp?.closeApplication();
                            return false;
                    };
                }
                catch (TimeoutException ex)
                {
                    HasTimeOut = true;
                    Console.WriteLine(ex.Message);
                    Crashes.TrackError(ex);
                }
                catch (Exception ex)
                {
                    Haserrors = true;
                    Console.WriteLine($"Error Checking Version. Message: {ex.Message}");
                    Analytics.TrackEvent($"Error Checking Version. Message: {ex.Message}");
                    Crashes.TrackError(ex);
                }
            }
            // Reached when app info is missing or after a caught exception, so a check that could
            // not run does not block the app.
            return true;
        }

        /// <summary>
        /// Builds a fresh helper with new data-access objects on every call; MemberLogin calls it
        /// only when it creates its LoginHelper.
        /// </summary>
        private IMemberHelper GetMemberHelper()
        {
            return new MemberHelper(
                new MemberPaymentOptionsDao()
                , new MemberTransactionsDao()
                , new UpcomingTravelsDao()
                , new MemberPreferences());
        }

        /// <summary>
        /// The App Center key string carries one key per platform, and the SDK uses the one for the
        /// running platform. A crash from the previous session is then sent again as a handled
        /// error with its exception.
        /// </summary>
        private static async Task ConfigureAppCenter()
        {
            AppCenter.Start($"android={ConfigHelper.AndroidAppCenterKey};ios={ConfigHelper.IOSAppCenterKey}",
                       typeof(Analytics), typeof(Crashes));

            var crashReport = await Crashes.GetLastSessionCrashReportAsync();
           
                if (crashReport?.Exception != null)
                {
                    Crashes.TrackError(crashReport.Exception);
                }
          
        }

        /// <summary>
        /// Resets HasTimeOut, then creates each missing client, skipping the later ones once a
        /// timeout occurs. If the Air or version client is still null without a timeout, Haserrors
        /// is raised; otherwise the version is checked and, when valid, a new session id is set and
        /// login is tried. Site alerts, cities, countries and currencies are refreshed on every
        /// path, including after errors.
        /// </summary>
        private async Task DoInternetStuff()
        {
            HasTimeOut = false;
            if (AirAPIClient == null) AirAPIClient = ConfigureAirAPIClientandAuthenticate();
            if (AppVersionClient == null && !HasTimeOut) AppVersionClient = ConfigureAppVerionClient();
            if (CCGatewayClient == null && !HasTimeOut) CCGatewayClient = ConfigureCCGatewayClient();

            // The card-gateway client is not part of this test, so a null gateway client does not
            // raise Haserrors.
            if (!HasTimeOut && (AirAPIClient == null || AppVersionClient == null)) 
                Haserrors = true;
            else if (!HasTimeOut)
            {
                HasValidAppVersion = TryCheckVersion();
                if (HasValidAppVersion) 
                {
                    ConfigHelper.SetNewSessionID();
                    // Blocks on the login result; both callers start this method through Task.Run,
                    // so the wait happens on a worker thread.
                    var lgin = Task.Run(async () => await MemberLogin.TryLoginAsync()).Result;
                    if (lgin)
                    {
                        UserIsLoggedIn = true;
                        await AccountViewModelInstance.Update();
                    }
                }
            }
            // Runs whatever the version and login steps did, so the lists load even when the
            // version is invalid or the clients failed.
            MainPageViewModelInstance.GetCMSSiteAlerts();
            await SetCities();
            await CountriesService.SetCountries();
            await CurrenciesService.SetCurrencies();
        }

        /// <summary>
        /// Builds the Air API client and authenticates only when there is no stored key or the key
        /// was obtained before today. Returns the client, or null after flagging HasTimeOut or
        /// Haserrors; the step tracker's properties go with the crash report.
        /// </summary>
        public AirAPIClient ConfigureAirAPIClientandAuthenticate()
        {
            StepTracker step = null;

            try
            {
                step = new StepTracker("Building EndPoint and Bindings for AirAPI");
                BasicHttpBinding ws = new();
                // set up Timeouts
                ws.SendTimeout = timeout;
                ws.OpenTimeout = timeout;
                ws.ReceiveTimeout = timeout;
                ws.CloseTimeout = timeout;
                // add the binding and address
                EndpointAddress endPointAddress = new EndpointAddress(ConfigHelper.GetAirAPIURI());
                var awsClient = new AirAPIClient(ws, endPointAddress);
                awsClient.InnerChannel.OperationTimeout = timeout;

                var ApiKey = Preferences.Get("UserAPIKey", string.Empty);
                // With no stored date, the fallback is a moment yesterday, so it cannot match
                // today and authentication runs. A stored date is a midnight value, e.g. today at
                // 00:00, which equals DateTime.Now.Date for the rest of the day, so the key is
                // reused until the date changes.
                var lastAuthDate = Preferences.Get("LastAuthDate", DateTime.Now.AddDays(-1));
                bool isWithinCurrentDay = lastAuthDate == DateTime.Now.Date;
                if (string.IsNullOrWhiteSpace(ApiKey) || !isWithinCurrentDay)
                {
                    // The key is cleared before the request, so a failed authentication leaves no
                    // old key behind for the next attempt.
                    Preferences.Set("UserAPIKey", null);
                    step.AddStep("Build \"User Auth\" Request");
                    var rq = PrepareUserAuthenticationRQ();
                    step.AddStep("Sending \"User Auth\" Request");
                    UserAuthenticationRS response = awsClient.UserAuthentication(rq);
                    step.AddStep("Received \"User Auth\" Response");
                    step.AddInfo("Response Character Count", response?.CharacterCount().ToString());
                    // The full serialized response is recorded only when it contains errors,
                    // keeping the tracker small on success.
                    if (response?.Errors?.Errors?.Any() == true) step.AddInfo("Response", response.Serialize<UserAuthenticationRS>());
                    // A missing key becomes an exception that the general catch turns into
                    // Haserrors and a null client.
                    if (response?.UserData?.APIUserKey == null)
                        throw new Exception("An Error Occurred during the UserAuth Request and the APIUserKey is missing.");
                    Preferences.Set("UserAPIKey", response.UserData.APIUserKey);
                    // Only the date part is stored, which is what makes the same-day comparison
                    // above match.
                    Preferences.Set("LastAuthDate", DateTime.Now.Date);
                }
                step.AddStep("Finished Processing \"User Auth\"");
                // Reports the collected steps once setup succeeds; on failure the same steps go
                // with the crash report.
                step.Send("AirAPI Client Configured and User Auth API Request");
                return awsClient;
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return null;
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex, step?.Properties);
                return null;
            }
        }

        /// <summary>
        /// Only builds the binding and endpoint; no server call happens here. A non-timeout failure
        /// returns null without setting Haserrors, and DoInternetStuff raises that flag when it
        /// sees the null client.
        /// </summary>
        private AppVersionClient ConfigureAppVerionClient()
        {
            try
            {
                BasicHttpBinding ws = new();
                // set up Timeouts
                ws.SendTimeout = timeout;
                ws.OpenTimeout = timeout;
                ws.ReceiveTimeout = timeout;
                ws.CloseTimeout = timeout;
                var appVersClient = new AppVersionClient(ws, new EndpointAddress(ConfigHelper.GetAppVersionURI()));
                return appVersClient;
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error");
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return null;
            }
        }
        /// <summary>
        /// Like the version client, with the channel's operation timeout also set. A non-timeout
        /// failure returns null and no flag is raised for it later, because DoInternetStuff does
        /// not test this client.
        /// </summary>
        private CCGatewayClient ConfigureCCGatewayClient()
        {
            try
            {
                BasicHttpBinding ws = new();
                // set up Timeouts
                ws.SendTimeout = timeout;
                ws.OpenTimeout = timeout;
                ws.ReceiveTimeout = timeout;
                ws.CloseTimeout = timeout;
                var ccClient = new CCGatewayClient(ws, new EndpointAddress(ConfigHelper.GetCCGatewayClientURI()));
                ccClient.InnerChannel.OperationTimeout = timeout;
                return ccClient;

            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error");
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return null;
            }
        }
        /// <summary>
        /// Starts from the shared base request fields and adds the travel-agent user type and the
        /// agent password from preferences, with a default when none is stored.
        /// </summary>
        private UserAuthenticationRQ PrepareUserAuthenticationRQ()
        {
            // load from defaults
            var loaded = Utils.Extensions.LoadBase(new UserAuthenticationRQ()
            {
                UserType = AuthenticationUserType.TravelAgent,
                AgentPassword = Preferences.Get("WebsiteAgentPassword", ""),
            });
            return loaded;
        }

        /// <summary>
        /// Synchronous version check used by DoInternetStuff on a worker thread; every alert is
        /// posted to the main thread. After one re-authentication retry on errors, a usable
        /// response clears CheckingVersion and its kill code decides the result. It returns true
        /// when app info is missing or an exception is caught.
        /// </summary>
        private bool TryCheckVersion()
        {
            var loaded = Utils.Extensions.LoadBase(new AppVersionCheckerRQ());
            AppVersionCheckerRS response = null;

            if (!string.IsNullOrWhiteSpace(AppInfo.Name) && !string.IsNullOrWhiteSpace(AppInfo.VersionString) && !string.IsNullOrWhiteSpace(OS))
            {
                try
                {
                    loaded.AppName = AppInfo.Name;
                    loaded.VersionText = AppInfo.VersionString;
                    loaded.OS = OS;
                    response = AppVersionClient.AppVersionChecker(loaded);
                    // Errors trigger one retry after dropping the cached key and authenticating
                    // again; a second failure shows an alert, asks the platform to close the app
                    // and returns false.
                    if ((response?.Errors?.Errors?.Count() ?? 0) > 0)
                    {
                        Preferences.Remove("UserAPIKey");
                        ConfigureAirAPIClientandAuthenticate();
                        response = AppVersionClient.AppVersionChecker(loaded);
                        if ((response?.Errors?.Errors?.Count() ?? 0) > 0)
                        {
                            Device.BeginInvokeOnMainThread(async () => await Shell.Current.DisplayAlert("Error", "Unable to check Version. An error occurred", "Ok"));
                            ICloseApplication closer = DependencyService.Get<ICloseApplication>();
                            closer?.closeApplication();
                            return false;
                        }
                    }

                    // Cleared only once a response is in hand; the early-return and exception
                    // paths rely on the error alerts or timeout handlers to clear it.
                    MainPageViewModelInstance.CheckingVersion = false;
                    var androidlink = ConfigHelper.GoogleAppStoreLink;
                    var iOSlink = ConfigHelper.iOSAppStoreLink;
                    // Code 0 proceeds silently, 1 proceeds with an update notice, 2 blocks without
                    // closing, and 3 or any other value is fatal.
                    switch (response.KillCodeNumber)
                    {
                        case 0://Success
                            return true;
                        case 1://Success, used to inform users that there is a new version.
                            ShowVersionAlert("Version Update", response.Message, androidlink, iOSlink);
                            return true;
                        case 2://Do not proceed, used to filter out older versions
                            ShowVersionAlert("Invalid Version", response.Message, androidlink, iOSlink);
                            return false;
                        case 3://Fatal Message. Do not proceed
                        default:
                            // Member data is removed synchronously, the alert is posted, and then
                            // this thread blocks for three seconds so the message can appear
                            // before the app is asked to close.
                            MemberDataHelper.RemoveAllMemberData();
                            ShowVersionAlert("Can not Proceed", response.Message, androidlink, iOSlink);
                            var timeoutTask = Task.Run(async () => await Task.Delay(3000));
                            Task.WaitAll(timeoutTask);
                            ICloseApplication closeApp = DependencyService.Get<ICloseApplication>();
                            closeApp?.closeApplication();
                            return false;
                    };
                }
                catch (TimeoutException ex)
                {
                    HasTimeOut = true;
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.Message);
                    Crashes.TrackError(ex);
                }
                catch (Exception ex)
                {
                    // Collects the response's error details keyed by error code, plus a note when
                    // the version client itself is null, and sends them as properties of the crash
                    // report.
                    var errors = new Dictionary<string, string>();
                    if (response?.Errors?.Errors?.Count() > 0)
                    {
                        foreach (var error in response?.Errors?.Errors) errors.Add(error.Code, $"{error.Code} - {error.ShortText} - {error.Value}");
                    }
                    if (AppVersionClient == null) errors.Add("AppVersionClient", "AppVersionClient is null");

                    Haserrors = true;
                    Crashes.TrackError(ex, errors);
                    Console.WriteLine($"Error Checking Version. Message: {ex.Message}");
                    Analytics.TrackEvent($"Error Checking Version. Message: {ex.Message}");
                }
            }
            return true;
        }

        /// <summary>
        /// On Android or iOS with a non-blank store link, shows a two-button alert; DisplayAlert
        /// returns true for the accept button "Ok" and false for "Get Update", so false opens the
        /// store page. Any other case shows a single-button alert.
        /// </summary>
        private static void ShowVersionAlert(string header, string message, Uri androidlink, Uri iOSlink)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (Device.RuntimePlatform.Equals(Device.Android)
                    && !string.IsNullOrWhiteSpace(androidlink?.ToString()))
                {
                    var result = await Shell.Current.DisplayAlert(header, message, "Ok", "Get Update");
                    if (!result)
                        await Browser.OpenAsync(androidlink);
                }
                else if (Device.RuntimePlatform == Device.iOS
                   && !string.IsNullOrWhiteSpace(iOSlink?.ToString()))
                {
                    var result = await Shell.Current.DisplayAlert(header, message, "Ok", "Get Update");
                    if (!result)
                        await Browser.OpenAsync(iOSlink);
                }
                else
                    await Shell.Current.DisplayAlert(header, message, "Ok");
            });
        }

        /// <summary>
        /// Returns the service's country array, or an empty array after flagging HasTimeOut or
        /// Haserrors; a null response throws at the return and ends in the general catch.
        /// </summary>
        private CountryType[] GetCountriesFromAPI()
        {
            StepTracker step = null;
            try
            {
                step = new StepTracker("Building " + @"""Countries"" Request");
                var rq = Utils.Extensions.LoadBase(new CountriesRQ());
                step.AddStep("Sending " + @"""Countries"" Request");
                var response = AirAPIClient.Countries(rq);
                step.AddStep("Finished " + @"""Countries"" Request");
                step.AddInfo("Response Character Count", response?.CharacterCount().ToString());
                step.Send("UserAuth API Request");
                return response.Countries;
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return new CountryType[0];
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error: Error getting countries: " + ex.Message);
                Crashes.TrackError(ex, step?.Properties);
                return new CountryType[0];
            }
        }

        /// <summary>
        /// Deletes all stored countries before saving, so the table holds exactly the given list,
        /// converted through the database extension.
        /// </summary>
        private void SaveCountriesLocally(CountryType[] counties)
        {
            try
            {
                CountriesDao countriesDao = new CountriesDao();
                countriesDao.DeleteAllCountries();
                countriesDao.SaveCountryInfo(counties.ToCountryDBList());
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error: Error getting countries: " + ex.Message);
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Same delete-then-save replacement for currencies.
        /// </summary>
        private void SaveCurrenciesLocally(CurrencyType[] currencies)
        {
            try
            {
                CurrenciesDao currenciesDao = new CurrenciesDao();
                currenciesDao.DeleteAllCurrencies();
                currenciesDao.SaveCurrencyInfo(currencies.ToCurrencyDBList());
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error: Error getting currencies: " + ex.Message);
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Mirrors GetCountriesFromAPI: returns the currency array, or an empty array after
        /// flagging the failure.
        /// </summary>
        private CurrencyType[] GetCurrenciesFromAPI()
        {
            StepTracker step = null;
            try
            {
                step = new StepTracker("Building " + @"""Currencies"" Request");
                var rq = Utils.Extensions.LoadBase(new CurrenciesRQ());
                step.AddStep("Sending " + @"""Currencies"" Request");
                var response = AirAPIClient.Currencies(rq);
                step.AddStep("Finished " + @"""Currencies"" Request");
                step.AddInfo("Response Character Count", response?.CharacterCount().ToString());
                step.Send("UserAuth API Request");
                return response.Currencies;
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return new CurrencyType[0];
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error: Error getting currencies: " + ex.Message);
                Crashes.TrackError(ex, step?.Properties);
                return new CurrencyType[0];
            }
        }

        /// <summary>
        /// Reads the database first and fills it from the service only when it is empty. Unlike
        /// GetLocalCountries, it has no catch, so an empty result after the refill is thrown to the
        /// caller.
        /// </summary>
        private CurrencyType[] GetLocalCurrencies()
        {
            CurrenciesDao currenciesDao = new CurrenciesDao();
            var dbCur = currenciesDao.GetDBCurrencies();
            if ((dbCur?.Count() ?? 0) == 0)
            {
                SaveCurrenciesFromAPI();
                dbCur = currenciesDao.GetDBCurrencies();
            }
            if ((dbCur?.Count() ?? 0) == 0)
                throw new Exception("Currencies can not be retrieved from API");
            return dbCur.ToCurrencyTypesArray();
        }

        /// <summary>
        /// Database first, service refill when empty, then conversion. Any failure is flagged,
        /// reported and answered with an empty array.
        /// </summary>
        private CountryType[] GetLocalCountries()
        {
            try
            {
                CountriesDao countriesDao = new CountriesDao();
                var dbCon = countriesDao.GetDBCountries();
                if ((dbCon?.Count() ?? 0) == 0)
                {
                    SaveCountriesFromAPI();
                    dbCon = countriesDao.GetDBCountries();
                }
                if ((dbCon?.Count() ?? 0) == 0)
                    throw new Exception("Countries can not be retrieved from API");
                return dbCon.ToCountryTypesArray();
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return new CountryType[0];
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error: Error getting countries: " + ex.Message);
                Crashes.TrackError(ex);
                // The alert task is not awaited, so the empty array is returned at once.
                Shell.Current.DisplayAlert("Error", "Could not get countries", "Ok");
                return new CountryType[0];
            }
        }

        /// <summary>
        /// Starts the request on a worker thread and then blocks on its result. If the field still
        /// holds a running request, for example one started by another thread, it returns null
        /// instead of starting another, and the AncillaryItems getter then caches nothing.
        /// </summary>
        private AncillaryItemSet[] GetAncillaryItems()
        {
            StepTracker step = null;
            try
            {
                step = new StepTracker("Building " + @"""AncillaryItems"" Request");
                var requestObj = Utils.Extensions.LoadBase(new AncillaryItemsRQ());
                step.AddStep("Sending " + @"""AncillaryItems"" Request");
                if (task?.Status != TaskStatus.Running)
                {
                    task = Task.Run<AncillaryItemsRS>(() => AirAPIClient.AncillaryItems(requestObj));
                    // Result wraps any request failure in an AggregateException, so a service
                    // timeout reaches the general catch rather than the TimeoutException one.
                    var awsClientResult = task.Result;
                    step.AddStep("Finished " + @"""CityPaiAncillaryItemsrs"" Request");
                    step.AddInfo("Response Character Count", requestObj?.CharacterCount().ToString());
                    step.AddStep("Built " + @"""AncillaryItems"" List");
                    step.Send("AncillaryItems API Request");
                    return awsClientResult.AncillaryItemSets;
                }
                return null;
            }
            catch (TimeoutException ex)
            {
                HasTimeOut = true;
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex);
                return new AncillaryItemSet[0];
            }
            catch (Exception ex)
            {
                Haserrors = true;
                Console.WriteLine("Error requesting Ancillary Items: " + ex.Message);
                Crashes.TrackError(ex, step?.Properties);
                return new AncillaryItemSet[0];
            }
        }

        /// <summary>
        /// Wraps CitiesService.SetCities; any exception is reported to Crashes and gives false
        /// without setting Haserrors, so no alert is shown.
        /// </summary>
        public async Task<bool> SetCities()
        {
          
            try
            {
                await CitiesService.SetCities();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error getting cities");
                Crashes.TrackError(ex);
            }
            return false;

        }


        protected override async void OnAppLinkRequestReceived(Uri uri)
        {
        }
    }
}
