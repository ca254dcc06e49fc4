/*
 * Supplies the list of title options for a passenger picker. When ConfigHelper.Airline is "UN",
 * the GenderPickerOptions resource is returned for every passenger type. Otherwise the passenger
 * code selects the resource: "ADT" gives adult titles, "CHD" child titles and "INF" infant titles.
 * An absent resource, an unknown code or a non-string value gives an empty string array. Resource
 * entries are returned as stored, without a type check.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.CustomControl;

namespace CalmeRia.Converters
{
	public class PaxCodeToTitlesArrayConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{

			if (CalmeRia.Utils.ConfigHelper.Airline.Equals ("UN"))
			{
                if (App.Instance.Resources.TryGetValue("GenderPickerOptions", out var res))
                {
                    return res;
                }
                else
                {
                    return Array.Empty<string>();
                }
            }
			else
			{
				if (value is string paxCode) {
					switch (paxCode) {
						case "ADT":
							if (App.Instance.Resources.TryGetValue ("PassengerAdultTitles", out var adulttitles)) {
								return adulttitles;
							}
							return Array.Empty<string>();
						case "CHD":
							if (App.Instance.Resources.TryGetValue ("PassengerChildTitles", out var childtitles)) {
								return childtitles;
							}
							return Array.Empty<string>();
						case "INF":
							if (App.Instance.Resources.TryGetValue ("PassengerInfantTitles", out var infanttitles)) {
								return infanttitles;
							}
							return Array.Empty<string>();
					}
				}

				return Array.Empty<string>();
			}
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}
	}
}
