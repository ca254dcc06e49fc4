using System;
using System.Globalization;
using System.Threading;
using Xamarin.Forms;


namespace CalmeRia.Converters {
	///<summary>
	///Converts a string into lower case and then puts the frist letter of every word into upper case, i.e. HELLO WORLD to Hello World
	///</summary>
	internal class StringFormatConverter:IValueConverter {
		///<inheritdoc/>
		public object Convert(object value,Type targetType,object parameter,CultureInfo culture) {
			// A parameter that is not a string throws on this cast.
			var param = (string)parameter;
			if(!String.IsNullOrEmpty(param) && !String.IsNullOrEmpty((string)value)) {
				if(param.Equals("Capital")) {
					var textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
					// Lowering first is needed because ToTitleCase leaves all-capital words
					// unchanged, so "NEW YORK" becomes "New York".
					var newString = @textInfo.ToTitleCase(((string)value).ToLower());
					return newString;
				}
			}
			// Any parameter other than "Capital" gives an empty string, even for non-empty values.
			return "";
		}

		///<inheritdoc/>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			return (value as string)?.ToUpper();
		}
	}
}
