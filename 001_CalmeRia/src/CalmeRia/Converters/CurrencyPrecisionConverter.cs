/*
 * Formats a bound numeric value with the group-separated "n" format at the app's current currency
 * precision. For example, precision 2 and "1234.5" give "1,234.50" under an en-US culture.
 * ConvertBack returns the same formatted string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
	class CurrencyPrecisionConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var strDef = string.Format ("n{0}", (App.Current as App).CurrentCurrencyPrecision);
			// Parsing goes through ToString and the thread's current culture, not the culture
			// argument. When parsing fails, result is 0, so the output is "0".
			bool success = double.TryParse (value.ToString(), out var result);
            if (!success)
                return result.ToString ("n0");
			return result.ToString (strDef);
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var strDef = string.Format ("n{0}", (App.Current as App).CurrentCurrencyPrecision);
			bool success = double.TryParse (value.ToString(), out var result);
            if (!success)
                return result.ToString("n0");
			return result.ToString (strDef);
		}
	}
}
