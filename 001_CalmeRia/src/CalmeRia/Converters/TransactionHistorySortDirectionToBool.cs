using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    /// <summary>
    /// True when the sort filter (for example "Entry Date (ASC)") sorts ascending.
    /// </summary>
    public class TransactionHistorySortDirectionToBool : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string filter && filter.ToLower().Contains("(asc)");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
