using System.Linq;
using CalmeRia.Database;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // J1: the start loads config.xml into Preferences, authenticates (API key saved), checks the app version, caches
    // the reference data and enables the tabs; J2: the platform services of 002 reach their 001 callers.
    [Collection("app")]
    public class StartTests
    {
        [Fact]
        public void StartUpWorkReachesTheApp()
        {
            Assert.Equal("AirAPI.svc", Preferences.Get("AirAPIRoute", string.Empty));
            Assert.False(string.IsNullOrEmpty(Preferences.Get("UserAPIKey", string.Empty)));
            Assert.True(App.Instance.HasValidAppVersion);
            AppFixture.Wait(() => App.Instance.Countries.Any(c => c.CountryCode == "PK") && App.Instance.Currencies.Any(c => c.CurrencyCode == "PKR"));
            AppFixture.Wait(() => Shell.Current.Items.SelectMany(i => i.Items).All(t => t.IsEnabled));
        }
    }
}
