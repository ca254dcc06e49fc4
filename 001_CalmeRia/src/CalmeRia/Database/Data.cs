/*
 * Static entry point that holds one shared instance of each of four data accessors, created when
 * the class is first used. It also offers lookup helpers for country and phone types.
 */
using System.Linq;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Database
{
    public class Data
    {
        // Data Accessors
        public static MemberPaymentOptionsDao MemberPaymentOptionsDao { get; set; } = new MemberPaymentOptionsDao();
        public static FlightSearchDao SearchDao { get; set; } = new FlightSearchDao();
        public static MemberTransactionsDao MemberTransactionsDao { get; set; } = new MemberTransactionsDao();
        public static UpcomingTravelsDao UpcomingTravelsDao { get; set; } = new UpcomingTravelsDao();

        public static CountryType GetCounrtyTypeFromCode(string code)
        {
            // Looks up by phone code first. If nothing matches, it falls back to the country whose
            // CountryCode equals the "CountryCode" application resource, or returns null when
            // neither matches.
            var countryType = App.Instance.Countries.FirstOrDefault(c => c.PhoneCountryCode == code);
            if (countryType == null)
            {
                countryType = App.Instance.Countries.FirstOrDefault(c => c.CountryCode == (App.Instance.Resources.TryGetValue("CountryCode", out var value) ? (string)value : string.Empty));
            }
            return countryType;
        }

        public static PhoneNumberType? GetPhoneTypeFromName(string name)
        {
            if (name == null)
                return null;

            // "M" maps to Mobile, "H" to Home and every other non-null code to Business, before a
            // case-insensitive enum parse.
            name = name.Equals("M") ? "Mobile" : name.Equals("H") ? "Home" : "Business";
            var res = System.Enum.TryParse<PhoneNumberType>(name, true, out var pType);
            return res ? pType : default(PhoneNumberType?);
        }
    }
}
