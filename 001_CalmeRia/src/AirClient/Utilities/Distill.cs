/*
 * Wraps text as one scalar string plus a list of strings, and lets callers read it back as typed
 * values through implicit conversions. Clean stores blank or whitespace input as null, and the
 * nullable conversions parse with TryParse, giving null on failure instead of throwing. Each typed
 * list conversion turns every stored string into a temporary Distill through the string conversion
 * and then applies the matching scalar conversion, so one bad entry becomes a null element without
 * stopping the rest. The IConvertible members reuse the nullable conversions, and Distill<T>
 * repeats the pattern for enum types.
 */
using AirClient.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AirClient.Utilities
{
    public class Distill : IConvertible
    {
        /// <summary>
        /// _value holds the scalar and _values the list entries; neither field is reassigned after
        /// construction.
        /// </summary>
        private string _value;
        private List<string> _values;

        /// <summary>
        /// An array alone binds here. Whitespace entries become null elements, and the scalar stays
        /// null unless it is given as the second argument.
        /// </summary>
        public Distill(string[] values = null, string value = null)
        {
            _value = Clean(value);
            _values = new List<string>();

            if (values is not null)
            {
                foreach (string value2 in values)
                    _values.Add(Clean(value2));
            }
        }

        /// <summary>
        /// A string alone binds to this constructor, so an instance built from a string has an empty
        /// list, and the list and array conversions below give no elements for it.
        /// </summary>
        public Distill(string value = null, string[] values = null)
        {
            _value = Clean(value);
            _values = new List<string>();

            if (values is not null)
            {
                foreach (string value2 in values)
                    _values.Add(Clean(value2));
            }
        }

        /// <summary>
        /// Empty and whitespace-only strings both map to null, so the conversions below see either
        /// real text or null.
        /// </summary>
        public static string Clean(string value) => string.IsNullOrWhiteSpace(value) ? null : value;

        #region Assigment
        public static implicit operator Distill(string value) => new Distill(value);

        /// <summary>
        /// A string[] argument picks the (string[], string) constructor, so the scalar is null and
        /// the scalar conversions return null or false.
        /// </summary>
        public static implicit operator Distill(string[] values) => new Distill(values);
        #endregion

        #region Retrieval
        public static implicit operator string(Distill my) => my is null ? null : my._value;
        /// <summary>
        /// This returns a copy of the list, while the List&lt;string&gt; conversion below hands out
        /// the stored list itself, so adding to that list changes this instance.
        /// </summary>
        public static implicit operator string[](Distill our) => our is null ? null : our._values.ToArray();
        public static implicit operator List<string>(Distill our) => our is null ? null : our._values;

        /// <summary>
        /// Only true or false, in any letter case, parse; any other text gives null.
        /// </summary>
        public static implicit operator bool?(Distill my) => my is not null && bool.TryParse(my._value, out bool value) ? (bool?)value : null;
        /// <summary>
        /// A null instance gives an empty array here, unlike the string[] conversion, which gives
        /// null, because the list conversion starts from an empty list.
        /// </summary>
        public static implicit operator bool?[](Distill our) => ((List<bool?>)our).ToArray();
        public static implicit operator List<bool?>(Distill our)
        {
            List<bool?> values = new List<bool?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    // The entry becomes a temporary Distill whose scalar is that entry, and adding
                    // it applies the bool? conversion, so the entries true, no and null give true,
                    // null, null.
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        /// <summary>
        /// This is a presence test rather than a parse: any non-blank value is true, so the text
        /// false gives true here while the bool? conversion gives false.
        /// </summary>
        public static implicit operator bool(Distill my) => my is not null && !string.IsNullOrWhiteSpace(my._value);
        public static implicit operator bool[](Distill our) => ((List<bool>)our).ToArray();
        public static implicit operator List<bool>(Distill our)
        {
            List<bool> values = new List<bool>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        /// <summary>
        /// Negative numbers and values above uint.MaxValue fail TryParse and give null.
        /// </summary>
        public static implicit operator uint?(Distill my) => my is not null && uint.TryParse(my._value, out uint value) ? value : (uint?)null;
        public static implicit operator uint?[](Distill our) => ((List<uint?>)our).ToArray();
        public static implicit operator List<uint?>(Distill our)
        {
            List<uint?> values = new List<uint?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        public static implicit operator int?(Distill my) => my is not null && int.TryParse(my._value, out int value) ? value : (int?)null;
        public static implicit operator int?[](Distill our) => ((List<int?>)our).ToArray();
        public static implicit operator List<int?>(Distill our)
        {
            List<int?> values = new List<int?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        /// <summary>
        /// Parsing uses the current culture, so the same text such as 1,5 can give different
        /// results on machines with different separators; the same holds for the DateTime
        /// conversion.
        /// </summary>
        public static implicit operator decimal?(Distill my) => my is not null && decimal.TryParse(my._value, out decimal value) ? value : (decimal?)null;
        public static implicit operator decimal?[](Distill our) => ((List<decimal?>)our).ToArray();
        public static implicit operator List<decimal?>(Distill our)
        {
            List<decimal?> values = new List<decimal?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        public static implicit operator double?(Distill my) => my is not null && double.TryParse(my._value, out double value) ? value : (double?)null;
        public static implicit operator double?[](Distill our) => ((List<double?>)our).ToArray();
        public static implicit operator List<double?>(Distill our)
        {
            List<double?> values = new List<double?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        public static implicit operator DateTime?(Distill my) => my is not null && DateTime.TryParse(my._value, out DateTime value) ? value : (DateTime?)null;
        public static implicit operator DateTime?[](Distill our) => ((List<DateTime?>)our).ToArray();
        public static implicit operator List<DateTime?>(Distill our)
        {
            List<DateTime?> values = new List<DateTime?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }

        public static implicit operator TimeSpan?(Distill my) => my is not null && TimeSpan.TryParse(my._value, out TimeSpan value) ? value : (TimeSpan?)null;
        public static implicit operator TimeSpan?[](Distill our) => ((List<TimeSpan?>)our).ToArray();
        public static implicit operator List<TimeSpan?>(Distill our)
        {
            List<TimeSpan?> values = new List<TimeSpan?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    Distill first = value;
                    values.Add(first);
                }
            }
            return values;
        }
        #endregion

        public TypeCode GetTypeCode() => TypeCode.Object;
        /// <summary>
        /// Each supported To method reads the nullable conversion and falls back to the type's
        /// default, so unparsable text gives false, 0 or DateTime.MinValue. The provider argument
        /// is ignored.
        /// </summary>
        public bool ToBoolean(IFormatProvider provider) => ((bool?)this).GetValueOrDefault();
        /// <summary>
        /// Target types with no matching conversion throw InvalidCastException.
        /// </summary>
        public byte ToByte(IFormatProvider provider) => throw new InvalidCastException();
        public char ToChar(IFormatProvider provider) => throw new InvalidCastException();
        public DateTime ToDateTime(IFormatProvider provider) => ((DateTime?)this).GetValueOrDefault();
        public decimal ToDecimal(IFormatProvider provider) => ((decimal?)this).GetValueOrDefault();
        public double ToDouble(IFormatProvider provider) => ((double?)this).GetValueOrDefault();
        public short ToInt16(IFormatProvider provider) => throw new InvalidCastException();
        public int ToInt32(IFormatProvider provider) => ((int?)this).GetValueOrDefault();
        public long ToInt64(IFormatProvider provider) => throw new InvalidCastException();
        public sbyte ToSByte(IFormatProvider provider) => throw new InvalidCastException();
        public float ToSingle(IFormatProvider provider) => throw new InvalidCastException();
        public string ToString(IFormatProvider provider) => (string)this;

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            // Only Nullable<T> targets are matched, first by the generic type's name and then by
            // the argument's simple name. For example, typeof(int?) reaches the Int32 case, and
            // the text 42 gives 42, while a plain int target returns null.
            if (conversionType.IsGenericType && conversionType.GetGenericArguments().Length == 1 && conversionType.Name == "Nullable`1")
            {
                switch (conversionType.GetGenericArguments()[0].Name)
                {
                    case "String":
                        return (string)this;
                    case "Boolean":
                        return (bool?)this;
                    case "Double":
                        return (double?)this;
                    case "DateTime":
                        return (DateTime?)this;
                    case "Decimal":
                        return (decimal?)this;
                    case "Int32":
                        return (int?)this;
                    case "UInt32":
                        return (uint?)this;

                }
            }
            return null;
        }

        public ushort ToUInt16(IFormatProvider provider) => throw new InvalidCastException();
        public uint ToUInt32(IFormatProvider provider) => ((uint?) this).GetValueOrDefault();
        public ulong ToUInt64(IFormatProvider provider) => throw new InvalidCastException();
    }



    /// <summary>
    /// Generic counterpart that parses the stored text as a member of the enum type T; instances
    /// are built through the string conversions below.
    /// </summary>
    public class Distill<T> where T : struct
    {
        private string _value;
        private List<string> _values;

        #region Assigment
        /// <summary>
        /// An instance built this way has an empty list, so the List&lt;T?&gt; conversion gives no
        /// elements for it.
        /// </summary>
        public static implicit operator Distill<T>(string value) => new Distill<T> { _value = Distill.Clean(value), _values = new List<string>() };

        /// <summary>
        /// Entries are stored without Clean, but each one passes through the string conversion when
        /// read, which cleans it then. _value stays null, so the T? conversion gives null.
        /// </summary>
        public static implicit operator Distill<T>(string[] values)
        {
            Distill<T> dis = new Distill<T> { _values = new List<string>() };
            if (values is not null)
            {
                foreach (string value in values)
                    dis._values.Add(value);
            }
            return dis;
        }
        #endregion

        #region Retrieval
        /// <summary>
        /// Enum.TryParse is case-sensitive here and also accepts numeric text, so the text 2 yields
        /// (T)2 even when no member has that value.
        /// </summary>
        public static implicit operator T?(Distill<T> my) => my is not null && Enum.TryParse(my._value, out T value) ? new T?(value) : null;
        public static implicit operator List<T?>(Distill<T> our)
        {
            List<T?> values = new List<T?>();
            if (our is not null)
            {
                foreach (var value in our._values)
                {
                    // Each entry becomes a temporary Distill<T> and then a T?, so an entry that
                    // matches no member gives a null element.
                    Distill<T> first = value;
                    values.Add(first);
                }
            }
            return values;
        }
        #endregion
    }
}
