/*
 * Builds the news page's view tree in code: it registers the card templates and a selector
 * choosing among them, then lays out a background, an action bar, a title banner and a
 * pull-to-refresh list bound to NewsArticles. IsLoading drives both the refresh spinner and the
 * overlay indicator.
 */
using CalmeRia.TemplateSelectors;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;
using ScrollView = Xamarin.Forms.ScrollView;

namespace CalmeRia.Views
{
    public partial class NewsPage : ContentPage
    {
        public NewsPage(NewsPageViewModel viewModel)
        {
            _viewModel = viewModel;
            // Set before the views are built, so the page is already bound to the view model that
            // the cards' ancestor bindings look for.
            BindingContext = _viewModel;
            InitializeComponent();
        }

        /// <summary>
        /// Templates are added before the selector so FindResource can find them.
        /// </summary>
        private void InitializeComponent()
        {
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
            Shell.SetNavBarIsVisible(this, false);

            Resources.Add("EmptyArticleTemplate", CreateNoNewsTemplate());
            Resources.Add("FullArticleTemplate", new DataTemplate(new ArticleTemplate { parentValues = new object[] { this } }.LoadDataTemplate));
            Resources.Add("SummaryArticleTemplate", CreateArticleTemplate());
            Resources.Add("ExtendedSummaryArticleTemplate", new DataTemplate(new ExtendedSummaryArticleTemplateLoader().LoadDataTemplate));
            Resources.Add("TitleOnlyArticleTemplate", new DataTemplate(new TitleOnlyArticleTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate));

            var templateSelector = new NewsArticlesTemplateSelector
            {
                ExtendedSummaryArticleTemplate = (DataTemplate)FindResource("ExtendedSummaryArticleTemplate"),
                FullArticleTemplate = (DataTemplate)FindResource("FullArticleTemplate"),
                SummaryArticleTemplate = (DataTemplate)FindResource("SummaryArticleTemplate"),
                TitleOnlyArticleTemplate = (DataTemplate)FindResource("TitleOnlyArticleTemplate")
            };
            Resources.Add("NewsArticlesTemplateSelector", templateSelector);

            var rootGrid = new Grid();

            var backgroundImage = new CachedImage
            {
                Style = (Style)FindResource("StaticBackgroundStyle")
            };
            rootGrid.Children.Add(backgroundImage);

            var contentGrid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                },
                RowSpacing = 0
            };

            var actionBar = new ActionBar();
            Grid.SetRow(actionBar, 0);
            actionBar.SetValue(ActionBar.SiteAlertBannerVisibleProperty, false);
            actionBar.Style = (Style)FindResource("ActionBarWithBackButton");
            contentGrid.Children.Add(actionBar);

            var newsLayout = new StackLayout();
            Grid.SetRow(newsLayout, 1);

            var titleLabel = new Label
            {
                Margin = new Thickness(8),
                Style = (Style)FindResource("SubtitleNeutral"),
                Text = "News"
            };
            var titleFrame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)FindResource("BannerColor"),
                Content = titleLabel
            };
            newsLayout.Children.Add(titleFrame);

            var refreshView = new RefreshView
            {
                RefreshColor = Color.Transparent
            };
            Grid.SetRow(refreshView, 1);
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommnand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsLoading");

            var articlesLayout = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.Start
            };
            BindableLayout.SetEmptyViewTemplate(articlesLayout, (DataTemplate)FindResource("EmptyArticleTemplate"));
            BindableLayout.SetItemTemplateSelector(articlesLayout, (DataTemplateSelector)FindResource("NewsArticlesTemplateSelector"));
            articlesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "NewsArticles");

            var scrollView = new ScrollView
            {
                Content = articlesLayout
            };
            refreshView.Content = scrollView;
            newsLayout.Children.Add(refreshView);
            contentGrid.Children.Add(newsLayout);

            var activityIndicator = new ActivityIndicatorTemplate();
            Grid.SetRow(activityIndicator, 1);
            activityIndicator.SetBinding(ActivityIndicatorTemplate.IsLoadingProperty, "IsLoading");
            activityIndicator.SetValue(ActivityIndicatorTemplate.TextProperty, "loading news");
            contentGrid.Children.Add(activityIndicator);

            rootGrid.Children.Add(contentGrid);
            Content = rootGrid;
        }

        private object FindResource(string key)
        {
            // Page resources are checked first, so a page key shadows an application key of the
            // same name.
            if (Resources.TryGetValue(key, out var value))
                return value;
            // Falls back to application resources; if neither has the key, null is returned and
            // the (Color) casts throw.
            Application.Current.Resources.TryGetValue(key, out value);
            return value;
        }
    }
}
