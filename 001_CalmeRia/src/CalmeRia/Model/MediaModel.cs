/*
 * Describes one media item read from JSON and shown in the app, with its text, target link, test
 * flag and a nested style block. Several properties take their JSON names from attributes rather
 * than from their own names. The style block and its enum and layout fields go through custom or
 * string-enum converters. The image address is built on demand from a configured media route and
 * the asset GUID, and ImageIsLoaded is the only member that raises change notices.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using CalmeRia.Converters;
using CalmeRia.Base;
using CalmeRia.Utils;

namespace CalmeRia.Model
{
    public class MediaModel : BaseModel
    {
        public Guid Guid { get; set; }
        public Guid MediaGuid { get; set; }
        public Guid AssetGuid { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        [JsonProperty("ContentSection")]
        public string ButtonTitle { get; set; }
        [JsonProperty("FileExtension")]
        public string ImageFileExtension { get; set; }
        public string ImageURL
        {
            get
            {
                // Looks like:  <media image route>/<AssetGuid><FileExtension>

                var mediaRoute = ConfigHelper.GetMediaImageRoute()?.ToString();

                // Both parts are required: with no configured route or an empty AssetGuid the
                // result is null. The extension is appended with no separator, so it must carry
                // its own dot. A route of media/img with the extension .png yields
                // media/img/<guid>.png, with the GUID in hyphenated form.
                if (!string.IsNullOrEmpty(mediaRoute) && AssetGuid != Guid.Empty)
                {
                    return ($"{mediaRoute}/{AssetGuid}{ImageFileExtension}");
                }
                else
                {
                    return null;
                }
            }
        }
        public string TestImageURL { get; set; }
        public string TargetURL { get; set; }
        [JsonProperty("StyleSection")]
        [JsonConverter(typeof(JsonMediaStyleConverter))]
        public MediaStyleModel Style { get; set; }
        public bool IsTestMediaAsset { get; set; }

        private bool _imageIsLoaded;
        public bool ImageIsLoaded
        {
            get => _imageIsLoaded;
            set => SetProperty(ref _imageIsLoaded, value);
        }

        [JsonProperty("CSSClass")]
        public string EnabledVersion { get; set; }
    }

    public class MediaStyleModel
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public MediaDisplayStyle DisplayStyle { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public Xamarin.Forms.Aspect ImageAspect { get; set; }
        public string TitleColor { get; set; }
        public string SubtitleColor { get; set; }
        public string ButtonTitleColor { get; set; }
        public string ButtonColor { get; set; }
        public string TextBackgroundColor { get; set; }
        [JsonConverter(typeof(JsonLayoutOptionsConverter))]
        public Xamarin.Forms.LayoutOptions HorizontalAlignment { get; set; }
        [JsonConverter(typeof(JsonLayoutOptionsConverter))]
        public Xamarin.Forms.LayoutOptions VerticalAlignment { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public Xamarin.Forms.TextAlignment HorizontalTextAlignment { get; set; }
        public string ButtonPosition { get; set; }
    }
}
