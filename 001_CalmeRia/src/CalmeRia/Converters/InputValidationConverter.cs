/*
 * Colours an input field by whether it holds a value. A CountryType becomes its name, a string is
 * used as is, and anything else becomes null. Null or empty gives IndianRed; otherwise the result
 * is ForestGreen. An exception is logged, reported to Crashes and returns null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Microsoft.AppCenter.Crashes;
using Melmelor.Air.API.Client;

namespace CalmeRia.Converters
{
	class InputValidationConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			try {
				string valStr = "";
				if (value is CountryType ct) {
					valStr = ct.ToString ();
				} else
					valStr = value as string;
				return string.IsNullOrEmpty (valStr) ? Color.IndianRed : Color.ForestGreen;
			}
			catch (Exception ex) {
				Console.WriteLine ($"Error: {ex.Message}");
				Crashes.TrackError (ex);
				return null;
			}
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
