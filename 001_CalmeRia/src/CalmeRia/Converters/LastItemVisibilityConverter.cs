/*
 * Reports whether a bound item is not the last one in the bindable item source of the StackLayout
 * passed as the parameter. The last item, compared through its Equals, gives false, and every
 * other item gives true. A source that is not an IEnumerable<object> gives true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    internal class LastItemVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var items = BindableLayout.GetItemsSource(parameter as StackLayout);

            if (items is IEnumerable<object> list)
            {
                return !list.LastOrDefault().Equals(value);
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
