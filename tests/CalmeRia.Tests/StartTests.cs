using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using CalmeRia.Database;
using CalmeRia.Droid;
using Servers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // J1: the program starts as on the phone (MainActivity → new App()) against the servers' stand-in: when loading
    // ends the API key is saved, countries, currencies and cities are cached in SQLite and the tabs are enabled.
    [Collection("Servers")]
    public class StartTests
    {
        [Fact]
        public void StartSavesTheApiKeyCachesReferenceDataAndEnablesTheTabs()
        {
            // The app's own config.xml, pointed at the port the servers listen on, in a folder of the test's own.
            string assets = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(assets, "config.xml"), File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "config.xml"))
                .Replace("127.0.0.1:5080", "127.0.0.1:" + Server.Port));
            Environment.SetEnvironmentVariable("CALMERIA_ASSETS", assets);
            Environment.SetEnvironmentVariable("CALMERIA_DATA", Directory.CreateTempSubdirectory().FullName);

            new Instrumentation().CallActivityOnCreate(new MainActivity(), null);

            Assert.True(SpinWait.SpinUntil(() => App.Instance.IsFinishedLoading
                && DependencyService.Get<ICurrenciesDao>().GetDBCurrencies().Count == Server.Store.Currencies.Length, TimeSpan.FromSeconds(60)));
            Assert.False(string.IsNullOrEmpty(Preferences.Get("UserAPIKey", "")));
            Assert.Equal(Server.Store.Countries.Select(c => c.Code).OrderBy(c => c),
                DependencyService.Get<ICountriesDao>().GetDBCountries().Select(c => c.CountryCode).OrderBy(c => c));
            Assert.Subset(DependencyService.Get<ICitiesDao>().GetCities().Select(c => c.OriginCode).ToHashSet(), Server.Store.Cities.Select(c => c.Code).ToHashSet());
            Assert.All(((Shell)App.Current.MainPage).CurrentItem.Items, tab => Assert.True(tab.IsEnabled));
        }
    }
}
