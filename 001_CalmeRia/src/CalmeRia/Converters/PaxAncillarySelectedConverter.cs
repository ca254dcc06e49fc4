/*
 * Tells whether a passenger's seat data holds a selected ancillary whose ItemCode equals the
 * converter parameter. A value that is not PassengerSeatData, or that has no selection list, gives
 * false. Matching uses ItemCode.Equals against the parameter string.
 */
using System;
using System.Globalization;
using System.Linq;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using CalmeRia.Model;

namespace CalmeRia.Converters
{
	public class PaxAncillarySelectedConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var seatData = value as PassengerSeatData;
            var anciSelections = seatData?.AncillarySelections;
            
            var ancillaryItemCode = parameter as string;

			return anciSelections is { } ? anciSelections
				.Any (selection => selection.ItemCode.Equals (ancillaryItemCode) && selection.IsSelected) : false;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
