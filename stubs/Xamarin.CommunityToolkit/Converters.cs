// Stands in for the Xamarin.CommunityToolkit.Converters the app's XAML and pages use: each converts as its name says.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// Value converters for bindings. Only InvertedBoolConverter converts back, by inverting again,
    /// and every other ConvertBack throws NotSupportedException.
    /// </summary>
    public class InvertedBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is bool b ? !b : throw new ArgumentException("Value is not a bool", nameof(value));

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
    }

    public class IsNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value == null || value as string == string.Empty;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class IsNotNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value == null || value as string == string.Empty);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class ListIsNullOrEmptyConverter : IValueConverter
    {
        /// <summary>
        /// A value that is neither null nor an IEnumerable gives true here, and false in
        /// ListIsNotNullOrEmptyConverter, whereas the toolkit's list converters throw
        /// ArgumentException for it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !((value as IEnumerable)?.GetEnumerator().MoveNext() ?? false);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class ListIsNotNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            (value as IEnumerable)?.GetEnumerator().MoveNext() ?? false;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class EqualConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Equals(value, parameter);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class NotEqualConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !Equals(value, parameter);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public enum TextCaseType { None, Upper, Lower }

    public class TextCaseConverter : IValueConverter
    {
        public TextCaseType Type { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is string text
            ? Type switch { TextCaseType.Upper => text.ToUpperInvariant(), TextCaseType.Lower => text.ToLowerInvariant(), _ => text }
            : value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class ItemSelectedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as SelectedItemChangedEventArgs)?.SelectedItem;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public enum MultiBindingCondition { None, All, Any }

    public class VariableMultiValueConverter : IMultiValueConverter
    {
        public MultiBindingCondition ConditionType { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var trues = values?.Count(v => v is true) ?? 0;
            return ConditionType switch
            {
                MultiBindingCondition.All => values != null && trues == values.Length,
                MultiBindingCondition.Any => trues > 0,
                _ => trues == 0,
            };
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
