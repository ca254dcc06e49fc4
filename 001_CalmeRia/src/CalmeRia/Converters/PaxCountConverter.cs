/*
 * Reads the passenger count for a code from the FlightSegmentGroup bound to the view passed as the
 * parameter. "ADT" gives adults, "CHD" children, "INF" infants, and any other code 0.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.Model;
using CalmeRia.CustomControl;

namespace CalmeRia.Converters
{
	class PaxCountConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var paxCode = value as string;
			var segGroup = (parameter as View).BindingContext as FlightSegmentGroup;

			// The switch yields int?, so a known code with no FlightSegmentGroup returns null
			// rather than 0.
			var num = paxCode switch
			{
				"ADT" => segGroup?.NumberOfAdults,
				"CHD" => segGroup?.NumberOfChildren,
				"INF" => segGroup?.NumberOfInfants,
				_ => 0
			};

			return num;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
