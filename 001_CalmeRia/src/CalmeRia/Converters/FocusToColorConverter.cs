/*
 * Maps a bound focus flag to a colour, with the parameter string choosing the style. "Label" reads
 * TabTitleFocused or TabTitleNotFocused from the application resources. "BG" gives light grey or
 * transparent. Any other parameter gives a fixed hex colour or transparent. The bound value is
 * cast to bool, so it must be one.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class FocusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
			if (null != (string)parameter && parameter.Equals("Label"))
            {
                var key = (bool)value ? "TabTitleFocused" : "TabTitleNotFocused";
                return Application.Current.Resources.TryGetValue(key, out var color) ? color : Application.Current.Resources[key];
            }
			else if(null != (string)parameter && parameter.Equals("BG")) 
			{
				return (bool)value ? Color.LightGray : Color.Transparent;
			}
            return (bool)value ? Color.FromHex("dfb8c2") : Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
