using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    /// <summary>
    /// True (visible) unless the value is null or an empty string.
    /// </summary>
    public class NullToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && !(value is string text && text.Length == 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
