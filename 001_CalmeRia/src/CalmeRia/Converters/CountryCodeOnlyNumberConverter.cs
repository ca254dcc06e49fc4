/*
 * Renders a CountryType's phone code prefixed with a plus sign.
 */
using System;
using System.Globalization;
using CalmeRia.Database;
using Melmelor.Air.API.Client;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class CountryCodeOnlyNumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and any other type give an empty string; a CountryType whose PhoneCountryCode
            // is null or empty still yields just "+".
            if (value is CountryType)
            {
                CountryType countryType = value as CountryType;
                return "+" + countryType.PhoneCountryCode;
            }
            else
                return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
