/*
 * Turns a bound list of strings into one display string, passing each entry through
 * Helper.ConvertMinutesToHours and joining the results with " / "; the conversion only works one
 * way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    public class FlightsDurationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var hoursList = (List<string>)value;
            var accumulatedString = string.Empty;
            for (var i = 0; i < hoursList.Count; i++)
            {
                var hour = Helper.ConvertMinutesToHours(hoursList[i]);
                accumulatedString += hour;

                // The separator goes only between entries, so three entries give "x / y / z" and
                // an empty list gives an empty string.
                if (i != hoursList.Count - 1)
                {
                    accumulatedString += " / ";
                }
            }

            return accumulatedString;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
