/*
 * Turns a date string into display text for a binding, with the converter parameter choosing the
 * output format. The text before any '+' is parsed with DateTime.Parse, which uses the thread's
 * current culture and not the culture argument, and is then reformatted.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters {
	///<summary>
	///Date converter that converts a Melmelor GMT date time string depending on the params given
	///</summary>
	internal class ResponseDateConverter:IValueConverter {
		///<inheritdoc/>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			// A null, empty or non-string value gives an empty string.
			if (!String.IsNullOrEmpty(value as string)) {
				// Keeps only the text before the first '+', so "yyyy-MM-ddTHH:mm:ss+hh:mm" becomes
				// "yyyy-MM-ddTHH:mm:ss"; a negative offset has no '+' and stays in.
				var dateString = (value as string).Split('+')[0]; // somehow even though melmelor gives us GMT dates, we get a weird issue where it times one by 2 for some reason on the API
				var param = parameter as string;
				if (!String.IsNullOrEmpty(param) && param.Equals("Date")) {
					return DateTime.Parse(dateString).ToString("MMMM dd");
				} else if (!String.IsNullOrEmpty(param) && param.Equals("DateFancy")) {
					return DateTime.Parse(dateString).ToString("dddd, dd-MMMM");
				} else if (!String.IsNullOrEmpty(param) && param.Equals("DateWithYear")) {
					return DateTime.Parse(dateString).ToString("dd MMMM, yyyy");
				} else if (!String.IsNullOrEmpty(param) && param.Equals("DateWithTime")) {
					// Keeps the first 19 characters, the length of "yyyy-MM-ddTHH:mm:ss", which
					// drops fractional seconds or a negative offset; a shorter string throws.
					return DateTime.Parse(dateString.Substring(0, 19)).ToString("h:mmtt dd MMMM, yyyy");
				} else if (!String.IsNullOrEmpty(param) && param.Equals("DayName")) {
					return DateTime.Parse(dateString).ToString("dddd").ToUpper();
				} else if (!String.IsNullOrEmpty(param) && param.Equals("dd-MMM")) {
					return DateTime.Parse(dateString.Substring(0, 19)).ToString("dd-MMM");
				}
				else if (!String.IsNullOrEmpty(param) && param.Equals("HourMinute")) {
					return DateTime.Parse(dateString).ToString("h:mmtt");
				}
				else if (!String.IsNullOrEmpty(param) && param.Equals("HourMinuteZone")) {
					return DateTime.Parse(dateString).ToString("h:mmtt zzz");
				}
				else if (!String.IsNullOrEmpty(param) && param.Equals("dd-MMM-yyyy")) {
					// For this branch and the next two, the parameter text itself is the format
					// string.
					return DateTime.Parse(dateString).ToString(param);
				}
				else if (!String.IsNullOrEmpty(param) && param.Equals("dddd, d-MMM-yyyy")) {
					return DateTime.Parse(dateString).ToString(param);
				}
				else if (!String.IsNullOrEmpty(param) && param.Equals("ddd dd-MMM")) {
					return DateTime.Parse(dateString).ToString(param);
				} else {
					// A missing or unrecognised parameter falls back to this format.
					return DateTime.Parse(dateString).ToString("dd-MMM-yyyy");
				}
			} else return "";
		}

		///<inheritdoc/>
		public object ConvertBack(object value,Type targetType,object parameter,CultureInfo culture) {
		  // The value is returned as it is, with no parsing.
		  return value;
		}
	}
}
