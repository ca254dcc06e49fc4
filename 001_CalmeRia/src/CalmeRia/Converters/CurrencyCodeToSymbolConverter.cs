/*
 * Turns a bound currency code into its display symbol through ConfigHelper.GetCurrencySymbol;
 * conversion only runs one way.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.Utils;

namespace CalmeRia.Converters
{
	public class CurrencyCodeToSymbolConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is string currencyCode && !string.IsNullOrWhiteSpace (currencyCode))
			return ConfigHelper.GetCurrencySymbol (currencyCode);

			// Null, blank or non-string values pass through unchanged, so the target shows
			// whatever was bound.
			return value;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
