/*
 * Picks an article template from the summaries an article has: both, summary only, extended
 * summary only, or neither (title only).
 */
using CalmeRia.Model;
using Xamarin.Forms;

namespace CalmeRia.TemplateSelectors
{
    public class NewsArticlesTemplateSelector : DataTemplateSelector
    {
        public DataTemplate FullArticleTemplate { get; set; }
        public DataTemplate ExtendedSummaryArticleTemplate { get; set; }
        public DataTemplate SummaryArticleTemplate { get; set; }
        public DataTemplate TitleOnlyArticleTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // `as` yields null for a non-ArticleModel item, so the next line throws
            // NullReferenceException instead of InvalidCastException.
            var article = item as ArticleModel;
            // This combined check must come first, or the summary-only branch would also catch
            // articles that have both summaries.
            if (article.HasSummary && article.HasExtendedSummary)
                return FullArticleTemplate;
            if (article.HasSummary)
                return SummaryArticleTemplate;
            if (article.HasExtendedSummary)
                return ExtendedSummaryArticleTemplate;

            return TitleOnlyArticleTemplate;
        }
    }
}
