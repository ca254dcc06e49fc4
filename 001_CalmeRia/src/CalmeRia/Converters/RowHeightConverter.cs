using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalmeRia.Converters {
	///<summary>
	///Converts boolean values to a GridLength or returns a zero height depending on the param value
	///</summary>
	internal class RowHeightConverter:IValueConverter {
		///<inheritdoc/>
		public object Convert(object value,Type targetType,object parameter,CultureInfo culture) {
			// True only when the parameter is exactly "Invert"; null or other parameters leave it
			// false.
			var invert = ((parameter as string)?.Equals("Invert")).GetValueOrDefault();
			// A null value gives the opposite of the normal result: zero height, or one star when
			// inverted.
			if(value == null)
				return invert?new GridLength(1,GridUnitType.Star):new GridLength(0);
			else if(((value is bool && (bool)value) || (!String.IsNullOrEmpty(value as string))) != invert)
				return new GridLength(1,GridUnitType.Star);
			else
				return new GridLength(0);
		}

		///<inheritdoc/>
		public object ConvertBack(object value,Type targetType,object parameter,CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
