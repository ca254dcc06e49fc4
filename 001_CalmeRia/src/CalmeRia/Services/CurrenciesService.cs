/*
 * Fetches the currency list from the air API, saves it to the database through the DAO, and keeps
 * it in a static in-memory list. SetCurrencies runs the request and records its steps and any
 * failure on a StepTracker. It swallows every exception and only raises flags on App.Instance.
 * GetCurrencies serves the cached list and refills it from the database when the list is null or
 * empty.
 */
using CalmeRia.Database;
using CalmeRia.Utils;
using AirClient.Utilities;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Melmelor.Air.API.Client;

namespace CalmeRia.Services
{
    public class CurrenciesService
    {
        private static readonly ICurrenciesDao currenciesDao = DependencyService.Get<ICurrenciesDao>();
        /// <summary>
        /// Shared cache that stays null until SetCurrencies succeeds or GetCurrencies loads rows
        /// from the database.
        /// </summary>
        private static List<CurrencyType> Currencies;

        public static async Task SetCurrencies()
        {
            StepTracker tracker = new StepTracker("Building \"Currencies\" Request");
            Dictionary<string, string> responseErrors = new Dictionary<string, string>();
            try
            {
                tracker.AddStep("Sending \"Currencies Request\"");
                // Task.Run moves the client call off the calling thread.
                CurrenciesRS rs = await Task.Run(() => App.Instance.AirAPIClient.Currencies(new CurrenciesRQ().LoadBase()));
                tracker.AddStep("Finished \"Currencies\" Request");

                // Valdiation & Errors
                if (rs == null || rs.Currencies.NullIfEmpty() == null)
                    throw new Exception("Failed to get Currencies");
                HandleErrors(tracker, responseErrors, rs);
                tracker.AddStep("Adding Currencies To Database");
                // The list is persisted before it is cached, so later GetCurrencies calls can load
                // it from the database while the in-memory list is empty.
                currenciesDao.SaveCurrencyInfo(rs.Currencies.ToCurrencyDBList());
                Currencies = rs.Currencies.ToList();
            }
            catch (TimeoutException ex)
            {
                tracker.AddInfo("TimeoutException", ex.Message);
                Crashes.TrackError(ex);
                // Callers learn of a failure only through these flags, because the exception is
                // not rethrown.
                App.Instance.HasTimeOut = true;
            }
            catch (Exception ex)
            {
                tracker.AddInfo("Exception", ex.Message);
                Crashes.TrackError(ex);
                App.Instance.Haserrors = true;
            }
        }

        public static CurrencyType[] GetCurrencies()
        {
            if (Currencies.NullIfEmpty() == null)
            {
                CurrencyType[] databaseCurrency = currenciesDao.GetDBCurrencies().ToCurrencyTypesArray();
                if (databaseCurrency != null && databaseCurrency.Count() > 0)
                    Currencies = databaseCurrency.ToList();
            }
            // Returns a new array each time, and an empty one when neither the cache nor the
            // database has entries.
            return Currencies?.ToArray() ?? new CurrencyType[0];
        }

        private static void HandleErrors(StepTracker tracker, Dictionary<string, string> responseErrors, CurrenciesRS rs)
        {
            if (rs == null)
                responseErrors.Add("CurrenciesRS", "CurrenciesRS is null");
            if (rs?.Errors?.Errors?.Any() == true)
                TrackErrors(tracker, responseErrors, rs);
        }

        private static void TrackErrors(StepTracker tracker, Dictionary<string, string> responseErrors, CurrenciesRS rs)
        {
            // For example, two errors give "Code 1: A\nCode 2: B".
            string error = string.Join("\n", rs.Errors.Errors.Select(err => "Code " + err.Code + ": " + err.ShortText));
            tracker.AddInfo("CurrenciesRS *ERROR*", error);
            foreach (var kvp in rs.GetResponseErrors())
                responseErrors.Add("CurrenciesRS Error: " + kvp.Key, kvp.Value);
        }
    }
}
