/*
 * Formats a RefundChangeTextRule for display as its PreText, Quote and an optional airline-fee
 * suffix, separated by spaces. A null value gives an empty string, and a value of another type is
 * returned unchanged.
 */
using Xamarin.Forms;
using System;
using System.Globalization;
using CalmeRia.Model;

namespace CalmeRia.Converters
{
    public class RefundChangeTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return String.Empty;

            try
            {
                var rules = (RefundChangeTextRule)value;

                string offSet;
                // Without an Offset the suffix is empty, so the result still ends with the space
                // that follows Quote.
                if (rules.Offset != null)
                {
                    offSet = $"Airline Fee - {rules.Offset}";
                }
                else
                {
                    offSet = String.Empty;
                }

                string finalString = $"{rules.PreText} {rules.Quote} {offSet}";

                return finalString;
            }
            catch
            {
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
