/*
 * Sums a PaxTypeFare's total taxes and fees and formats the sum at the app's currency precision.
 * For example, 12.5 and 3.25 at precision 2 give "15.75". A value that is not a PaxTypeFare
 * returns the int 0.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Melmelor.Air.API.Client;

namespace CalmeRia.Converters
{
	class PaxTypeFareTaxesAndFeesConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is PaxTypeFare) {
				var paxTypeFare = value as PaxTypeFare;

				var totalTax = (value is PaxTypeFare) ? paxTypeFare.TotalTaxes : (decimal?) null;
				var totalFee = (value is PaxTypeFare) ? paxTypeFare.TotalFees : (decimal?) null;
				// This is a nullable addition: if either total is null, the sum is null and the
				// converter returns null.
				var totalTaxAndFee = totalTax + totalFee;

				return (totalTaxAndFee).HasValue ? ((decimal)totalTaxAndFee).ToString (string.Format("n{0}", (App.Current as App).CurrentCurrencyPrecision)) : null;
			}
			else {
				return 0;
			}
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
