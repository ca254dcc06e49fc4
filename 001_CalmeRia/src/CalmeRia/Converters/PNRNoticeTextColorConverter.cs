/*
 * Chooses a banner text colour from a PNR status: Reserved uses BannerTextColor and every other
 * status uses BannerTextColorAlternate. Both keys must exist in the application resources, or
 * black is returned. The value must be a PNRStatusType because it is cast directly.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Melmelor.Air.API;

namespace CalmeRia.Converters
{
	class PNRNoticeTextColorConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var status = (PNRStatusType) value;

			if (App.Instance.Resources.TryGetValue ("BannerTextColor", out var colorNoticeText) &&
				App.Instance.Resources.TryGetValue ("BannerTextColorAlternate", out var colorText)) {
				switch (status) 
				{
					case PNRStatusType.Reserved:
						return ((Color) colorNoticeText);
					default:
						return ((Color) colorText);
				}
			}
			return Color.Black;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
