/*
 * Converts currency and country records between the local database model types and the API client
 * types, in both directions, by copying each field one to one. Each converter returns an empty
 * array or list for null or empty input, so callers never receive null. The last two helpers
 * format a passenger seat as text and screen birth dates.
 */
using CalmeRia.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public static class DataExtensions
    {
        /// <summary>
        /// Copies the four currency fields into new API objects. A null or empty list yields a
        /// zero-length array rather than null.
        /// </summary>
        public static CurrencyType[] ToCurrencyTypesArray(this List<CurrencyDBModel> dbList)
        {
            if ((dbList?.Count() ?? 0) == 0) return new CurrencyType[0];
            var currencyTypesArray = dbList.Select(c => new CurrencyType { CountryCode = c.CountryCode, CurrencyCode = c.CurrencyCode, CurrencyName = c.CurrencyName, CurrencyPrecision = c.CurrencyPrecision }).ToArray();
            return currencyTypesArray;
        }

        /// <summary>
        /// Mirror of ToCurrencyTypesArray. A null or empty array gives a new empty list, which
        /// callers can add to.
        /// </summary>
        public static List<CurrencyDBModel> ToCurrencyDBList(this CurrencyType[] currencyArray)
        {
            if ((currencyArray?.Count() ?? 0) == 0) return new List<CurrencyDBModel>();
            var dbList = currencyArray.Select(c => new CurrencyDBModel { CountryCode = c.CountryCode, CurrencyCode = c.CurrencyCode, CurrencyName = c.CurrencyName, CurrencyPrecision = c.CurrencyPrecision }).ToList();
            return dbList;
        }

        /// <summary>
        /// Copies all six country fields. The result is collected into a list first and then turned
        /// into an array, so the output keeps the input order.
        /// </summary>
        public static CountryType[] ToCountryTypesArray(this List<CountryDBModel> dblist)
        {
            if ((dblist?.Count() ?? 0) == 0) return new CountryType[0];

            var dblistToCountryType = dblist.Select(c => new CountryType
            {
                CountryCode = c.CountryCode,
                CountryCodeA3 = c.CountryCodeA3,
                CountryCodeN3 = c.CountryCodeN3,
                CountryName = c.CountryName,
                IsServiced = c.IsServiced,
                PhoneCountryCode = c.PhoneCountryCode
            }).ToList();

            return dblistToCountryType.ToArray();
        }

        /// <summary>
        /// Reverse of ToCountryTypesArray, with the same six fields. Null or empty input gives an
        /// empty list.
        /// </summary>
        public static List<CountryDBModel> ToCountryDBList(this CountryType[] countryArray)
        {
            if ((countryArray?.Count() ?? 0) == 0) return new List<CountryDBModel>();
            var dbList = countryArray.Select(c => new CountryDBModel
            {
                CountryCode = c.CountryCode,
                CountryCodeA3 = c.CountryCodeA3,
                CountryCodeN3 = c.CountryCodeN3,
                CountryName = c.CountryName,
                IsServiced = c.IsServiced,
                PhoneCountryCode = c.PhoneCountryCode
            }).ToList();
            return dbList;
        }

        /// <summary>
        /// Joins the row and the seat letter with nothing between them, so row 12 and seat "C" give
        /// "12C". A null seat gives an empty string.
        /// </summary>
        public static string SeatTypeToSeatString(this PassengerSeatType seat) => $"{seat?.RowNumber}{seat?.SeatNumber}";

        /// <summary>
        /// Compares dates only, so the time of day is ignored. It rejects the DateTime.MinValue
        /// default and today's date, and accepts any other date, including future ones.
        /// </summary>
        public static bool IsValidBirthdate(this DateTime birthDate) => birthDate.Date != DateTime.MinValue && birthDate.Date != DateTime.Now.Date;
    }
}
