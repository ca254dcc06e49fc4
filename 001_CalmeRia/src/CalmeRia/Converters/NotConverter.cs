/*
 * Inverts a bound bool; ProvideValue returns this instance, so XAML can use it inline as a markup
 * extension without declaring a resource.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Converters
{
    /// <summary>
    /// The negation of a bool; used as a markup extension.
    /// </summary>
    public class NotConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed bool; null or any other type fails on the unboxing cast.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
