/*
 * Shows a special service request with the comment template only when its FreeText is non-empty.
 * Null or empty text uses the plain template, and whitespace-only text still counts as a comment.
 */
using Xamarin.Forms;
using Melmelor.Air.API.Client;

namespace CalmeRia.TemplateSelectors
{
    public class SSRTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SSRTemplate { get; set; }
        public DataTemplate SSRWithCommentTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var ssr = item as AncillaryItem;
            if (string.IsNullOrEmpty(ssr.FreeText))
                return SSRTemplate;
            else 
                return SSRWithCommentTemplate;   
        }
    }
}
