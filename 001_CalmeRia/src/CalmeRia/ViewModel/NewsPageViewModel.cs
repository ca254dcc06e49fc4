/*
 * Loads the main news group from the CMS through ContentManager, sorts it newest first and exposes
 * it to the news page, with commands to go back, refresh and open an article. Opening an article
 * resolves a website address for it and hands that to the system browser or the mail launcher,
 * depending on its scheme. Commands are created lazily on first read and reused after that.
 */
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.REST;
using CalmeRia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace CalmeRia.ViewModel
{
	public class NewsPageViewModel : BaseViewModel
    {
        private List<ArticleModel> _newsArticles;
        private IAsyncCommand _backButtonCommand;
        private IAsyncCommand _refreshCommand;
        private Command<ArticleModel> _openArticleCommand;

        private bool _isLoading;

		#region Properties
        /// <summary>
        /// List of news articles
        /// </summary>
		public List<ArticleModel> NewsArticles
        {
            get => _newsArticles;
            set
            {
                SetProperty(ref _newsArticles, value);
                // NewsAreAvailable is computed from NewsArticles, so its change must be raised
                // here or bindings on it would keep the old value.
                OnPropertyChanged(nameof(NewsAreAvailable));
            }
        }

        /// <summary>
        /// BackButton command used to return to previous page
        /// </summary>
        public IAsyncCommand BackButtonCommand => _backButtonCommand ?? (_backButtonCommand = new AsyncCommand(async () => await Shell.Current.Navigation.PopAsync()));

        /// <summary>
        ///  Command used to refresh the list of items
        /// </summary>
        public IAsyncCommand RefreshCommnand => _refreshCommand ?? (_refreshCommand = new AsyncCommand(async () => { await GetCMSMainNews(); }, ()=> !IsLoading ));

        /// <summary>
        /// Command triggered when an item is clicked
        /// </summary>
        public ICommand OpenArticleCommand => _openArticleCommand ?? (_openArticleCommand = new Command<ArticleModel>((article) => OpenArticleAsync(article)));

        /// <summary>
        /// Indicates whether any news article is available
        /// </summary>
        public bool NewsAreAvailable => NewsArticles?.Any() ?? false;

        /// <summary>
        /// Set true for the whole fetch; RefreshCommnand's can-execute check returns false while it
        /// is true.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public NewsPageViewModel()
        {
            // Starts with an empty list so NewsAreAvailable is false and the list is not null
            // before the first fetch.
            NewsArticles = new List<ArticleModel>();
        }
        /// <summary>
        /// Fetches news articles
        /// </summary>
        public async Task GetCMSMainNews()
        {
            IsLoading = true;
            var contentManager = new ContentManager(DependencyService.Get<IRestService>());
            var cMSArticlesByGroup = await contentManager.GetCMSArticlesByGroup(NewsGroup.MainNews);
            // Sorting by PublishedDate descending puts the latest article first; ToList makes a
            // new list, so the setter sees a new reference.
            NewsArticles = cMSArticlesByGroup
                            .OrderByDescending(a=> a.PublishedDate)
                            .ToList();
            IsLoading = false;
        }

        /// <summary>
        /// Opens a news article
        /// </summary>
        public async void OpenArticleAsync(ArticleModel article)
        {
            // Falls back to the general website URI when no article URI is produced for this Guid.
            Uri destinatioURL = ConfigHelper.GetWebsiteNewsArticleURI(article.Guid.ToString()) ?? ConfigHelper.GetWebsiteURI();

            if (destinatioURL != null)
            {
                string url = destinatioURL?.ToString();
                // Prefix checks ignore case, and HTTPS addresses also match the http prefix; a URI
                // with any other scheme opens nothing.
                if (url.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                    await Browser.OpenAsync(url, BrowserLaunchMode.External);
                if (url.StartsWith("mailto", StringComparison.InvariantCultureIgnoreCase))
                    await Launcher.OpenAsync(url);
            }
        }
    }
}
