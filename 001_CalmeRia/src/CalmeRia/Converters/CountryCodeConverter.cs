using System;
using System.Globalization;
using CalmeRia.Database;
using Melmelor.Air.API.Client;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class CountryCodeConverter : IValueConverter
    {
        /// <summary>
        /// The value is expected to be a CountryType. "Code" returns its phone country code and
        /// "Country" returns its country name.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Country Code with Name "United States (+1)" is returned in full country type object Data.GetCounrtyTypeFromCode(value as string)
            var countryTypeCode = value as CountryType;

            // value is a parameter string and is either Code or Country
            if (!string.IsNullOrEmpty(parameter as string) && parameter.Equals("Code"))
            {
                return countryTypeCode?.PhoneCountryCode;
            }
            else if (!string.IsNullOrEmpty(parameter as string) && parameter.Equals("Country"))
            {
                return countryTypeCode?.CountryName;
            }
            else if (value != null)
            {
                return $"{countryTypeCode.CountryName} (+{countryTypeCode.PhoneCountryCode})";
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
