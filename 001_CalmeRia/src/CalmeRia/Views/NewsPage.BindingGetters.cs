/*
 * Static getters that read the cleaned title, summary and extended summary from an ArticleModel,
 * each pairing the value with a flag that is true only when an article was there to read. The
 * matching Source methods return the article itself as the object that holds that property.
 */
namespace CalmeRia.Views {
    using System;
    using System.Web;
    using CalmeRia;
    using CalmeRia.Model;
    using Xamarin.CommunityToolkit.Extensions;
    using Xamarin.CommunityToolkit.UI.Views;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    
    
    public partial class NewsPage : global::Xamarin.Forms.ContentPage {
        /// <summary>
        /// A null article gives (null, false), so a missing article can be told apart from a null
        /// title.
        /// </summary>
        private static (System.String, bool) GetTitleClean(ArticleModel a) {
            if ((a != null)) {
                return new System.ValueTuple<System.String, bool>(a.TitleClean, true);
            }
            return default((System.String, bool));
        }
        
        private static System.Object GetTitleCleanSource(ArticleModel a) {
            return a;
        }
        
        /// <summary>
        /// No null check, so even a null article is returned with the flag true.
        /// </summary>
        private static (ArticleModel, bool) GetArticle(ArticleModel a) {
            return new System.ValueTuple<ArticleModel, bool>(a, true);
        }
        
        private static (System.String, bool) GetSummaryClean(ArticleModel a) {
            if ((a != null)) {
                return new System.ValueTuple<System.String, bool>(a.SummaryClean, true);
            }
            return default((System.String, bool));
        }
        
        private static System.Object GetSummaryCleanSource(ArticleModel a) {
            return a;
        }
        
        private static (System.String, bool) GetExtendedSummaryClean(ArticleModel a) {
            if ((a != null)) {
                return new System.ValueTuple<System.String, bool>(a.ExtendedSummaryClean, true);
            }
            return default((System.String, bool));
        }
        
        private static System.Object GetExtendedSummaryCleanSource(ArticleModel a) {
            return a;
        }
    }
}
