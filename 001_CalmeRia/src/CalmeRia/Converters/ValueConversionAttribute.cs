/*
 * Declares an attribute for classes, repeatable per class, with a settable ParameterType.
 */
using System;

namespace CalmeRia.Converters {
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ValueConversionAttribute:Attribute {
		public ValueConversionAttribute(Type input,Type output) {
		}
		public Type ParameterType { get; set; }
	}
}
