/*
 * Maps a cabin to a color and accepts two kinds of value. A fare model uses a "Secondary"
 * parameter to select a second palette, and non-expandable fares are greyed out. A bare cabin code
 * string always uses the primary palette. Any other value gives black.
 */
using System;
using System.Globalization;
using CalmeRia.Model;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class CabinClassColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var fareModel = value as CabinFaresModel;
            if (fareModel != null)
            {
                var secondary = parameter as string;
                // A non-expandable fare skips the cabin lookup entirely: it gets white with the
                // "Secondary" parameter and gray otherwise.
                if (!fareModel.Expandable)
                    return secondary == "Secondary" ? Color.White : Color.Gray;
                var cabin = fareModel.Cabin;
                if (!string.IsNullOrEmpty(secondary) && secondary.Equals("Secondary"))
                {
                    switch (cabin)
                    {
                        case "Y":
                            return Color.FromRgb(221, 231, 235);
                        case "W":
                            return Color.FromRgb(245, 238, 223);
                        // "J", any unknown code and a null cabin all share one color in both
                        // palettes.
                        case "J":
                        default:
                            return Color.FromRgb(233, 220, 227);
                    }
                }
                switch (cabin) //fallback
                {
                    case "Y":
                        return Color.FromRgb(0, 90, 101);
                    case "W":
                        return Color.FromRgb(167, 120, 20);
                    case "J":
                    default:
                        return Color.FromRgb(151, 0, 78);
                }
            }
            // Plain string values ignore the parameter; this ternary repeats the primary palette's
            // mapping for Y, for W and for everything else.
            var cabinCode = value as string;
            if (cabinCode is string)
            {
                return cabinCode == "Y" ? Color.FromRgb(0, 90, 101) :
                    cabinCode == "W" ? Color.FromRgb(167, 120, 20) :
                    Color.FromRgb(151, 0, 78);
            }
            return Color.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
