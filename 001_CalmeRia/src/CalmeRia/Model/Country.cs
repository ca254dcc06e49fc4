/*
 * Plain data holder for a country's codes, name, phone country code and serviced flag, with no
 * logic of its own.
 */
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class Country
    {
        public string CountryCode { get; set; }

        public string CountryCodeA3 { get; set; }

        public string CountryCodeN3 { get; set; }

        public string CountryName { get; set; }

        public bool IsServiced { get; set; }

        public string PhoneCountryCode { get; set; }
    }
}
