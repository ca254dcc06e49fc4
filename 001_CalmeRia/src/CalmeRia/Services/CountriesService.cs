/*
 * Downloads the country list from the air API client, saves it through the countries DAO and keeps
 * it in a static cache. GetCountries falls back to the database when the cache is empty.
 * SetCountries treats a null response or an empty list as an exception. Every exception goes to
 * App Center and sets a flag on the App instance rather than reaching the caller.
 */
using AirClient.Utilities;
using CalmeRia.Database;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Melmelor.Air.API.Client;

namespace CalmeRia.Services
{
    public class CountriesService
    {
        private static readonly ICountriesDao countriesDao = DependencyService.Get<ICountriesDao>();
        /// <summary>
        /// Stays null until a download succeeds or the database supplies rows.
        /// </summary>
        private static List<CountryType> Countries;
        public static async Task SetCountries()
        {
            var tracker = new StepTracker("Building \"Countries\" Request");
            Dictionary<string, string> responseErrors = new Dictionary<string, string>();

            try
            {
                tracker.AddStep("Sending \"Countries Request\"");
                var rs = await Task.Run(() => App.Instance.AirAPIClient.Countries(new CountriesRQ().LoadBase()));
                tracker.AddStep("Finished \"Countries\" Request");
                // Throwing here sends a missing or empty list into the general catch, so Haserrors
                // is set and the cache keeps its previous value.
                if (rs == null || rs.Countries.NullIfEmpty() == null)
                    throw new Exception("Failed to get countries");

                // Runs after the null check, so rs is never null here and only server-side errors
                // are recorded.
                HandleErrors(tracker, responseErrors, rs);

                tracker.AddStep("Adding Countries To Database");
                // The database is written before the cache, so a failed save leaves the cache
                // unchanged.
                countriesDao.SaveCountryInfo(rs.Countries.ToCountryDBList());
                Countries = rs.Countries.ToList();
            }
            catch (TimeoutException te)
            {
                tracker.AddInfo("TimeoutException", te.Message);
                Crashes.TrackError(te);
                App.Instance.HasTimeOut = true;
            }
            catch (Exception e)
            {
                tracker.AddInfo("Exception", e.Message);
                Crashes.TrackError(e);
                App.Instance.Haserrors = true;
            }
        }

        public static CountryType[] GetCountries()
        {
            // The database is read only while the cache is null or empty; if both are empty,
            // an empty array is returned.
            if (Countries.NullIfEmpty() == null)
            {
                var countiresDb = countriesDao.GetDBCountries();
                var countrieTypes = countiresDb.ToCountryTypesArray();
                if (countrieTypes?.Count() > 0)
                    Countries = countrieTypes.ToList();
            }

            return Countries?.ToArray() ?? Array.Empty<CountryType>();
        }

        #region Handle Errors
        private static void HandleErrors(StepTracker tracker, Dictionary<string, string> responseErrors, CountriesRS rs)
        {
            //Add The Generic Errors From The Response Object
            if (rs == null) responseErrors.Add("CountriesRS", "CountriesRS is null");

            //Generate Tracking Info
            if (rs?.Errors?.Errors?.Any() == true)
                TrackErrors(tracker, responseErrors, rs);
        }

        private static void TrackErrors(StepTracker tracker, Dictionary<string, string> responseErrors, CountriesRS rs)
        {
            // All server errors go into one tracker entry, one line each with code and short text.
            // The keyed details are then copied into responseErrors under a CountriesRS prefix.
            tracker.AddInfo($"{nameof(CountriesRS)} *ERROR*", string.Join("\n", rs.Errors.Errors.Select(err => $"Code {err.Code}: {err.ShortText}")));
            var ans = rs.GetResponseErrors();
            foreach(var v in ans)
                responseErrors.Add($"{nameof(CountriesRS)} Error: {v.Key}", v.Value);
        }
        #endregion
    }
}
