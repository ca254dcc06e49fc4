/*
 * Pads a bound flight number to at least three digits with the D3 format, so an int 7 becomes
 * "007". If formatting throws, the value and message are logged, the exception is reported to App
 * Center Crashes, and an empty string is shown.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;

namespace CalmeRia.Converters
{
	class FlightNumberFormatter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			try {
				var flightNum = value;
				return string.Format("{0:D3}", flightNum);
			} catch (Exception ex) {
				ConsoleEx.Error ($"Error formatting Flight Number {value}");
				ConsoleEx.Error ($"{ex.Message ?? ""}");
				Crashes.TrackError (ex);
				return "";
			}
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
