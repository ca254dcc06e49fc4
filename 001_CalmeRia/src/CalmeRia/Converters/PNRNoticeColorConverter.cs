/*
 * Chooses a banner background colour from a PNR status. The BannerNotice, BannerWarning and
 * BannerSuccess resources must all exist, or the result is transparent. Reserved maps to the
 * notice colour, Cancelled and Expired to the warning colour, and Ticketed to the success colour.
 * Any other status gives transparent.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Melmelor.Air.API;

namespace CalmeRia.Converters
{
	class PNRNoticeColorConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The value is cast directly, so the binding must supply a PNRStatusType.
			var status = (PNRStatusType) value;

			if (App.Instance.Resources.TryGetValue ("BannerNotice", out var notice) &&
				App.Instance.Resources.TryGetValue ("BannerWarning", out var warning) &&
				App.Instance.Resources.TryGetValue ("BannerSuccess", out var success)) {
				switch (status)
				{
					case PNRStatusType.Reserved:
						return ((Color) notice);
					case PNRStatusType.Cancelled:
						return ((Color) warning);
					case PNRStatusType.Ticketed:
						return ((Color) success);
					case PNRStatusType.Expired:
						return ((Color) warning);
				}
				return Color.Transparent;
			}
			return Color.Transparent;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
