/*
 * Multiplies a passenger type's total fare by that type's count in the FlightSegmentGroup bound to
 * the parameter view, then formats the result at the app's currency precision. For example, a
 * 120.5 adult fare, 2 adults and precision 2 give "241.00" under an en-US culture. Without a
 * segment group or a code, the text is "0.00".
 */
using System;
using System.Linq;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.Model;
using CalmeRia.Utils;

namespace CalmeRia.Converters
{
	public class PaxCountTotalFareConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			FlightSegmentGroup segGroup = (parameter as View)?.BindingContext as FlightSegmentGroup;
			var paxCode = value as string;
			var CurrentCurrencyPrecision = (App.Current as App).CurrentCurrencyPrecision;

			if (segGroup != null && !string.IsNullOrEmpty (paxCode)) {

				// Any code other than "ADT" or "CHD" takes the infant count.
				var num = paxCode.Equals ("ADT") ? segGroup.NumberOfAdults : paxCode.Equals ("CHD") ? segGroup.NumberOfChildren : segGroup.NumberOfInfants;

				// The first merged fare with the matching passenger code is used. No selected
				// fare, or no match, counts as a fare of 0.
				double fare = (double) (segGroup.SelectedFare?.MergedPaxTypeFare?.Where (ptf => ptf.PassengerCode.Equals (paxCode))?.FirstOrDefault ()?.TotalFare ?? 0);
				var total = fare * num;

				return total.ToString (string.Format("n{0}", CurrentCurrencyPrecision)) ?? "";
			}

			return "0.00";
		}

        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
