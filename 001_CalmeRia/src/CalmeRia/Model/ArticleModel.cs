/*
 * Holds a content article whose title and summaries may contain HTML, and exposes copies with the
 * tags removed through RemoveHTMLTags, recomputed on every read. HasSummary and HasExtendedSummary
 * are true only when the stripped text is not empty or whitespace. IsExpanded notifies bindings
 * through SetProperty.
 */
using CalmeRia.Utils;
using System;
using Xamarin.CommunityToolkit.ObjectModel;

namespace CalmeRia.Model
{
    public class ArticleModel : ObservableObject
    {
        public Guid Guid { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Recomputed each time it is read. Nothing raises a notification when Title, Summary or
        /// ExtendedSummary change.
        /// </summary>
        public string TitleClean => Title.RemoveHTMLTags();

        public string Summary { get; set; }

        public string SummaryClean => Summary.RemoveHTMLTags();

        public bool HasSummary => !string.IsNullOrWhiteSpace(SummaryClean);

        public string ExtendedSummary { get; set; }

        public string ExtendedSummaryClean => ExtendedSummary.RemoveHTMLTags();

        public bool HasExtendedSummary => !string.IsNullOrWhiteSpace(ExtendedSummaryClean);

        public string Content { get; set; }

        public Guid TypeGuid { get; set; }

        public DateTime? PublishedDate { get; set; }

        public DateTime? DateRangeFrom { get; set; }

        public DateTime? DateRangeTo { get; set; }

        public bool? Approved { get; set; }

        bool _isExpanded;

        public bool IsExpanded { get { return _isExpanded; } set { SetProperty(ref _isExpanded, value); } }
    }
}
