/*
 * Deserializes MediaStyleModel whether the JSON holds the object itself or a string containing its
 * JSON. A string token is parsed again, and the result is bound with the same serializer and its
 * settings.
 */
using System;
using CalmeRia.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalmeRia.Converters
{
    /// <summary>
    /// Reads a media item's StyleSection, given either as a JSON object or as a string holding one.
    /// </summary>
    public class JsonMediaStyleConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => objectType == typeof(MediaStyleModel);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.Load(reader);
            // A blank string counts as no style; a non-blank string that is not valid JSON makes
            // JToken.Parse throw.
            if (token.Type == JTokenType.String)
                token = string.IsNullOrWhiteSpace((string)token) ? null : JToken.Parse((string)token);
            // JSON null and blank strings both give a null style.
            return token == null || token.Type == JTokenType.Null ? null : token.ToObject<MediaStyleModel>(serializer);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) =>
            throw new NotSupportedException();
    }
}
