/*
 * Formats a minute count by integer division and remainder: for example, 135 becomes "2h 15m".
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    /// <summary>
    /// A duration in minutes (for example JourneyDuration) as "{hours}h {minutes}m".
    /// </summary>
    public class FlightTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToInt32 accepts numbers and numeric strings and turns null into 0, which
            // formats as "0h 0m"; -75 gives "-1h -15m".
            var minutes = System.Convert.ToInt32(value);
            return string.Format("{0}h {1}m", minutes / 60, minutes % 60);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
