using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    public class AncillaryTextDecorationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //when booked seat of one pax is shown on behalf of other pax then text should cross out
            return (bool)value ? TextDecorations.None : TextDecorations.Strikethrough;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
