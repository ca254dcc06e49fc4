/*
 * Translates a one-letter cabin code into a display name.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    class CabinClassNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string value becomes null here and so also reaches the default branch.
            var cabinCode = value as string;
            switch (cabinCode)
            {
                case "Y":
                    return "Economy";
                case "W":
                    return "Premium";
                case "J":
                    return "Business";
                // Null, empty or any unrecognized code is shown as Business, the same as "J".
                default:
                    return "Business";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
