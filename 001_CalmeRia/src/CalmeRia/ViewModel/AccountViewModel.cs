/*
 * Drives the signed-in member's account screens. It reads the profile from stored preferences,
 * builds the upcoming-trip list, decides for each trip whether check-in or boarding passes are
 * offered, and exposes screen actions through a command dictionary keyed by name. Construction
 * starts GetMemberInfo, which fills the profile fields and then calls GetUpcomingTravels. Refresh,
 * Update, Logout and a successful password change re-enter that same loading path. Flags on
 * App.Instance (HasTimeOut, Haserrors, CheckingVersion, UserIsLoggedIn) are the shared busy and
 * error state this class sets for the rest of the app. Logout and password change both clear
 * stored member data, reload, and then broadcast a "Logout" message.
 */
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Melmelor.Air.API.Client;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Net;
using System.Linq;
using CalmeRia.Database;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// One instance also serves as the BindingContext of ChangePasswordPage, so the three
    /// ChangePassword properties below are the same fields that page edits.
    /// </summary>
    public class AccountViewModel : BaseViewModel
    {

        /// <summary>
        /// Resolved once in the constructor; its only use is asking which near-term PNRs can be
        /// checked in.
        /// </summary>
        private readonly ICheckinServices _checkinService;
        /// <summary>
        /// ToggleMenu flips this only after sending it, so the "ToggleMenu" message carries the
        /// state from before the toggle.
        /// </summary>
        public bool MenuOpen { get; private set; } = false;
        public ICommand MemberDetailsCommand { get; private set; }
        public ICommand ActionBarRightButtonCommand { get; private set; }
        /// <summary>
        /// Each action is reached by its exact string key; the "ActionBarRightButtonCommand" entry
        /// is a separate Command instance that does the same thing as the property of that name.
        /// </summary>
        public Dictionary<string, ICommand> Commands { get; private set; }

        private bool _showLoginScreen;
        public bool ShowLoginScreen
        {
            get { return _showLoginScreen; }
            set
            {
                SetProperty(ref _showLoginScreen, value);
            }
        }

        private bool _showTierLevel;

        /// <summary>
        /// False only when ConfigHelper.Airline is exactly "PA", because Equals is case-sensitive
        /// here.
        /// </summary>
        public bool ShowTierLevel
        {
            get { return _showTierLevel; }
            set { SetProperty(ref _showTierLevel, value); }
        }


        private string _earnedMiles;
        /// <summary>
        /// Built as Title, Firstname and Lastname joined by single spaces, so a missing title still
        /// leaves a leading space, e.g. " Ann Lee".
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                SetProperty(ref _name, value);
            }
        }

        private string _accountNumber;
        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                SetProperty(ref _accountNumber, value);
            }
        }

        private string _memberSince;
        /// <summary>
        /// Assigned only when the stored date parses; on a failed parse it keeps its previous
        /// value, which is null on the first load.
        /// </summary>
        public string MemberSince
        {
            get { return _memberSince; }
            set
            {
                SetProperty(ref _memberSince, value);
            }
        }



        /// <summary>
        /// Comes straight from the "MilesBalance" preference as text, with "0" when the preference
        /// is absent.
        /// </summary>
        public string EarnedMiles
        {
            get { return _earnedMiles; }
            set
            {
                SetProperty(ref _earnedMiles, value);
            }
        }

        private string _tierMiles;

        public string TierMiles
        {
            get { return _tierMiles; }
            set
            {
                SetProperty(ref _tierMiles, value);
            }
        }

        private string _name;

        public List<string> Filters { get; set; } = new List<string> { "All Transactions", "Last 12 Months", "Date Range" };
        public List<string> SortOptions { get; set; } = new List<string> { "Entry Date", "Description", "Miles" };

        private string _tier;
        public string Tier
        {
            get { return _tier; }
            set
            {
                SetProperty(ref _tier, value);
            }
        }

        private bool _showMoreUpcomingTravels;
        /// <summary>
        /// Selects the full or the short list. GetUpcomingTravels reads it, so the expanded state
        /// survives a reload.
        /// </summary>
        public bool ShowMoreUpcomingTravels
        {
            get { return _showMoreUpcomingTravels; }
            set
            {
                SetProperty(ref _showMoreUpcomingTravels, value);
            }
        }

        private bool _showMoreUpcomingTravelsButtonIsVisble;
        /// <summary>
        /// True only with more than five trips; with five or fewer, the short list already holds
        /// every trip.
        /// </summary>
        public bool ShowMoreUpcomingTravelsButtonIsVisble
        {
            get { return _showMoreUpcomingTravelsButtonIsVisble; }
            set
            {
                SetProperty(ref _showMoreUpcomingTravelsButtonIsVisble, value);
            }
        }

        private bool _upcomingFrameVisible;
        public bool UpcomingFrameVisible
        {
            get => _upcomingFrameVisible;
            set
            {
                SetProperty(ref _upcomingFrameVisible, value);
            }
        }

        /// <summary>
        /// The full list holds every trip sorted by date, and the short list holds its first five.
        /// These are rebuilt on every load.
        /// </summary>
        private List<UpcomingTravel> _upcomingTravelsFullList = new List<UpcomingTravel>();
        private List<UpcomingTravel> _upcomingTravelsShortList = new List<UpcomingTravel>();

        private List<UpcomingTravel> _upcomingTravelsVisibleList = new List<UpcomingTravel>();
        /// <summary>
        /// Holds a reference to one of the two lists above rather than a copy; it is reassigned
        /// whenever the choice changes.
        /// </summary>
        public List<UpcomingTravel> UpcomingTravelsVisibleList
        {
            get => _upcomingTravelsVisibleList;
            set => SetProperty(ref _upcomingTravelsVisibleList, value);
        }



        /// <summary>
        /// Replaced with a new empty list on every logged-in load; ExpandAllTransactions works on
        /// whatever this currently holds.
        /// </summary>
        public List<TransactionDetails> TransactionHistory { get; set; }


        /// <summary>
        /// Filled through ChangePasswordPage's binding. Both CancelChangePassword and a successful
        /// save reset them to empty.
        /// </summary>
        public string ChangePasswordCurrent { get; set; }
        public string ChangePasswordNew { get; set; }
        public string ChangePasswordNewConfirm { get; set; }

        private bool _searching;
        /// <summary>
        /// Each set is copied into the main page's CheckingVersion flag, so that flag follows the
        /// refresh.
        /// </summary>
        public bool Searching
        {
            get { return _searching; }
            set
            {
                SetProperty(ref _searching, value);
                App.Instance.MainPageViewModelInstance.CheckingVersion = value;
            }
        }


        /// <summary>
        /// Member info and trips load asynchronously after the constructor returns, because
        /// GetMemberInfo is started but not awaited.
        /// </summary>
        public AccountViewModel()
        {
            // Resolves the concrete CheckinServices type and keeps it behind the interface.
            _checkinService = DependencyService.Get<CheckinServices>();
            ShowLoginScreen = false;
            ShowTierLevel = !ConfigHelper.Airline.Equals("PA");

            GetMemberInfo();

            MemberDetailsCommand = new Command(async () =>
            {
                await Shell.Current.GoToAsync("contactinfo");
            });
            // ToggleMenu is synchronous, so this command runs it to completion immediately.
            ActionBarRightButtonCommand = new Command(async () => ToggleMenu());

            Commands = new Dictionary<string, System.Windows.Input.ICommand>
            {
                {"Logout", new Command(async () => await LogoutUser())},
                { "NewSearch", new Command(async () => await Shell.Current.GoToAsync("//flight_selection")) },
                { "TransactionHistory", new Command(async () => await Shell.Current.Navigation.PushAsync(new TransactionHistoryPage())) },
                { "ExpandAllTransactions", new Command(ExpandAllTransactions) },
                { "ContactPage", new Command(async () =>  await ShowContactInfoPage()) },
                { "ResetPassword", new Command(async () => await ShowResetPasswordPage()) },
                { "SaveChangePassword", new Command(async () => await SaveChangePassword(), () => CanSaveChangePassword())},
                { "CancelChangePassword", new Command(async () => await CancelChangePassword())},
                { "ShowPNR", new Command<UpcomingTravel>(async (UpcomingTravel pnr) => await ShowPNRPage(pnr))},
                { "ActionBarRightButtonCommand", new Command(async () => ToggleMenu ()) },
                { "ShowMoreCommand", new Command(() => ToggleUpcomingTravelsList())},
                { "Refresh", new Command(async () => await RefreshHomeScreen())},
                { "MyWalletCommand", new Command(async () => await OpenMyWalletPage())},
                { "UpcomingTravelActionButtonCommand", new Command<UpcomingTravel>(async (UpcomingTravel travel) =>
                    {
                        // Clears the error flags first, so that any flag raised afterwards comes
                        // from this action; CheckingVersion marks the action as busy.
                        App.Instance.HasTimeOut = false;
                        App.Instance.Haserrors = false;
                        App.Instance.MainPageViewModelInstance.CheckingVersion = true;

                        // On failure GetPNRDataAsync has already set HasTimeOut or Haserrors and
                        // returns null, so this only has to stop.
                        var pnrData = await GetPNRDataAsync(travel.PNR);
                        if (pnrData == null)
                        {
                            App.Instance.MainPageViewModelInstance.CheckingVersion = false;
                            return;
                        }

                        // Only the first passenger ticket's coupons are searched for the trip's
                        // CouponRef. int.MinValue stands for "not found", whether a link in the
                        // chain was null or no coupon matched.
                        var flightSegment = pnrData
                            .PassengerTickets?.FirstOrDefault()?
                            .CouponDetails?
                            .FirstOrDefault(coupon => coupon.CouponReference == travel.CouponRef)?.SegmentNumber ?? int.MinValue;

                        if (flightSegment == int.MinValue)
                        {
                            App.Instance.MainPageViewModelInstance.CheckingVersion = false;
                            return;
                        }

                        // Trips flagged for check-in go to the terms-and-conditions page; every
                        // other trip goes down the boarding-pass path.
                        if (travel.CheckInAvailable == true)
                            await CheckInAsync(travel, pnrData, flightSegment);
                        else
                            await ViewBoardingPassesAsync(travel, pnrData, flightSegment);

                        // Each early return above clears CheckingVersion itself.
                        App.Instance.MainPageViewModelInstance.CheckingVersion = false;
                    })
                }
            };
        }

        /// <summary>
        /// Reloads trips from the local database and sorts them by date. For ticket-sale trips in
        /// the next 72 hours it asks the service about check-in and flags each one. It then
        /// rebuilds the lists; for example, seven trips give a full list of 7, a short list of 5
        /// and a visible button.
        /// </summary>
        private async Task GetUpcomingTravels()
        {
            _upcomingTravelsFullList.Clear();
            _upcomingTravelsShortList.Clear();

            // Each step is null-conditional, so a null database result leaves upcomingTravels
            // null; the checks below treat that the same as no trips.
            List<UpcomingTravel> upcomingTravels = Data.UpcomingTravelsDao.GetDBUpcomingTravels()?.ToModelList()?.OrderBy(d => d.Date).ToList();

            // Only trips described as "ticket sale" (compared case-insensitively) dated no later
            // than now plus 72 hours qualify. A trip at now+80h is skipped, and because there is
            // no lower bound, an earlier-dated trip also qualifies.
            var pnrsToCheckForCheckIn = upcomingTravels?.Where(travel => travel.Description.Equals("ticket sale", StringComparison.InvariantCultureIgnoreCase)
                                                    && travel.Date <= DateTime.Now.AddHours(72)).ToList();
            // A single service call covers every selected PNR.
            var pnrsAvailableForCheckIn = await _checkinService.CheckPNRCheckInAvailability(pnrsToCheckForCheckIn?.Select(trip => trip.PNR));

            if (pnrsAvailableForCheckIn?.Any() == true)
            {
                foreach (var upcomingTrip in pnrsToCheckForCheckIn)
                {
                    // A PNR can carry several routes, so coupons are matched case-insensitively on
                    // both the PNR and the trip's city pair.
                    var pnrCoupons = pnrsAvailableForCheckIn
                        .Where(pnr => pnr.Pnr.ToUpper() == upcomingTrip.PNR.ToUpper())
                        .SelectMany(pnr => pnr.CouponDetails)
                        .Where(cpn => cpn.CityPair.ToLower() == upcomingTrip.Route.ToLower());

                    // Stored on the trip for ViewBoardingPassesAsync, which refuses to open the
                    // multi-passenger page without these coupons.
                    upcomingTrip.CouponDetails = pnrCoupons.ToArray();

                    // Check-in wins if any coupon is both open for check-in and accepts a home
                    // boarding pass. Boarding passes need at least one coupon and every coupon
                    // CHECKEDIN; the Any guard matters because All is true on an empty set.
                    // Example: one CHECKEDIN coupon and one closed coupon set neither flag.
                    if (pnrCoupons.Any(cpn => cpn.CheckInAvailable && cpn.HomeBoardingPassAccepted))
                        upcomingTrip.CheckInAvailable = true;
                    else if (pnrCoupons.Any() && pnrCoupons.All(cpn => cpn.CouponStatus.ToUpper() == "CHECKEDIN"))
                        upcomingTrip.ViewBoardingPassAvailable = true;
                }
            }

            // The lists are replaced only when trips exist; otherwise they stay as cleared at the
            // start.
            if (upcomingTravels?.Any() == true)
            {
                _upcomingTravelsFullList = upcomingTravels;
                _upcomingTravelsShortList = upcomingTravels.Take(upcomingTravels.Count >= 5 ? 5 : upcomingTravels.Count).ToList();

                // Applies the current expanded state to the newly built lists.
                UpcomingTravelsVisibleList = ShowMoreUpcomingTravels ? _upcomingTravelsFullList : _upcomingTravelsShortList;
            }
            UpcomingFrameVisible = _upcomingTravelsFullList.Count > 0;
            ShowMoreUpcomingTravelsButtonIsVisble = _upcomingTravelsFullList.Count > 5 ? true : false;
        }


        /// <summary>
        /// Builds the check-in terms view model from the retrieved PNR and the resolved segment,
        /// then pushes its page.
        /// </summary>
        private async Task CheckInAsync(UpcomingTravel travel, PNRDisplayData pnrData, int flightSegment)
        {
            PnrDetails pnrDetails = new PnrDetails() { Pnr = travel.PNR, CouponDetails = travel.CouponDetails };
            CheckInTNCViewModel vm = new CheckInTNCViewModel(pnrData, flightSegment);

            await Shell.Current.Navigation.PushAsync(new CheckInTNCPage(vm));
        }

        /// <summary>
        /// A single passenger, or an adult followed by an infant, goes straight to that first
        /// passenger's boarding pass. Larger parties need coupon details and open the passenger
        /// check-in page without a seat map. Any exception sets Haserrors and is reported instead
        /// of being thrown.
        /// </summary>
        private async Task ViewBoardingPassesAsync(UpcomingTravel travel, PNRDisplayData pnrData, int flightSegment)
        {
            try
            {
                bool isSinglePassenger = pnrData.PassengerTickets.Length == 1;
                // Only the second ticket is checked, and only for the exact type "INF".
                bool isOneAdultOneInfantPassengers = pnrData.PassengerTickets.Length == 2 && pnrData.PassengerTickets[1].PaxType == "INF";

                if (isSinglePassenger || isOneAdultOneInfantPassengers)
                {
                    await Shell.Current.Navigation.PushAsync(new BoardingPassPage()
                    {
                        PNRNumber = pnrData.PNRNumber,
                        PNRLastName = pnrData.PassengerTickets?.FirstOrDefault()?.LastName,
                        Segment = flightSegment,
                        PassengerReference = pnrData.PassengerTickets[0].PassengerReference
                    });
                    return;
                }

                // Without coupon details this raises the shared error flag and stays on the
                // current page.
                if (travel.CouponDetails is null || !travel.CouponDetails.Any())
                {
                    App.Instance.Haserrors = true;
                    System.Console.WriteLine("Error navigating to BoardingPassPage, missing pnr details");
                    return;
                }

                PnrDetails pnrDetails = new PnrDetails() { Pnr = travel.PNR, CouponDetails = travel.CouponDetails };
                await Shell.Current.Navigation.PushAsync(new PassengerCheckInPage()
                {
                    PNRNumber = pnrData.PNRNumber,
                    PNRLastName = pnrData.PassengerTickets?.FirstOrDefault()?.LastName,
                    Segment = flightSegment,
                    LoadSeatMap = false,
                });
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
        }


        /// <summary>
        /// Runs the synchronous RetrievePNR call on the thread pool, using the stored member last
        /// name as the authorization code. A timeout sets HasTimeOut and any other failure sets
        /// Haserrors; both are logged and reported, and both return null.
        /// </summary>
        private async Task<PNRDisplayData> GetPNRDataAsync(string pnrNumber)
        {
            PNRDisplayData pnr = null;

            try
            {
                // Preferences are read before Task.Run, on the calling thread.
                var memberData = MemberDataHelper.GetMemberDataPreferences();
                pnr = await Task.Run(() =>
                {
                    RetrievePNRRQ retrievePNRRQ = new RetrievePNRRQ
                    {
                        PNRNumber = pnrNumber,
                        AuthorizationCode = memberData.ContactData.LastName
                    }.LoadBase<RetrievePNRRQ>();

                    return App.Instance.AirAPIClient.RetrievePNR(retrievePNRRQ)?.PNRData;
                });

                // Turns an empty response into an exception so it goes through the same Haserrors
                // reporting as a thrown error.
                if (pnr == null)
                    throw new Exception("Error occurred, could not get PNRDisplayData for provided PNR");
            }
            catch (TimeoutException e)
            {
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }

            return pnr;
        }



        /// <summary>
        /// Flips the flag first and then points the visible list at the matching list.
        /// </summary>
        private void ToggleUpcomingTravelsList()
        {
            ShowMoreUpcomingTravels = !ShowMoreUpcomingTravels;

            if (ShowMoreUpcomingTravels)
                UpcomingTravelsVisibleList = _upcomingTravelsFullList;
            else
                UpcomingTravelsVisibleList = _upcomingTravelsShortList;
        }

        private async Task OpenMyWalletPage()
        {
            await Shell.Current.Navigation.PushAsync(new MyWalletPage());
        }

        /// <summary>
        /// Searching stays true for the whole refresh. Trips reload only when RefreshUserData
        /// reports an update; the profile fields are not re-read here.
        /// </summary>
        private async Task RefreshHomeScreen()
        {
            Searching = true;
            var tripsUpdated = await App.Instance.MemberLogin.RefreshUserData();

            if (tripsUpdated)
            {
                ConsoleEx.Info("Updating trips successful");

                await GetUpcomingTravels();
            }
            Searching = false;
        }

        /// <summary>
        /// Logout runs only when the user picks "Yes".
        /// </summary>
        private async Task LogoutUser()
        {
            bool confirm = await Shell.Current.DisplayAlert("Log out", $"Are you sure you want to log out of your account?", "Yes", "No");
            if (confirm)
            {
                await Logout();
            }
        }

        /// <summary>
        /// UserIsLoggedIn is cleared before Update, so GetMemberInfo takes its logged-out branch
        /// and empties the trip lists. The message is sent only after that reload finishes.
        /// </summary>
        public async Task Logout()
        {
            App.Instance.UserIsLoggedIn = false;
            MemberDataHelper.RemoveAllMemberData();

            await Update();
            MessagingCenter.Instance.Send(this, "Logout");
        }

        public void ToggleMenu()
        {
            // Sets this shared flag before every toggle, whichever command triggered it.
            App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton = true;
            MessagingCenter.Instance.Send(this, "ToggleMenu", this.MenuOpen);
            this.MenuOpen = !this.MenuOpen;
        }


        /// <summary>
        /// Opens the PNR page with the stored member last name and no push animation.
        /// </summary>
        private async Task ShowPNRPage(UpcomingTravel pnr)
        {
            var memberData = MemberDataHelper.GetMemberDataPreferences();

            await Shell.Current.Navigation.PushAsync(new PNRDisplayPage
            {
                PNRNumber = pnr.PNR,
                PNRLastName = memberData.ContactData.LastName
            }, false);
        }


        /// <summary>
        /// Clears all three fields before popping, so the page starts blank if it is reopened.
        /// </summary>
        private async Task CancelChangePassword()
        {
            ChangePasswordCurrent = string.Empty;
            ChangePasswordNew = string.Empty;
            ChangePasswordNewConfirm = string.Empty;

            await Shell.Current.Navigation.PopAsync();
        }

        /// <summary>
        /// Returns true only when there is internet, a non-empty current password, and new and
        /// confirm values that are non-empty and exactly equal. Each failing case shows an alert
        /// without awaiting it.
        /// </summary>
        private bool CanSaveChangePassword()
        {
            if (!App.Instance.HasInternet)
            {
                Shell.Current.DisplayAlert("Error", "You are not connected to the internet. Please connect and try again", "Ok");
                return false;
            }
            else
            {
                if (!string.IsNullOrEmpty(ChangePasswordCurrent))
                {
                    if (!string.IsNullOrEmpty(ChangePasswordNew)
                     && !string.IsNullOrEmpty(ChangePasswordNewConfirm)
                     && ChangePasswordNew.Equals(ChangePasswordNewConfirm))
                    {
                        return true;
                    }
                    else
                    {
                        Shell.Current.DisplayAlert("Password error", "New passwords must match", "Ok");
                    }
                }
                else
                {
                    Shell.Current.DisplayAlert("Missing Password", "Please enter your current password", "Ok");
                    return false;

                }

                // Reached only after the mismatch alert, so this repeats the test above and yields
                // false.
                return !string.IsNullOrEmpty(ChangePasswordNew)
                    && !string.IsNullOrEmpty(ChangePasswordNewConfirm)
                    && ChangePasswordNew.Equals(ChangePasswordNewConfirm);

            }
        }

        /// <summary>
        /// Sends the current password through HashHelper and the new password as entered, with the
        /// token from SecureStorage. On success it clears the fields, logs out the same way Logout
        /// does, and pops to the root page.
        /// </summary>
        private async Task SaveChangePassword()
        {
            App.Instance.HasTimeOut = false;
            App.Instance.HasInternet = true;

            var changePasswordRQ = new ClubMemberChangePasswordRQ().LoadBase<ClubMemberChangePasswordRQ>();
            changePasswordRQ.HashedPassword = HashHelper.Sha256HashHexString(ChangePasswordCurrent);
            changePasswordRQ.NewPassword = ChangePasswordNew;
            changePasswordRQ.Token = await SecureStorage.GetAsync("Token");

            ClubMemberChangePasswordRS changePasswordRS = null;

            try
            {
                // The synchronous call runs on a worker thread. Only timeout and network-type
                // exceptions are caught here; they leave the response null, which goes to the
                // silent failure path below.
                changePasswordRS = await Task.Run(() => App.Instance.AirAPIClient.ClubMemberChangePassword(changePasswordRQ));
            }
            catch (TimeoutException e)
            {
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            catch (WebException e)
            {
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            catch (EndpointNotFoundException e)
            {
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }

            // A null response counts as failure through the ?? false.
            if (changePasswordRS?.Success ?? false)
            {
                ChangePasswordCurrent = string.Empty;
                ChangePasswordNew = string.Empty;
                ChangePasswordNewConfirm = string.Empty;

                await Shell.Current.DisplayAlert("Success", "Your password was successfully changed. Please login with your new password", "Ok");

                // Repeats Logout's steps inline, then PopToRootAsync leaves the change-password
                // page.
                App.Instance.UserIsLoggedIn = false;
                MemberDataHelper.RemoveAllMemberData();

                await Update();
                MessagingCenter.Instance.Send(this, "Logout");
                await Shell.Current.Navigation.PopToRootAsync();
            }
            else
            {
                // The console line always runs. The alert is shown only when a response came back,
                // so a caught network failure shows nothing to the user.
                System.Console.WriteLine("Error updating password: " + changePasswordRS?.Errors?.Errors?.FirstOrDefault()?.ToString());

                if (changePasswordRS != null) await Shell.Current.DisplayAlert("Error", "Error updating password: " + changePasswordRS?.Errors?.Errors?.FirstOrDefault()?.Value, "Ok");
            }
        }

        /// <summary>
        /// Toggles the menu through ActionBarRightButtonCommand, then opens ChangePasswordPage
        /// bound to this instance so it shares the password fields.
        /// </summary>
        private async Task ShowResetPasswordPage()
        {
            ActionBarRightButtonCommand.Execute(null);
            await Shell.Current.Navigation.PushAsync(new ChangePasswordPage
            {
                BindingContext = this
            });
        }

        /// <summary>
        /// Toggles the menu the same way before pushing the contact page.
        /// </summary>
        private async Task ShowContactInfoPage()
        {
            ActionBarRightButtonCommand.Execute(null);
            await Shell.Current.Navigation.PushAsync(new ContactPage());
        }

        /// <summary>
        /// Collapses every item when all are already expanded, and expands every item otherwise. An
        /// empty list gives All() true, so expanded becomes false and nothing changes.
        /// </summary>
        private void ExpandAllTransactions(object obj)
        {
            bool expanded = true;
            if (TransactionHistory.All(t => t.Expanded))
                expanded = false;

            foreach (TransactionDetails detail in TransactionHistory)
                detail.Expanded = expanded;
        }

        private async Task GetMemberInfo()
        {
            // When logged out, only the trip lists are cleared; the profile fields keep their
            // previous values.
            if (App.Instance.UserIsLoggedIn)
            {
                try
                {
                    Name = Preferences.Get("Title", string.Empty) + " " + Preferences.Get("Firstname", string.Empty) + " " + Preferences.Get("Lastname", string.Empty);
                    AccountNumber = Preferences.Get("MemberID", string.Empty);
                    EarnedMiles = Preferences.Get("MilesBalance", "0");
                    Tier = Preferences.Get("CardStatus", string.Empty);

                    string sinceDateString = Preferences.Get("MemberSinceDate", string.Empty);
                    // Parsing follows the current culture. For example, a stored "2019-03-05" is
                    // shown as "05 Mar 2019", with the month name also culture-dependent.
                    bool dateParsed = DateTime.TryParse(sinceDateString, out DateTime sinceDate);
                    if (dateParsed)
                        MemberSince = sinceDate.ToString("dd MMM yyyy");

                    TransactionHistory = new List<TransactionDetails>();
                    // Awaited inside the try, so failures while loading trips are logged and
                    // reported here instead of escaping.
                    await GetUpcomingTravels();
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("Error: " + e.Message);
                    Crashes.TrackError(e);
                }
            }
            else
            {
                _upcomingTravelsFullList.Clear();
                _upcomingTravelsShortList.Clear();

            }
        }

        /// <summary>
        /// Public entry point for reloading; Logout and SaveChangePassword call it after clearing
        /// member data.
        /// </summary>
        public async Task Update()
        {
            await GetMemberInfo();
        }
    }
}
