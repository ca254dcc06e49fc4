/*
 * String-formatting helpers, plus a field tree built from XML in which each element gives one key
 * and value and its child elements become sub-fields.
 */
using AirClient.Utilities;
using System;
using System.Linq;
using System.Xml.Linq;

namespace AirClient.Utilities
{
    public static class ReservationExtensions
    {
        /// <summary>
        /// Places text in the {0} slot, so "abc".Wrap("[{0}]") gives "[abc]"; null on either side
        /// gives null.
        /// </summary>
        public static string Wrap(this string text, string format) => format is not null && text is not null ? string.Format(format, text) : null;

        /// <summary>
        /// A bare format such as N2 becomes {0:N2}, so "N2".Apply(3.5m) gives 3.50 where the
        /// decimal separator is a point; no arguments or a null first argument give null.
        /// </summary>
        public static string Apply(this string format, params object[] args) => format is not null && args.Length > 0 && args[0] is not null ? string.Format(format.Contains("{") ? format : $"{{0:{format}}}", args) : null;
    }





    public class StaticLoaderField
    {
        public string Key;
        public Utilities.Distill Value;

        public bool HasSubFields => SubFields.NullIfEmpty() is not null;
        public System.Collections.Generic.List<StaticLoaderField> SubFields;

        /// <summary>
        /// Loads all available fields from the XML field type, inheriting the parent's format.
        /// </summary>
        public StaticLoaderField(XElement xE, string format = null)
        {
            if (xE is null) return;

            {
                format = format ?? (string) xE.Attribute("format");
            }

            Key = (string)xE.Attribute("key") ?? xE.Name.LocalName;
            // Element text is read only for leaf elements, and a value attribute takes precedence
            // over it.
            Value = (string)xE.Attribute("value") ?? (!xE.HasElements ? xE.Value : null);

            if (xE.HasElements)
                SubFields = xE.Elements().Select(xSE => new StaticLoaderField(xSE, format)).Where(slf => !string.IsNullOrWhiteSpace(slf.Key)).ToList();
        }

        public override string ToString() => $"{Key}: \"{(string)Value}\"";
    }
}
