/*
 * Turns an availability flag into either a background color or a caption, depending on whether a
 * converter parameter is supplied. Colors come from application resources, with built-in
 * fallbacks.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class AncillaryAvailabilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value must be a boxed bool; null or any other type makes this cast throw.
            var isAvailable = (bool)value;
            if(parameter == null)
            {
                var availableColor = App.Instance.Resources.TryGetValue("AncillaryBackgroundColor", out var availableColorValue) ? (Color)availableColorValue : Color.White;
                var unavailableColor = App.Instance.Resources.TryGetValue("UnavailableSeatColor", out var unavailableColorValue) ? (Color)unavailableColorValue : Color.LightGray;
                return isAvailable ? availableColor : unavailableColor;
            }
            else
            {
                // In caption mode, true gives a newline and then the parameter text, and false
                // gives a newline and then the fixed unavailable text.
                return isAvailable ? "\n" + (parameter as string) : "\nnot available";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
