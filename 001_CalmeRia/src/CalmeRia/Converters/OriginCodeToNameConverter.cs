/*
 * One-way display converter that hands the bound code to OriginCodeToName.GetName and returns its
 * result.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.Utils;

namespace CalmeRia.Converters
{
    /// <summary>
    /// The city name of an airport code, from OriginCodeToName.
    /// </summary>
    public class OriginCodeToNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Through the as cast, a value that is not a string reaches GetName as null.
            return OriginCodeToName.GetName(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
