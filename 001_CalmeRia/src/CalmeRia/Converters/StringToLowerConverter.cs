/*
 * One-way display converter: any value becomes text through ToString and is then lowered.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    /// <summary>
    /// The value as lower-case text; null stays null.
    /// </summary>
    public class StringToLowerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ToLower uses the current culture, not the culture argument passed to the converter.
            return value?.ToString().ToLower();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
