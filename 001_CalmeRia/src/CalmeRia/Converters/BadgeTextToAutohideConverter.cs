/*
 * Formats a badge count for display: a positive integer string gains a leading plus sign, and
 * anything else collapses to the text "0".
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    public class BadgeTextToAutohideConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            const string defaultValue = "0";
            var text = value as string;

            // For example, "3" gives "+3", while null, empty, "abc", "0" and "-2" all give "0".
            if (text is string && !string.IsNullOrEmpty(text) && int.TryParse(text, out var count) && count > 0)
            {
                return "+" + text;
            }
            else
            {
                return defaultValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
