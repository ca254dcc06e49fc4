using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    /// <summary>
    /// True when the sort filter (for example "Flight Date (DESC)") sorts by the column named in the parameter.
    /// </summary>
    public class CurrentTransactionHistorySortColumnToBool : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string filter && parameter is string column && filter.Contains(column);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
