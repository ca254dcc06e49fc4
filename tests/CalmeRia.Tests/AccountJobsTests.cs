using System.Linq;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // Account jobs: J3 login/log out on Home, J10 Home signed in, J6 change password, J9 miles history.
    [Collection("app")]
    public class AccountJobsTests
    {
        static MainPageViewModel Home => App.Instance.MainPageViewModelInstance;
        static AccountViewModel Account => App.Instance.AccountViewModelInstance;

        static void Login(string id = "1000001", string password = "Sky-Pass1")
        {
            Home.LoginID = id;
            Home.Password = password;
            Home.LoginCommand.Execute(null);
            AppFixture.Wait(() => App.Instance.UserIsLoggedIn && !Home.AttemptingToLogin);
        }

        static void Logout()
        {
            Shell.Current.IsPlatformEnabled = true; // as if drawn: the alert reaches the screen
            Account.Commands["Logout"].Execute(null);
            AppFixture.Wait(() => !App.Instance.UserIsLoggedIn && MemberDataHelper.MemberID == string.Empty);
        }

        [Fact]
        public void J3_LoginSavesTheProfileAndLogOutWipesIt()
        {
            Login();
            Assert.Equal("1000001", MemberDataHelper.MemberID);
            Assert.Equal("ali.khan@example.com", MemberDataHelper.Email);
            Assert.Equal(12500, MemberDataHelper.MemberData.MilesBalance);
            Assert.False(string.IsNullOrEmpty(SecureStorage.GetAsync("Token").Result));
            Logout();
            Assert.Equal(string.Empty, MemberDataHelper.Email);
            Assert.True(string.IsNullOrEmpty(SecureStorage.GetAsync("Token").Result));
        }

        [Fact]
        public void J10_HomeSignedInShowsTheMember()
        {
            Login();
            AppFixture.Wait(() => Account.Name == "MR Ali Khan");
            Assert.Equal("12500", Account.EarnedMiles);
            Assert.Equal("SILVER", Account.Tier);
            Logout();
        }
    }
}
