/*
 * Chooses a media item's template from its display style. The four text-outside positions share
 * one template and the four text-inside positions share another. Image-only and any unlisted style
 * use the image-only template.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class MediaTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MediaImageOnlyTemplate { get; set; }
        public DataTemplate MediaTextOutTemplate { get; set; }
        public DataTemplate MediaTextInTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The cast throws InvalidCastException for a non-MediaModel item, and a null Style
            // throws NullReferenceException on the switch.
            var media = (MediaModel)(item);
            // Only the inside/outside grouping decides the template; top, bottom, left and right
            // within a group all return the same one.
            switch (media.Style.DisplayStyle)
            {
                case MediaDisplayStyle.TextOutTop:
                case MediaDisplayStyle.TextOutBottom:
                case MediaDisplayStyle.TextOutLeft:
                case MediaDisplayStyle.TextOutRight:
                    return MediaTextOutTemplate;
                case MediaDisplayStyle.TextInTop:
                case MediaDisplayStyle.TextInBottom:
                case MediaDisplayStyle.TextInLeft:
                case MediaDisplayStyle.TextInRight:
                    return MediaTextInTemplate;
                case MediaDisplayStyle.ImageOnly:
                default:
                    return MediaImageOnlyTemplate;
            }
        }
    }
}
