using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace CalmeRia.Converters {
	///<summary>
	///Converts an array of values to a bool, returns true if any of the values are true and are not null, if no values are true the result is false
	///</summary>
	public class SMSUpdatesIsVisibleMultiConverter: IMultiValueConverter {
		///<inheritdoc/>
		public object Convert(object[] values,Type targetType,object parameter,CultureInfo culture) => values.Where(value => value != null).Any(value => (bool)value);

		///<inheritdoc/>
		public object[] ConvertBack(object value,Type[] targetTypes,object parameter,CultureInfo culture) {
			throw new NotImplementedException();
		}
	}
}
