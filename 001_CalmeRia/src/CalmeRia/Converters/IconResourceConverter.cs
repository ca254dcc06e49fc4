using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
	/// <summary>
	/// Builds an embedded FontAwesome SVG resource URI from the icon name. The name must match the
	/// asset file name exactly.
	/// </summary>
	public class IconResourceConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is string icon && !string.IsNullOrWhiteSpace (icon)) {

				return $"resource://CalmeRia.Assets.FontAwesome.{icon}.svg";
			}
			// An empty string rather than null, so image sources get no URI.
			return string.Empty;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
