using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters {
	///<summary>
	///Converts a string into a colour based on what it contains, if the string contains depart then the colour gets set to gray, otherwise its set to black
	///</summary>
	internal class TargetNullColorConverter:IValueConverter {
		///<inheritdoc/>
		public object Convert(object value,Type targetType,object parameter,CultureInfo culture){
			var text = value as string;
			// A null or non-string value stays black; the match is case-sensitive, so "depart"
			// stays black.
			return text != null && text.Contains("Depart")?Color.DarkGray:Color.Black;
		}

		///<inheritdoc/>
		public object ConvertBack(object value,Type targetType,object parameter,CultureInfo culture){
				throw new NotImplementedException();
		}
	}
}
