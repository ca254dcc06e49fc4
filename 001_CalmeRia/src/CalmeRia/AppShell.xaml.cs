/*
 * Hosts the app's tabs, registers routes for detail pages and screens every shell navigation
 * through one Navigating handler. That handler first resets the font scale, then either holds
 * navigation while the app version is re-checked or checks connectivity and guards leaving the
 * booking flow. To guard the booking flow it cancels the pending navigation, asks for
 * confirmation, releases held seats and starts its own navigation. The _canNavigateFromBooking
 * flag persists between handler calls, so those self-started navigations are not intercepted
 * again. OnAppearing picks which check-in tab is shown, and EnableNavigation/DisableNavigation
 * switch all six tabs together on the main thread.
 */
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

using System.Linq;
using System;
using System.Threading.Tasks;

namespace CalmeRia
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AppShell : Shell
    {
        private IFontSizeReset _fontScaler;

        /// <summary>
        /// Casts Shell.Current, so it is only usable once this shell is the running one.
        /// </summary>
        public static AppShell Instance => 
            (AppShell)Current;

        /// <summary>
        /// Case-sensitive comparison against exactly two airline codes; OnAppearing uses it to
        /// choose between the check-in and manage-booking tabs.
        /// </summary>
        public bool ShowCheckInTab => ConfigHelper.Airline.Equals("PA") || 
                                      ConfigHelper.Airline.Equals("UN");
        /// <summary>
        /// Branches two and three of the handler run only while this is true. It is cleared just
        /// before the handler's own GoToAsync, so that navigation falls through to the final else
        /// branch, which sets it back to true.
        /// </summary>
        private bool _canNavigateFromBooking = true;
        public AppShell()
        {
            InitializeComponent();

            // Resolved before Navigating is subscribed, because the handler calls it on every
            // navigation.
            _fontScaler = DependencyService.Get<IFontSizeReset>();

            RegisterPageRoutes();

            Navigating += AppShell_Navigating;
            // Binding the shell to itself lets the XAML read properties such as ShowCheckInTab.
            BindingContext = this;
        }

        private void RegisterPageRoutes()
        {
            Routing.RegisterRoute("forgotpassword", typeof(PasswordRecoveryPage));
            Routing.RegisterRoute("enroll", typeof(EnrollPage));
            Routing.RegisterRoute("mywallet", typeof(MyWalletPage));
            Routing.RegisterRoute("transactionhistory", typeof(TransactionHistoryPage));
            Routing.RegisterRoute("contactinfo", typeof(ContactPage));
            Routing.RegisterRoute("pnr", typeof(PNRDisplayPage));
            Routing.RegisterRoute("checkin", typeof(PassengerCheckInPage));
            Routing.RegisterRoute("boardingpass", typeof(BoardingPassPage));
            Routing.RegisterRoute("flightstatusresults", typeof(FlightStatusResultsPage));
            Routing.RegisterRoute("news", typeof(NewsPage));
            Routing.RegisterRoute("contactus", typeof(ContactUsPage));
            Routing.RegisterRoute("webpage", typeof(Views.Templates.WebPage));
        }

        /// <summary>
        /// This is an async void event handler, so Cancel and GetDeferral only take effect if
        /// called before the first await. That is why each branch cancels or defers before it
        /// awaits anything.
        /// </summary>
        private async void AppShell_Navigating(object? sender, ShellNavigatingEventArgs e)
        {
            _fontScaler.AdjustFontScale();
            // The version check runs only after loading has finished and while no valid version is
            // recorded. The deferral holds the navigation until TryCheckVersionAsync returns, and
            // a false result cancels it.
            if (App.Instance.IsFinishedLoading && !App.Instance.HasValidAppVersion)
            {
                ShellNavigatingDeferral deferral = e.GetDeferral();
                App.Instance.HasValidAppVersion = await App.Instance.TryCheckVersionAsync();

                if (!App.Instance.HasValidAppVersion)
                    e.Cancel();
                deferral?.Complete();

                // These flags are cleared after every version check, whatever its result.
                App.Instance.Haserrors = false;
                App.Instance.HasTimeOut = false;
            }
            else
            {
                // When offline, the alert is queued on the main thread and the navigation is
                // cancelled unless the target contains "home". For example, "//home" proceeds
                // while "pnr" is blocked.
                if (!Connectivity.NetworkAccess.Equals(NetworkAccess.Internet))
                {
                    App.Instance.HasInternet = false;
                    Device.BeginInvokeOnMainThread(async () =>
                        await Current.DisplayAlert("Not Connected",
                        "You are not connected to the internet. Please connect to the internet and try again",
                        "Ok"));
                    if (!e.Target.Location.OriginalString.Contains("home"))
                        e.Cancel();
                }
                else
                {
                    // Leaving home for home by popping to root marks the main view model as
                    // navigating from the sign-in button.
                    if (e.Current.Location.OriginalString == "//home" && e.Target.Location.OriginalString == "//home" && e.Source == ShellNavigationSource.PopToRoot)
                    {
                        App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton = true;
                    }
                    else if (e.Current.Location.OriginalString == "//home" && e.Target.Location.OriginalString == "//home" && e.Source == ShellNavigationSource.ShellSectionChanged)
                    {
                        // On a tab reselect of home, pages pushed above home (a stack count above
                        // 1) set the same flag. With a bare stack, the "AppShellVQHome" message is
                        // sent with App as the sender.
                        int count = Navigation.NavigationStack.Count;
                        if (count > 1)
                            App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton = true;
                        else
                            MessagingCenter.Send<App>(App.Instance, "AppShellVQHome");
                    }

                    App.Instance.HasInternet = true;

                    // Special consideration for iOS to prevent double modal popup
                    if ((App.Instance.OS.Equals("iOS") &&
                         Shell.Current.CurrentItem.CurrentItem.Route.Equals("flight_selection") &&
                         e.Source.Equals(ShellNavigationSource.ShellSectionChanged) &&
                         e.Target.Location.OriginalString.Contains("flight_selection")))
                    {
                        // Handle the scenario manually since iOS is not handling the PopToRootAsync method well
                        e.Cancel();
                        // On iOS the tab press is cancelled and handled by hand. After
                        // confirmation, held seats are released on a worker thread if the top page
                        // is a PassengerInfoPage, and the stack is popped to root.
                        bool confirm = await Current.DisplayAlert("Warning",
                            "Do you want to navigate away from this page?", "Yes", "No");
                        if (confirm)
                        {
                            Page? lastPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();
                            if (lastPage is PassengerInfoPage pip && pip.BindingContext is ItineraryViewModel itinViewModel)
                            {
                                await Task.Run(() => itinViewModel?.CancelHoldSeats());
                            }

                            await Shell.Current.Navigation.PopToRootAsync();
                        }
                    }
                    // Android and Windows will come down this path when pressing the Booking tab from PSS
                    else if (Shell.Current.CurrentItem.CurrentItem.Route.Equals("flight_selection") &&
                             e.Source.Equals(ShellNavigationSource.ShellSectionChanged) &&
                             _canNavigateFromBooking &&
                             Shell.Current.Navigation.NavigationStack.Count > 1)
                    {
                        // Applies to a tab press while the booking section has pages pushed. After
                        // confirmation it releases seats, pops to root, clears the flag and goes
                        // to the first segment of the target route.
                        e.Cancel();
                        bool confirm = await Current.DisplayAlert("Warning",
                            "Do you want to navigate away from this page?", "Yes", "No");
                        if (confirm)
                        {
                            Page? lastPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();
                            if (lastPage is PassengerInfoPage pip && pip.BindingContext is ItineraryViewModel itinViewModel)
                            {
                                await itinViewModel.CancelHoldSeats();
                            }

                            await Shell.Current.Navigation.PopToRootAsync();
                            _canNavigateFromBooking = false;
                            // Example: a target of "//status/details" splits to
                            // ["status","details"], giving "//status". An empty split gives
                            // "//home".
                            string[] routes = e.Target.Location.OriginalString
                                .Split('/', StringSplitOptions.RemoveEmptyEntries);
                            await Shell.Current.GoToAsync("//" + (routes?.Length > 0 ? routes[0] : "home"));
                        }
                    }
                    // Android and Windows will come down this path when pressing the back nav to go back to flight search results
                    else if (!e.Source.Equals(ShellNavigationSource.ShellSectionChanged) &&
                             _canNavigateFromBooking && Shell.Current.Navigation.ModalStack.Count == 0 &&
                             Shell.Current.Navigation.NavigationStack.LastOrDefault() is PassengerInfoPage &&
                             Shell.Current.Navigation.NavigationStack.Reverse().Skip(1).Take(1).FirstOrDefault() is FlightSearchResultsPage &&
                             e.Target.Location.OriginalString.Equals("..", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Applies to a back navigation ("..", any case) from a PassengerInfoPage
                        // sitting directly on a FlightSearchResultsPage with no modal open.
                        // Reverse().Skip(1).Take(1) selects the second-to-last page.
                        e.Cancel();
                        bool confirm = await Current.DisplayAlert("Warning",
                            "Do you want to navigate away from this page?", "Yes", "No");
                        if (confirm)
                        {
                            Page? lastPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();
                            if (lastPage is PassengerInfoPage pip && pip.BindingContext is ItineraryViewModel itinViewModel)
                            {
                                await itinViewModel.CancelHoldSeats();
                            }

                            // Cleared before GoToAsync("..") so that navigation does not re-enter
                            // this branch and prompt again.
                            _canNavigateFromBooking = false;
                            await Shell.Current.GoToAsync("..");
                        }
                    }
                    else
                    {
                        // Any navigation that matches no guarded case re-arms the booking guards.
                        _canNavigateFromBooking = true;
                    }
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // The page currently presented in the active shell section receives the hardware back
            // press first.
            Page? currentPage = (Shell.Current?.CurrentItem?.CurrentItem as IShellSectionController)?.PresentedPage;

            // If we handle the back button action, return true
            if (currentPage.SendBackButtonPressed())
            {
                // Not awaited. The method returns true on both paths, so the platform's default
                // back handling never runs.
                Navigation.PopToRootAsync();
                return true;
            }

            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Error and timeout flags are reset each time the shell appears, as they are after a
            // version check.
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;

            // Exactly one of the two tabs is visible, depending on the airline code.
            if (ShowCheckInTab)
            {
                // Airlines with a dedicated Check-In tab
                CheckInTab.IsVisible = true;
                ManageBookingTab.IsVisible = false;
            }
            else
            {
                // All other airlines will have checkin under ManageBooking menu
                ManageBookingTab.IsVisible = true;
                CheckInTab.IsVisible = false;
            }
        }
        public void EnableNavigation()
        {
            // Marshalled to the main thread so callers on background tasks can toggle the tabs.
            Device.BeginInvokeOnMainThread(() =>
            {
                HomeTab.IsEnabled = true;
                BookingTab.IsEnabled = true;
                CheckInTab.IsEnabled = true;
                ManageBookingTab.IsEnabled = true;
                StatusTab.IsEnabled = true;
                MoreTab.IsEnabled = true;
            });
        }

        public void DisableNavigation()
        {
            // Disables the same six tabs that EnableNavigation turns back on, also on the main
            // thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                HomeTab.IsEnabled = false;
                BookingTab.IsEnabled = false;
                CheckInTab.IsEnabled = false;
                ManageBookingTab.IsEnabled = false;
                StatusTab.IsEnabled = false;
                MoreTab.IsEnabled = false;
            });
        }
    }
}
