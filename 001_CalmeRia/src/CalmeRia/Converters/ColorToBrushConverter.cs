/*
 * Wraps a bound Color in a new SolidColorBrush so that color values can feed brush-typed
 * properties.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class ColorToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Color col)
            {
                return new SolidColorBrush(col);
            }
            // Null or any non-Color value yields the shared black brush.
            return Brush.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
