using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.CustomControl;

namespace CalmeRia.Converters
{
    /// <summary>
    /// Text colour of a calendar day: MutedColor for past days and days of another month than the one the picker (the parameter) shows, TextColor otherwise.
    /// </summary>
    public class DateColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var day = (CalendarRangePicker.CalendarPickerDate)value;
            var picker = (CalendarRangePicker)parameter;
            var muted = day.Date.Date < picker.PresentDate.Date || day.Date.Month != picker.ShownDate.Month;
            var key = muted ? "MutedColor" : "TextColor";
            return Application.Current.Resources.TryGetValue(key, out var color) ? color : Application.Current.Resources[key];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
