/*
 * Picks an ancillary cell's background from a multi-binding of a selected flag and an available
 * flag. All three candidate colors are resolved from application resources before any decision is
 * made.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    public class AncillaryBackgroundColorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var seatColor = App.Instance.Resources.TryGetValue("SelectedAncillaryColor", out var seatColorValue) ? (Color)seatColorValue : Color.White;
            var availableColor = App.Instance.Resources.TryGetValue("AncillaryBackgroundColor", out var availableColorValue) ? (Color)availableColorValue : Color.White;
            var unavailableColor = App.Instance.Resources.TryGetValue("UnavailableSeatColor", out var unavailableColorValue) ? (Color)unavailableColorValue : Color.LightGray;
            // A null in either slot, such as before both bindings have delivered, falls back to
            // the available color.
            if (values[0] == null || values[1] == null)
                return availableColor;
            if (values.Length == 2)
            {
                var selected = (bool)values[0];
                var available = (bool)values[1];
                // Selection outranks availability, so a selected but unavailable item still gets
                // the selected color.
                if (selected) return seatColor;
                return available ? availableColor : unavailableColor;
            }
            // Three or more non-null leading values end up here as the unavailable color.
            return unavailableColor;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
