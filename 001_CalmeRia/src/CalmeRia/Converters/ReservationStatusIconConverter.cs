/*
 * Shows a single icon-font glyph for a waitlisted flight reservation and an empty string for every
 * other status. The value is cast directly, so it must be a FlightReservationStatusCode.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Melmelor.Air.API;

namespace CalmeRia.Converters
{
	class ReservationStatusIconConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var status = (FlightReservationStatusCode) value;
			if (status == FlightReservationStatusCode.WAITLISTED)
				return "\uF017";
			else 
				return "";
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
