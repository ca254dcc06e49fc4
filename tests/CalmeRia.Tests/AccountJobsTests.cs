/*
 * Drives the account screens of the app end to end against the in-process server. Each test logs
 * in through Home's view model, walks the pages that Account commands push onto the shell's
 * navigation stack, and checks what lands in MemberDataHelper, SecureStorage, Preferences or the
 * server's store. Every action runs on the main thread through AppFixture.OnMain, and every
 * expectation is polled with AppFixture.Wait, because the commands start asynchronous work and
 * return at once. All tests share one app through the "app" collection, so each test ends signed
 * out and back on the root page. Anything a test changes on the server, such as a password or an
 * email, is set back before it ends.
 */
using System.Linq;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // Account jobs: login/log out on Home, Home signed in, change password, miles history, enroll, forgot password, wallet.
    [Collection("app")]
    public class AccountJobsTests
    {
        /// <summary>
        /// Read from the app instance on every use, so the helpers always act on the view models
        /// the shell is currently bound to.
        /// </summary>
        static MainPageViewModel Home => App.Instance.MainPageViewModelInstance;
        static AccountViewModel Account => App.Instance.AccountViewModelInstance;

        /// <summary>
        /// The defaults are the credentials of the member in the server's data that most tests use.
        /// </summary>
        static void Login(string id = "1000001", string password = "Sky-Pass1")
        {
            AppFixture.OnMain(() =>
            {
                Shell.Current.IsPlatformEnabled = true; // as if drawn: alerts reach the screen
                Home.LoginID = id;
                Home.Password = password;
                Home.LoginCommand.Execute(null);
            });
            // Both conditions must hold, so the next step starts only once the member is signed in
            // and the login command has finished its attempt.
            AppFixture.Wait(() => App.Instance.UserIsLoggedIn && !Home.AttemptingToLogin);
        }

        static void Logout()
        {
            AppFixture.OnMain(() => Account.Commands["Logout"].Execute(null));
            // Waiting for the emptied member ID as well as the flag makes sure the stored profile
            // has been wiped before the test goes on.
            AppFixture.Wait(() => !App.Instance.UserIsLoggedIn && MemberDataHelper.MemberID == string.Empty);
        }

        [Fact]
        public void LoginSavesTheProfileAndLogOutWipesIt()
        {
            Login();
            Assert.Equal("1000001", MemberDataHelper.MemberID);
            Assert.Equal("ali.khan@example.com", MemberDataHelper.Email);
            Assert.Equal(12500, MemberDataHelper.MemberData.MilesBalance);
            // The login leaves a token in secure storage. Result blocks on the asynchronous read.
            Assert.False(string.IsNullOrEmpty(SecureStorage.GetAsync("Token").Result));
            Logout();
            Assert.Equal(string.Empty, MemberDataHelper.Email);
            // Logging out clears the token along with the profile fields.
            Assert.True(string.IsNullOrEmpty(SecureStorage.GetAsync("Token").Result));
        }

        // a new start as the app runs it (signed out, Home appears, then the start's internet work) restores a kept login only.
        static void Restart(Page home) => AppFixture.OnMain(() =>
        {
            // Both flags are dropped first, so the appearance below runs as it does at a cold
            // start: signed out and offline.
            App.Instance.UserIsLoggedIn = App.Instance.HasInternet = false;
            // Disappearing before Appearing makes the page see a fresh appearance rather than a
            // repeated one.
            home.SendDisappearing();
            home.SendAppearing();
            App.Instance.HasInternet = true;
        });

        [Fact]
        public void AStartRestoresAKeptLoginOnly()
        {
            var home = AppFixture.OnMain(() => new Views.MainPage()); // its own Home page, so the shell's Home doesn't refresh in other tests
            // The toggle must be on before the login so that this login is the one kept for the
            // next start.
            AppFixture.OnMain(() => Home.KeepMeLoggedInIsToggled = true);
            Login();
            // Switching it off after the login leaves the kept login stored. The second round
            // below logs in with the toggle off, and the restart must then restore nothing.
            AppFixture.OnMain(() => Home.KeepMeLoggedInIsToggled = false);
            AppFixture.OnMain(() => App.Instance.UserIsLoggedIn = false); // Home's refresh before the start's login leaves the kept login to it: no second login at once
            // While signed out, RefreshUserData answers false, so nothing is loaded before the
            // restart does it.
            Assert.False(AppFixture.OnMain(() => App.Instance.MemberLogin.RefreshUserData()).Result);
            Restart(home);
            // A larger limit than the default is passed, because the start has to log in again and
            // load the member's data before the ID appears.
            AppFixture.Wait(() => App.Instance.UserIsLoggedIn && MemberDataHelper.MemberID == "1000001", 20);
            var rows = new Database.MemberTransactionsDao().GetTransactionInfo();
            Assert.Equal(rows.Count, rows.Select(t => t.ID).Distinct().Count()); // each transaction stored once
            Logout();
            Login();
            Restart(home);
            // The login made with the toggle off was not kept, so the restart leaves no member ID.
            Assert.Equal(string.Empty, MemberDataHelper.MemberID);
            // Tells the extra Home page it left, so it stops acting as a shown page for the tests
            // that follow.
            AppFixture.OnMain(home.SendDisappearing);
        }

        [Fact]
        public void HomeSignedInShowsTheMember()
        {
            Login();
            AppFixture.Wait(() => Account.Name.ToUpper() == "MR ALI KHAN"); // saves the names in capitals
            AppFixture.OnMain(() =>
            {
                // The view model exposes these as display strings, so they are compared as text.
                // MemberSince uses the "dd MMM yyyy" pattern in the current culture.
                Assert.Equal("12500", Account.EarnedMiles);
                Assert.Equal("SILVER", Account.Tier);
                Assert.Equal(new System.DateTime(2016, 3, 14).ToString("dd MMM yyyy"), Account.MemberSince);
            });
            // The member's ticketed booking of the data (KHAN24, inside the check-in window) is an upcoming trip open for check-in.
            AppFixture.Wait(() => Account.UpcomingTravelsVisibleList.Any(t => t.PNR == "KHAN24" && t.CheckInAvailable));
            Logout();
        }

        /// <summary>
        /// The new password and its confirmation are always given the same value, so only the check
        /// of the current password decides the outcome.
        /// </summary>
        static void ChangePassword(string current, string next)
        {
            AppFixture.OnMain(() => Account.Commands["ResetPassword"].Execute(null));
            // The fields can only be set once the change-password page is on top, because the save
            // command works on that page's state.
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is Views.ChangePasswordPage);
            AppFixture.OnMain(() =>
            {
                Account.ChangePasswordCurrent = current;
                Account.ChangePasswordNew = Account.ChangePasswordNewConfirm = next;
                Account.Commands["SaveChangePassword"].Execute(null);
            });
        }

        [Fact]
        public void ChangePasswordChecksTheOldOne()
        {
            Login();
            // Clearing first means the wait below can only match an alert raised by this attempt.
            AppFixture.Alerts.Clear();
            ChangePassword("Wrong-Pass1", "New-Pass2");
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Error"));
            // A wrong current password leaves the member signed in.
            Assert.True(App.Instance.UserIsLoggedIn);
            // The failed attempt is cancelled before the page is opened again for the real change.
            AppFixture.OnMain(() => Account.Commands["CancelChangePassword"].Execute(null));
            ChangePassword("Sky-Pass1", "New-Pass2");
            // A successful change signs the member out, so the next step must log in with the new
            // password.
            AppFixture.Wait(() => !App.Instance.UserIsLoggedIn && AppFixture.Alerts.Contains("Success"));
            Login("1000001", "New-Pass2");
            ChangePassword("New-Pass2", "Sky-Pass1"); // leave the member as found
            AppFixture.Wait(() => !App.Instance.UserIsLoggedIn);
            // Waits for the stack to return to the root page, so the next test starts on Home.
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.Count == 1);
        }

        [Fact]
        public void MilesHistoryLoadsSortsAndExpandsTheRange()
        {
            Login();
            AppFixture.OnMain(() => Account.Commands["TransactionHistory"].Execute(null));
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is Views.TransactionHistoryPage);
            // The history view model is the BindingContext of the page now on top.
            var history = AppFixture.OnMain(() => (TransactionHistoryViewModel)Shell.Current.Navigation.NavigationStack.Last().BindingContext);
            AppFixture.Wait(() => !history.RequestInProgress); // the page's own first load
            AppFixture.OnMain(() =>
            {
                // These totals come from the member's data on the server before any range is
                // chosen.
                Assert.Equal((12500, 3400), (history.TotalClubMiles, history.TotalTierMiles));
                history.TransactionHistoryData.StartDate = System.DateTime.Today.AddDays(-30);
                history.TransactionHistoryData.EndDate = System.DateTime.Today;
            });
            // Awaiting the reload makes sure the sort below runs on the 30-day range and not on
            // the first load's rows.
            AppFixture.OnMain(() => history.LoadTransactionsCommand.ExecuteAsync()).Wait();
            AppFixture.OnMain(() => history.SortClubMilesCommand.Execute(null));
            // Only two transactions fall inside the last 30 days. Sorting by club miles puts the
            // larger one first: 1500, then 1200.
            AppFixture.Wait(() => history.TransactionHistoryData.Transactions.Select(t => t.Miles).SequenceEqual(new[] { 1500, 1200 }));
            AppFixture.OnMain(() =>
            {
                history.ExpandCollapseAllTransactionsCommand.Execute(null);
                // After the command the rows read collapsed then expanded, which is the per-row
                // state this test expects.
                Assert.Equal(new[] { false, true }, history.TransactionHistoryData.Transactions.Select(t => t.IsExpanded));
            });
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            Logout();
        }

        /// <summary>
        /// Saving contact details asks for the password again. The flow is: the contact page saves,
        /// a login prompt is pushed, the password is entered, the contact page returns, and the
        /// member's stored email changes.
        /// </summary>
        static void SaveEmail(string email)
        {
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is Views.ContactPage);
            AppFixture.OnMain(() =>
            {
                var contact = (ContactInfoViewModel)Shell.Current.Navigation.NavigationStack.Last().BindingContext;
                contact.ContactInfoData.Email = email;
                return contact.SaveCommand.ExecuteAsync();
            });
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is Views.LoginPrompt);
            // The prompt page is captured here so that its view model and SendDisappearing stay
            // reachable after it is popped.
            var page = AppFixture.OnMain(() => Shell.Current.Navigation.NavigationStack.Last());
            AppFixture.OnMain(() =>
            {
                var prompt = (LoginPromptViewModel)page.BindingContext;
                prompt.LoginPromptData.Password = "Sky-Pass1";
                prompt.Commands["LoginCommand"].Execute(null);
            });
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is Views.ContactPage);
            AppFixture.OnMain(page.SendDisappearing); // as the screen tells the page it left
            // The new email is stored only after the prompt has gone, and the stack ends back at
            // its root.
            AppFixture.Wait(() => MemberDataHelper.Email == email && Shell.Current.Navigation.NavigationStack.Count == 1);
        }

        [Fact]
        public void ContactInfoSavedAfterThePassword()
        {
            Login();
            AppFixture.OnMain(() => Account.Commands["ContactPage"].Execute(null));
            SaveEmail("ali.k@example.org");
            Logout();
            Login(); // the server kept it
            Assert.Equal("ali.k@example.org", MemberDataHelper.Email);
            AppFixture.OnMain(() => Account.Commands["ContactPage"].Execute(null));
            // Puts the member's original email back on the server for the other tests.
            SaveEmail("ali.khan@example.com");
            Logout();
        }

        /// <summary>
        /// LastOrDefault makes this null when the stack is empty instead of throwing.
        /// </summary>
        static Page Top => Shell.Current.Navigation.NavigationStack.LastOrDefault();

        // Page T's view model once T is on top; "shown": the page is told it appears (it starts loading).
        static object On<T>(bool shown = false) where T : Page
        {
            AppFixture.Wait(() => Top is T);
            return AppFixture.OnMain(() =>
            {
                if (shown) Top.SendAppearing();
                return Top.BindingContext;
            });
        }

        [Fact]
        public void EnrollCreatesTheMemberAndLogsIn()
        {
            // Enrolment starts from Home with no member signed in.
            AppFixture.OnMain(() => Home.Commands["Enroll"].Execute(null));
            var enroll = (EnrollViewModel)On<Views.EnrollPage>();
            AppFixture.OnMain(() =>
            {
                var d = enroll.EnrollPageData;
                (d.Title, d.FirstName, d.LastName, d.DateOfBirth, d.PhoneNumber, d.Email) = ("Mrs", "Sara ", "Malik", new System.DateTime(1990, 5, 1), "3007654321", "sara.malik@example.com");
                (d.NationalID.IDNumber, d.MailingAddress1, d.City, d.Country, d.TermsAccepted) = ("3520212345671", "1 Mall Road", "Lahore", "PK".GetCountry(), true);
                // The filled form must enable Continue before it is run. Otherwise the command
                // would not carry out the enrolment.
                Assert.True(enroll.ContinueCommand.CanExecute(null));
            });
            AppFixture.OnMain(() => enroll.ContinueCommand.ExecuteAsync()).Wait();
            // The prompt that follows asks for a password and its confirmation, which completes
            // the enrolment and logs in.
            var prompt = (LoginPromptViewModel)On<Views.LoginPrompt>();
            AppFixture.Alerts.Clear();
            AppFixture.OnMain(() =>
            {
                prompt.LoginPromptData.Password = prompt.LoginPromptData.PasswordConfirmation = "Sara-Pass1";
                prompt.Commands["LoginCommand"].Execute(null);
            });
            // After the prompt's login, the enrol page is on top again and a success alert has
            // been shown.
            AppFixture.Wait(() => App.Instance.UserIsLoggedIn && Top is Views.EnrollPage && AppFixture.Alerts.Contains("Success"));
            var member = Servers.Server.Store.Members.Single(m => m.Email == "sara.malik@example.com");
            // The server stores the date of birth as yyyy-MM-dd and the names in capitals.
            Assert.Equal(("SARA", "MALIK", "1990-05-01", "Sara-Pass1"), (member.First, member.Last, member.Dob, member.Password));
            // The app's member ID is the ID the server gave the new member.
            Assert.Equal(member.Id.ToString(), MemberDataHelper.MemberID);
            Assert.Equal(System.DateTime.Today.ToShortDateString(), Preferences.Get("MemberSinceDate", "")); // member since: today
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            Logout();
        }

        static void RecoverPassword(string email)
        {
            AppFixture.Alerts.Clear();
            // Recovery starts from Home's reset-password command, which pushes the recovery page.
            AppFixture.OnMain(() => Home.ResetPasswordCommand.Execute(null));
            var recovery = (PasswordRecoveryPageViewModel)On<Views.PasswordRecoveryPage>();
            AppFixture.OnMain(() => recovery.Email = email);
            // Waiting on the continue task means the server's answer has been handled when this
            // returns.
            AppFixture.OnMain(() => recovery.ContinueCommand.ExecuteAsync()).Wait();
        }

        [Fact]
        public void ForgotPasswordPostsTheEmailAndShowsTheAnswer()
        {
            RecoverPassword("nobody@example.com");
            // An unknown email raises an error and leaves the recovery page on top.
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Error") && Top is Views.PasswordRecoveryPage);
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            // The known email is given here in a different letter case. Success is still expected,
            // so the lookup ignores case.
            RecoverPassword("Ali.Khan@example.com");
            // On success the recovery page is closed and the stack is back at its root.
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Success") && Shell.Current.Navigation.NavigationStack.Count == 1);
        }

        [Fact]
        public void MobileAccountSavedOnPaymentIsInTheWallet()
        {
            Login();
            var pnr = BookingJobsTests.Reserve("Wallet");
            AppFixture.OnMain(() => pnr.Commands["Pay"].Execute(null));
            // The payment page is told it appears, because it loads its gateways there.
            var pay = (PaymentPageViewModel)On<Views.PaymentPage>(true);
            // The wait for more than one gateway means the loaded list is in place before one is
            // picked from it.
            AppFixture.Wait(() => pay.AvailableGateways.Count > 1);
            // The null-conditional skips list entries that have no Gateway. The gateway with
            // reference JC01 is the one chosen.
            AppFixture.OnMain(() => pay.Commands["PaymentGatewaySelectedCommand"].Execute(pay.AvailableGateways.First(g => g.Gateway?.GatewayRefNum == "JC01")));
            AppFixture.OnMain(() => pay.Commands["ContinueCommand"].Execute(null));
            var info = (PaymentInfoPageViewModel)On<Views.PaymentInfoPage>();
            AppFixture.OnMain(() =>
            {
                info.PaymentInfo.PhoneNumber = "3009876543";
                // Saving the payment method before completing the purchase is what makes the
                // server store the mobile account for the member.
                info.Commands["SavePaymentMethodCommand"].Execute(null);
                info.Commands["CompletePurchaseCommand"].Execute(null);
            });
            // The card data page is told it appears so that the payment proceeds to the response
            // page.
            On<Views.CCPaymentDataPage>(true);
            On<Views.PaymentResponsePage>();
            // The server keeps saved cards per member ID. Single asserts that exactly one was
            // saved.
            var card = Servers.Server.Store.Cards[1000001].Single();
            // For this gateway, the saved entry's CCNumber holds the phone number that was
            // entered.
            Assert.Equal(("3009876543", 4), (card.CCNumber, card.CCAirlineGatewayID));
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            Logout();
            Login(); // CLUBMEMBERGET brings the wallet to the app's database
            AppFixture.OnMain(() => Account.Commands["MyWalletCommand"].Execute(null));
            var wallet = (MyWalletViewModel)On<Views.MyWalletPage>(true);
            // The wallet must show exactly one option, and it must pair the gateway's name with
            // the saved phone number.
            AppFixture.Wait(() => wallet.PaymentOptions.Single() is { GatewayName: "Jazzcash Mobile", PaymentOption.CCNumber: "3009876543" });
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            Logout();
        }
    }
}
