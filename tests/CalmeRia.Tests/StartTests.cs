using System.Linq;
using CalmeRia.Database;
using Servers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // the program starts as on the phone (MainActivity → new App()) against the servers' stand-in: when loading
    // ends the API key is saved, the version check passed, countries, currencies and cities are cached in SQLite and
    // the tabs are enabled.
    [Collection("app")]
    public class StartTests
    {
        [Fact]
        public void StartSavesTheApiKeyCachesReferenceDataAndEnablesTheTabs()
        {
            AppFixture.Wait(() => DependencyService.Get<ICurrenciesDao>().GetDBCurrencies().Count == Server.Store.Currencies.Length);
            Assert.False(string.IsNullOrEmpty(Preferences.Get("UserAPIKey", "")));
            Assert.True(App.Instance.HasValidAppVersion);
            Assert.Equal(Server.Store.Countries.Select(c => c.Code).OrderBy(c => c),
                DependencyService.Get<ICountriesDao>().GetDBCountries().Select(c => c.CountryCode).OrderBy(c => c));
            Assert.Subset(DependencyService.Get<ICitiesDao>().GetCities().Select(c => c.OriginCode).ToHashSet(), Server.Store.Cities.Select(c => c.Code).ToHashSet());
            AppFixture.Wait(() => ((Shell)App.Current.MainPage).CurrentItem.Items.All(tab => tab.IsEnabled));
        }
    }
}
