/*
 * Lets Json.NET read layout options by name: ReadJson looks the token's text up among the public
 * static fields of LayoutOptions, ignoring case, so "centerandexpand" finds CenterAndExpand.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace CalmeRia.Converters
{
    /// <summary>
    /// Reads a LayoutOptions from its name ("Start", "CenterAndExpand", ...); another name gives the default.
    /// </summary>
    public class JsonLayoutOptionsConverter : JsonConverter
    {
        /// <summary>
        /// With writing turned off, Json.NET serializes LayoutOptions by its own rules and never
        /// calls WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => objectType == typeof(LayoutOptions);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var name = reader.Value as string;
            // A null, empty or non-string token value skips the lookup.
            var field = string.IsNullOrEmpty(name) ? null : typeof(LayoutOptions).GetField(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            // An unknown name yields default(LayoutOptions) instead of an error.
            return field?.GetValue(null) ?? default(LayoutOptions);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) =>
            throw new NotSupportedException();
    }
}
