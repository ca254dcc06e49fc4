/*
 * Turns an IDDocumentType into display text. NationalID uses the NationalIDValue resource when it
 * is non-blank, and "National ID" when the entry exists but is blank. If the key is absent, the
 * break leads to an empty string. Other types show their enum name, and non-enum values give an
 * empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Essentials;
using Melmelor.Air.API;
using CalmeRia.Utils;

namespace CalmeRia.Converters
{
	class IDDocumentTypeTextConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is IDDocumentType idType) {

				switch (idType) {
					case IDDocumentType.NationalID:
						if (App.Instance.Resources.TryGetValue("NationalIDValue", out var symbol)) {
							if (!string.IsNullOrWhiteSpace ((string) symbol))
								return symbol;
							return "National ID";
						}
						break;
					default:
						return idType.ToString () ?? string.Empty;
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
