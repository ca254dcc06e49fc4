/*
 * Returns the InvalidColor resource for a negative number and PrimaryColor otherwise, so -5 maps
 * to InvalidColor and 0 to PrimaryColor. If either resource is absent, the result is transparent.
 * The value is unboxed as int, so the binding must supply one.
 */
using System;
using System.Globalization;
using CalmeRia.Utils;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class NegativeNumberColorConverter : IValueConverter
	{
        public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
        {
			if (Application.Current.Resources.TryGetValue ("PrimaryColor", out var color) && 
				Application.Current.Resources.TryGetValue ("InvalidColor", out var invalidColor)) 
			{
				return ((int)value < 0) ? invalidColor : color;
			}
			return Color.Transparent;
        }

        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException ();
        }
    }
}
