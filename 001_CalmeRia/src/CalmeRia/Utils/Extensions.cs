/*
 * Gathers extension helpers for the app: colour and resource lookups, parsing strings into phone
 * types, countries, dates and precisions, input validation, XML serialization, and filling API
 * request headers from stored preferences. Several helpers read shared state on App.Instance
 * (Countries, Currencies, Resources), so they only give results once the app has loaded that data.
 * The request loaders and the PNR payment lookups serve the API call path. The remaining helpers
 * are pure string or object transforms.
 */
using AirClient.Utilities;
using CalmeRia.Database;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.Air.APICommon;
using Melmelor.CCGateway;

namespace CalmeRia.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// Scales each 0–1 channel to 0–255, truncating, so 0.5 becomes 127, written "7F". Alpha is
        /// dropped, giving "#RRGGBB".
        /// </summary>
        public static string GetHex(this Color color)
        {
            int red = (int)(color.R * 255);
            int green = (int)(color.G * 255);
            int blue = (int)(color.B * 255);
            return string.Format("#{0:X2}{1:X2}{2:X2}", red, green, blue);
        }

        /// <summary>
        /// The match ignores case, so "B" and "b" both give Business and "m" gives Mobile. Any
        /// other code gives Home. The input must not be null, because ToLower is called on it.
        /// </summary>
        public static PhoneNumberType GetPhoneType(this string phoneType)
        {
            switch (phoneType.ToLower())
            {
                case "b":
                    return PhoneNumberType.Business;
                case "m":
                    return PhoneNumberType.Mobile;
                default:
                    return PhoneNumberType.Home;
            }
        }

        /// <summary>
        /// Matches CountryCode exactly and case-sensitively against the loaded country list. It
        /// returns the first match, or null when none is found.
        /// </summary>
        public static CountryType GetCountry(this string countryCode)
        {
            var countries = App.Instance.Countries;
            var countryConuntryCode = countries.FirstOrDefault(country => country.CountryCode == countryCode);
            return countryConuntryCode;
        }

        /// <summary>
        /// Same lookup as GetCountry, but on the phone dialling code.
        /// </summary>
        public static CountryType GetPhoneCountry(this string countryCode)
        {
            var countries = App.Instance.Countries;
            var countryPhoneCountryCode = countries.FirstOrDefault(country => country.PhoneCountryCode == countryCode);
            return countryPhoneCountryCode;
        }

        /// <summary>
        /// Parses with the current culture's rules. Text that does not parse gives null instead of
        /// throwing.
        /// </summary>
        public static DateTime? GetDate(this string date)
        {
            return DateTime.TryParse(date, out DateTime dateTime) ? dateTime : (DateTime?)null;
        }

        /// <summary>
        /// A blank code gives 0 decimal places. A code that is not in the list, or a missing
        /// currency list, falls back to 2. The code is trimmed before it is compared, so " USD"
        /// matches "USD".
        /// </summary>
        public static int GetPrecision(this string currencyCode)
        {
            if (string.IsNullOrWhiteSpace(currencyCode)) return 0;

            var precision = App.Instance.Currencies?.FirstOrDefault(currency => currency.CurrencyCode == currencyCode.Trim())?.CurrencyPrecision ?? 2;
            return precision;
        }

        /// <summary>
        /// Looks up the city by exact origin code. Both a null code and an unknown code give an
        /// offset of 0, which is the same result as a real UTC city.
        /// </summary>
        public static double GetUTCOffset(this string cityCode)
        {
            if (cityCode == null) return 0;

            var utcOffset = CitiesService.GetCities().FirstOrDefault(c => c.OriginCode.Equals(cityCode))?.UTCOffset ?? 0;
            return utcOffset;
        }

        public static decimal LowestPrice(this OriginDestinationOptions options)
        {
            // Flattens every fare across all segment sets and groups, keeping only available or
            // waitlisted ones. Returns zero when none qualify, so zero means no bookable fare, not
            // a free one.
            var lowestPrice = options.FlightSegmentSets.ToList()
                        .SelectAll(f => f.PricedFlightSegmentGroups)
                        .SelectAll(f => f.FaresAvailable)
                        .Where(f => f.ReservationStatusCode == FlightReservationStatusCode.AVAILABLE || f.ReservationStatusCode == FlightReservationStatusCode.WAITLISTED)
                        .OrderBy(f => f.TotalFare)
                        .FirstOrDefault()?.TotalFare ?? decimal.Zero;
            return lowestPrice;
        }

        /// <summary>
        /// Returns only the day of the year, 1 to 366, so "2024-02-01" gives 32 and the year is
        /// lost. Failure gives -1.
        /// </summary>
        public static int TryGetDay(this string date)
        {
            if (DateTime.TryParse(date, out DateTime dateTime))
            {
                return dateTime.DayOfYear;
            }

            Console.WriteLine("Error: Parsing date failed in");
            return -1;

        }

        /// <summary>
        /// Fills the shared request header from stored preferences. A missing key becomes an empty
        /// string. The same instance is returned, so the call can be chained onto a new request.
        /// </summary>
        public static T LoadBase<T>(this T request) where T : BaseRQ
        {
            request.APIClientID = Preferences.Get("APIClientID", "");
            request.APIClientKey = Preferences.Get("APIClientKey", "");
            request.AgentID = Preferences.Get("WebsiteAgentUsername", "");
            request.APIUserPassword = Preferences.Get("WebsiteAgentPassword", "");
            request.APIUserKey = Preferences.Get("UserAPIKey", "");
            request.Version = Preferences.Get("Version", "");
            request.Target = Configuration.GetTarget(Preferences.Get("Target", ""));
            request.EchoToken = ConfigHelper.GetSessionID();

            return request;
        }

        /// <summary>
        /// Same as LoadBase, but for the card gateway request type. Its Target enum is cast by
        /// numeric value from the Air API target.
        /// </summary>
        public static T LoadCCGatewayBase<T>(this T request) where T : Melmelor.CCGateway.API.BaseRQ
        {
            request.APIClientID = Preferences.Get("APIClientID", "");
            request.APIClientKey = Preferences.Get("APIClientKey", "");
            request.AgentID = Preferences.Get("WebsiteAgentUsername", "");
            request.APIUserPassword = Preferences.Get("WebsiteAgentPassword", "");
            request.APIUserKey = Preferences.Get("UserAPIKey", "");
            request.Version = Preferences.Get("Version", "");
            request.Target = (Melmelor.CCGateway.API.Target)Configuration.GetTarget(Preferences.Get("Target", ""));
            request.EchoToken = ConfigHelper.GetSessionID();

            return request;
        }

        /// <summary>
        /// Measures the length of the indented XML form. Null input, or a serialization failure,
        /// gives 0, because Serialize then returns an empty string.
        /// </summary>
        public static long CharacterCount<T>(this T response)
        {
            if (response == null)
            {
                return 0;
            }
            var xml = response.Serialize(true);
            return xml.Length;
        }

        /// <summary>
        /// Serializes using the compile-time type T, not the runtime type. Any exception is
        /// reported to Crashes and turned into an empty string, so callers cannot tell a failure
        /// from empty output.
        /// </summary>
        public static string Serialize<T>(this T value, bool formatted = true)
        {
            if (value != null)
            {
                try
                {
                    var xs = new XmlSerializer(typeof(T));
                    var sw = new StringWriter();
                    XmlWriterSettings xmlSettings = new XmlWriterSettings
                    {
                        Indent = formatted
                    };

                    using (XmlWriter xw = XmlWriter.Create(sw, xmlSettings))
                    {
                        xs.Serialize(xw, value);
                        return sw.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex, null);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns true for a null tuple, for a number below 1, or for blank text. So (0, "x")
        /// gives true, (3, " ") gives true and (3, "A") gives false.
        /// </summary>
        public static bool IsAnyNullorBlank(this (int, string)? tuple)
        {
            if ((tuple?.Item1 ?? 0) < 1)
                return true;

            if (string.IsNullOrWhiteSpace(tuple?.Item2))
                return true;

            return false;
        }

        /// <summary>
        /// Builds a new array and leaves the input unchanged. Each element must be non-null.
        /// </summary>
        public static string[] ToLower(this string[] strings)
        {
            var cleanedStrings = new List<string>();

            strings.ToList().ForEach(s => cleanedStrings.Add(s.ToLower()));
            return cleanedStrings.ToArray();
        }

        /// <summary>
        /// Only null and "" become null. Whitespace-only text is returned as it is.
        /// </summary>
        public static string ReturnStringOrNull(this string str)
        {
            return string.IsNullOrEmpty(str) ? null : str;
        }

        /// <summary>
        /// Compiles the pattern on each call, ignoring case. Blank input, or an exception from the
        /// regex, gives false.
        /// </summary>
        public static bool IsValidEmail(this string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;

            try
            {
                var emailRegex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                return emailRegex.IsMatch(email);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.Message);
                Crashes.TrackError(ex, null);
                return false;
            }
        }

        /// <summary>
        /// Rejects any occurrence of the characters / N , * ; # + or the dot. So "+44 123" is
        /// invalid, while digits, spaces, dashes and brackets pass.
        /// </summary>
        public static bool IsValidPhoneNumber(this string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber))
                return false;
            string invalidCharacters = "/N,*;#+.";
            if (phoneNumber.IndexOfAny(invalidCharacters.ToArray()) != -1)
                return false;
            return true;
        }

        /// <summary>
        /// Allows only ASCII letters and spaces, so "Anne-Marie" and "José" fail. Blank input also
        /// fails.
        /// </summary>
        public static bool IsValidName(this string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return false;

            var nameRegex = new Regex("^[a-zA-Z ]*$");
            return nameRegex.IsMatch(name);
        }

        /// <summary>
        /// An empty string has no non-digit character, so it returns true. The input must not be
        /// null.
        /// </summary>
        public static bool IsNumeric(this string number)
        {
            return number.All(char.IsDigit);
        }

        public static string RemoveHTMLTags(this string text)
        {
            if (text == null)
                return null;

            // The pattern is lazy, so each tag is removed on its own and the text between tags is
            // kept, plus one following whitespace character is removed.
            return Regex.Replace(text, @"<.*?>\s?", string.Empty);
        }

        /// <summary>
        /// Takes the first character of the first name and of the last name, so "John" and "Smith"
        /// give "JS". Any null part gives an empty string.
        /// </summary>
        public static string NameToInitials(this PassengerName name)
        {
            if ((name == null) || (name.FirstName == null) || (name.LastName == null))
            {
                return string.Empty;
            }

            return $"{name.FirstName.FirstOrDefault()}{name.LastName.FirstOrDefault()}";
        }

        /// <summary>
        /// Removes any bracketed text first. Each word is then reduced to its first letter, and one
        /// following space is dropped, so "Mary Ann Lee" gives "MAL".
        /// </summary>
        public static string NameToInitials(this string name)
        {
            if (name == null)
                return string.Empty;

            var nameRegex = new Regex(@"\([^\)]*?\)");

            var nameWithoutBrackets = nameRegex.Replace(name, "");

            var initialsRegex = new Regex(@"(\b[a-zA-z])[a-zA-Z]* ?");

            var initials = initialsRegex.Replace(nameWithoutBrackets, "$1");
            return initials;
        }

        /// <summary>
        /// Looks up an app resource whose key is the enum member's name and falls back to black. A
        /// resource found under that key must be a Color, or the cast throws.
        /// </summary>
        public static Color FromColorResources(this FamilyDetailIconColors colorName)
        {
            if (App.Instance.Resources.TryGetValue(colorName.ToString(), out var color))
            {
                return (Color)color;
            }

            return Color.Black;
        }

        /// <summary>
        /// Adds a space after a lowercase letter that comes before an uppercase one, and after the
        /// last capital of an acronym. So "FamilyDetailIcon" gives "Family Detail Icon" and
        /// "HTMLParser" gives "HTML Parser".
        /// </summary>
        public static string AddSpacesToTitleCase(this string textToAddSpaces)
        {
            return Regex.Replace(textToAddSpaces, "([a-z](?=[A-Z])|[A-Z](?=[A-Z][a-z]))", "$1 ");
        }

        /// <summary>
        /// Keys look like "AirAPI code 123", and each value is "ShortText - Value". A null response
        /// or null Errors gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> GetResponseErrors(this BaseRS response)
        {
            var errors = new Dictionary<string, string>();
            if (response == null || response.Errors == null) return errors;

            // A duplicate error code replaces the earlier entry, because the key is built from the code.
            foreach (ErrorType error_ in response.Errors?.Errors)
                errors["AirAPI code " + error_.Code] = error_.ShortText + " - " + error_.Value;
            return errors;
        }

        /// <summary>
        /// Unlike RemoveHTMLTags, it keeps the whitespace after each tag and expects non-null
        /// input.
        /// </summary>
        public static string StripHtml(this string textToStrip)
        {

            var tagRegex = new Regex(@"<.*?>");

            string retStr = tagRegex.Replace(textToStrip, string.Empty);

            return retStr;
        }

        /// <summary>
        /// Changes the passengers in place and returns the same array. For "both" or "email", in
        /// any case, only the first email gets AddToMailingList set, and only if its address is
        /// non-blank. Other methods leave the flags untouched, and no flag is ever cleared.
        /// </summary>
        public static PassengerDetails[] UpdateNotificationSettings(this PassengerDetails[] paxlist)
        {
            foreach (var pax in paxlist)
            {
                switch (pax.NotifyMethod?.ToLower())
                {
                    case "both":
                        var emailBoth = pax.ContactInfos?.Emails?.FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(emailBoth?.Email))
                            emailBoth.AddToMailingList = true;
                        continue;
                    case "email":
                        var email = pax.ContactInfos?.Emails?.FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(email?.Email))
                            email.AddToMailingList = true;
                        continue;
                    case "sms":
                        continue;
                    default:
                        continue;
                }
            }
            return paxlist;
        }

        /// <summary>
        /// Treats a card as valid through the whole of its expiry month. Expiry in the current
        /// month and year counts as not expired, and an earlier month counts as expired. An ExpDate
        /// that does not parse counts as expired.
        /// </summary>
        public static bool CheckSavedCardExpired(this PaymentOptionDBModel model)
        {
            var currentDate = DateTime.Now.Date;
            var cardExpired = true;
            if (DateTime.TryParse(model.ExpDate, out DateTime expDate))
            {
                if (expDate.Year > currentDate.Year)
                    cardExpired = false;
                else if (expDate.Year == currentDate.Year)
                    if (expDate.Month >= currentDate.Month)
                        cardExpired = false;
            }

            return cardExpired;
        }

        /// <summary>
        /// Reads from App.Instance.Resources. On a missing key it returns false and the resource is
        /// null.
        /// </summary>
        public static bool GetResource(this App app, string key, out object resource)
        {
            resource = null;
            if (App.Instance.Resources.TryGetValue(key, out var val))
            {
                resource = val;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first payment that has any card detail with a pending or pay-at-bank status.
        /// Null checks at every step make missing data give null rather than throw.
        /// </summary>
        public static PNRPaymentMethodDetails LookupPendingPaymentMethodDetailsItem(this PNRDisplayData PNRData)
        {
            return PNRData.PaymentDetails?.SelectAll(pd => pd?.Payments)?.FirstOrDefault(pmt => pmt?.CreditCardPaymentDetails?.Any(ccpd => PendingPaymentStatusesUpper.Contains(ccpd?.Status?.ToUpper())) ?? false);
        }

        /// <summary>
        /// Returns the matching card detail itself rather than its payment. It has no null checks,
        /// so PaymentDetails, each Payments entry and each Status must be present.
        /// </summary>
        public static CreditCardDetails LookupPendingCreditCardDetailsItem(this PNRDisplayData PNRData)
        {
            return PNRData.PaymentDetails.SelectAll(pd => pd.Payments)?.SelectAll(pmt => pmt.CreditCardPaymentDetails)?.Where(details => PendingPaymentStatusesUpper.Contains(details.Status.ToUpper()))?.FirstOrDefault();
        }

        /// <summary>
        /// A new array is built on each access. Callers upper-case each status before the check, so
        /// "Pay at bank" also matches.
        /// </summary>
        static string[] PendingPaymentStatusesUpper => new string[] { "PENDING", "PAY AT BANK" };

        /// <summary>
        /// A payment with no card details gives false. Each status must be non-null.
        /// </summary>
        public static bool IsStatusIsPendingOrPayAtBank(this PNRPaymentMethodDetails pmt)
        {
            return pmt.CreditCardPaymentDetails?.Any(ccpd => PendingPaymentStatusesUpper.Contains(ccpd.Status.ToUpper())) ?? false;
        }

        #region CardGateway Only Extension Methods
        /// <summary>
        /// Enum.TryParse here is case-sensitive and also accepts numeric text. When parsing fails,
        /// the result stays default(TEnum).
        /// </summary>
        public static TEnum GetEnumValue<TEnum>(this XElement x) where TEnum : struct
        {
            TEnum parsedValue = default(TEnum);
            string enumStringValue = x.Value;
            if (enumStringValue != null)
                Enum.TryParse(enumStringValue, out parsedValue);
            return parsedValue;

        }
        #endregion
    }
}
