/*
 * Colours a flight-status string by comparing it case-insensitively with fixed status words. "On
 * Time" uses the PrimaryColor resource. "Departed", "Arrived", "Early" and "OK" use ValidColor.
 * Anything else, including an empty string, uses InvalidColor. Each branch falls back to a
 * hard-coded colour (black, lime green or dark red) when its resource key is absent.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
	class FlightStatusColorConverter: IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null or non-string value becomes an empty string and falls through to InvalidColor.
			var flightStatus = value as string ?? string.Empty;

			if (flightStatus.Equals("On Time", StringComparison.InvariantCultureIgnoreCase)) {

				if (App.Instance.Resources.TryGetValue("PrimaryColor", out var color)) {
					// The resource value is cast, so the entry under this key must be a Color.
					return ((Color)color);
				} else {
					return Color.Black;
				}
			}
			else if (flightStatus.Equals("Departed", StringComparison.InvariantCultureIgnoreCase) || 
				flightStatus.Equals("Arrived", StringComparison.InvariantCultureIgnoreCase) || 
				flightStatus.Equals("Early", StringComparison.InvariantCultureIgnoreCase) ||
				flightStatus.Equals("OK", StringComparison.InvariantCultureIgnoreCase)) {

				if (App.Instance.Resources.TryGetValue("ValidColor", out var color)) {
					return ((Color) color);
				} else {
					return Color.LimeGreen;
				}
			}
			else {

				if (App.Instance.Resources.TryGetValue("InvalidColor", out var color)) {
					return ((Color) color);
				} else {
					return Color.DarkRed;
				}
			}
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
