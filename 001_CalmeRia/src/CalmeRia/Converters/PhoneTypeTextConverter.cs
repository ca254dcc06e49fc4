/*
 * Turns a PhoneNumberType into display text. Business uses the PhoneTypeBusinessDisplayName
 * resource when it exists as a non-empty string, and its enum name otherwise. Every other type
 * shows its enum name, and a value that is not a PhoneNumberType gives an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Essentials;
using Melmelor.Air.API;
using CalmeRia.Utils;

namespace CalmeRia.Converters
{
	class PhoneTypeTextConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is PhoneNumberType pType) {

				switch (pType) {
					case PhoneNumberType.Business:
						var valueExist=	(App.Instance.Resources.TryGetValue ("PhoneTypeBusinessDisplayName", out var symbol) && symbol is string);
						if (valueExist)
						{
							var strValue = symbol as string;
							if (!string.IsNullOrEmpty(strValue))
								return strValue;
							return pType.ToString();
						}
						return pType.ToString ();
					default:
						return pType.ToString ();
				}
			}
			return string.Empty;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
