/*
 * Fetches cities and city pairs from the air API client, turns the distinct origin codes of the
 * pairs into app City records, saves them through the cities DAO and caches them in a static list.
 * SetCities does the network work and logs each step on a StepTracker. GetCities serves the cache
 * and falls back to the database. Exceptions go to App Center and set flags on the App instance
 * instead of reaching the caller.
 */
using AirClient.Utilities;
using CalmeRia.Database;
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Melmelor.Air.API.Client;
using City = CalmeRia.Model.City;

namespace CalmeRia.Services
{
    public static class CitiesService
    {
        private static readonly ICitiesDao citiesDao = DependencyService.Get<ICitiesDao>();

        /// <summary>
        /// Process-wide cache. It stays null until SetCities finishes or GetCities finds rows in
        /// the database.
        /// </summary>
        static List<City> Cities;
        public static async Task SetCities()
        {
            var tracker = new StepTracker("Building \"Cities\" and \"CityPairs\" Request");
            Dictionary<string, string> responseErrors = new Dictionary<string, string>();

            try
            {
                tracker.AddStep("Sending \"Cities\" and \"CityPairs\" Requests");
                // The two requests run one after the other, not at the same time. If AirAPIClient
                // is null, the null-conditional call yields null and the code takes the empty-list
                // branch below.
                var citiesRS =  await Task.Run(() => App.Instance.AirAPIClient?.Cities(new CitiesRQ().LoadBase()));
                var pairsRS =   await Task.Run(() => App.Instance.AirAPIClient?.CityPairs(new CityPairsRQ().LoadBase()));
                tracker.AddStep("Finished \"Cities\" and \"CityPairs\" Requests");

                tracker.AddInfo("CitiesRS CharacterCount", citiesRS.CharacterCount().ToString());
                tracker.AddInfo("CityPairsRS CharacterCount", pairsRS.CharacterCount().ToString());

                HandleErrors(tracker, responseErrors, citiesRS, pairsRS);

                // A missing response leaves an empty cache rather than null, so a later GetCities
                // call goes to the database.
                if(citiesRS == null || pairsRS == null)
                {
                    Cities = new List<City>();
                    return;
                }

                tracker.AddStep("Building Cities List");
                // Distinct keeps the first pair for each origin code, so a city that starts
                // several routes appears once: pairs LIS-OPO, LIS-FAO and OPO-LIS give LIS and
                // OPO.
                List<City> cityList = MakeCitiesList(citiesRS.Cities, pairsRS.CityPairs.Distinct(new CityPairComparer()));
                tracker.AddStep("Finished Building Cities List");

                tracker.AddStep("Adding Cities To Database");
                // The save comes before the cache assignment. If the DAO throws, the cache keeps
                // its previous value and the general catch sets Haserrors.
                citiesDao.SaveCities(cityList);
                tracker.AddStep("Finished Adding Cities To Database");

                Cities = cityList;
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
            finally
            {
                // Runs after the early return and after either catch, so the tracker is sent once
                // per call.
                tracker.Send("Cities and CityPairs Requests");
            }
        }

        public static List<City> GetCities()
        {
            if (Cities.NullIfEmpty() == null)
            {
                var cities = citiesDao.GetCities();
                // When the database has no rows either, the cache is left as it was.
                if (cities?.Count() > 0) 
                    Cities = cities;
            }

            return Cities;
        }

        /// <summary>
        /// Maps each pair, in order, to the API city with the same code. A pair whose origin has no
        /// city gives a null entry rather than being dropped. A missing UTC offset becomes 0.
        /// </summary>
        private static List<City> MakeCitiesList(Melmelor.Air.API.Client.City[] cities, IEnumerable<CityPair> pairsInfo)
        {
            return pairsInfo.Select(x =>
            {
                var city = cities.FirstOrDefault(c => c.CityCode.Equals(x.OriginCode));

                return city == null ? null : new City()
                {
                    Name = city.CityName,
                    OriginCode = city.CityCode,
                    UTCOffset = city.UTCOffset.GetValueOrDefault(),
                    ExchangeGroup = city.ExchangeGroup
                };
            }).ToList();
        }

        #region Handle Errors
        private static void HandleErrors(StepTracker tracker, Dictionary<string, string> responseErrors, CitiesRS citiesResponse, CityPairsRS pairsResponse)
        {
            //Add The Generic Errors From The Response Object
            if (citiesResponse == null) responseErrors.Add("CitiesRS", "CitiesRS is null");
            if (pairsResponse == null) responseErrors.Add("CityPairsRS", "CitiesRS is null");

            //Generate Tracking Info For The Server Errors
            if (citiesResponse?.Errors?.Errors?.Any() == true)
                TrackErrors(tracker, responseErrors, citiesResponse, "Cities");
            if (pairsResponse?.Errors?.Errors?.Any() == true)
                TrackErrors(tracker, responseErrors, pairsResponse, "CityPairs");
        }

        private static void TrackErrors(StepTracker tracker, Dictionary<string, string> responseErrors, BaseRS response, string requestName)
        {
            tracker.AddInfo($"{nameof(CitiesRS)} *ERROR*", string.Join("\n", response.Errors.Errors.Select(err => $"Code {err.Code}: {err.ShortText}")));
            var ans = response.GetResponseErrors();
            foreach (var v in ans)
                responseErrors.Add($"{requestName} Error: {v.Key}", v.Value);
        }
        #endregion

        #region Inner Classes
        /// <summary>
        /// Two pairs are equal when their origin codes match, whatever their destinations.
        /// GetHashCode uses the same field, so Distinct groups them the same way.
        /// </summary>
        private class CityPairComparer : IEqualityComparer<CityPair>
        {
            public bool Equals(CityPair x, CityPair y)
            {
                return x.OriginCode == y.OriginCode;
            }

            public int GetHashCode(CityPair obj)
            {
                return obj.OriginCode.GetHashCode();
            }
        }
        #endregion
    }
}
