/*
 * Reformats a day/month/year date string into a short month-name form for display. It returns an
 * empty string when the value is null, is not a string or does not match the exact pattern.
 */
using Xamarin.Forms;
using System;
using System.Globalization;

namespace CalmeRia.Converters
{
    public class ResponseDateConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                string dateString = (string)value;

                DateTime newDate = DateTime.ParseExact(
                    dateString,
                    "dd/MM/yyyy",
                    CultureInfo.InvariantCulture);

                // The month becomes an abbreviated name, the day keeps two digits and the year
                // four. The month name follows the current thread culture, not the culture
                // argument.
                string formattedDate = newDate.ToString("MMM dd, yyyy");

                return formattedDate;
            }
            catch
            {
                return String.Empty;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
