/*
 * Provides a reusable page header whose look and content are driven entirely by bindable
 * properties: a title or a background image, optional left and right icon buttons with commands, a
 * static banner and a carousel of site alert articles. The Title and BackgroundImage change
 * callbacks flip two visibility flags so that only one of them shows, and whichever was changed
 * last wins. Assigning SiteAlertArticles recomputes SiteAlertBannerVisible from the list's count.
 * Tapping an alert runs SiteAlertCommand, which resolves a link for the article and hands it to
 * the external browser or the system launcher.
 */
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using CalmeRia.Model;
using CalmeRia.Utils;
using System;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;

namespace CalmeRia.Views.Templates
{
    /// <summary>
    /// Action bar — interaction for ActionBar.xaml
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionBar : ContentView
    {
        /// <summary>
        /// Any change to the image path, even back to an empty string, shows the image and hides
        /// the title; the callback does not check the new value.
        /// </summary>
        public static BindableProperty BackgroundImageProperty = BindableProperty.Create(
            nameof(BackgroundImage),
            typeof(string),
            typeof(ActionBar),
            string.Empty,
            BindingMode.TwoWay,
            null,
            (bindable, oldVal, newVal) =>
            {
                // The cast holds because the property is registered on ActionBar, so only
                // ActionBar instances carry it.
                var menu = (ActionBar)bindable;
                menu.BackgroundImageIsVisible = true;
                menu.TitleIsVisible = false;
            });
        public static BindableProperty BackgroundImageIsVisibleProperty = BindableProperty.Create(
            nameof(BackgroundImageIsVisible), typeof(bool), typeof(ActionBar), false, BindingMode.TwoWay);
        public static BindableProperty BackgroundImageAspectProperty = BindableProperty.Create(
            nameof(BackgroundImageAspect), typeof(Aspect), typeof(ActionBar), null, BindingMode.TwoWay);
        /// <summary>
        /// Mirror of the image callback: changing Title shows the title and hides the image. If
        /// markup sets both Title and BackgroundImage, the one applied later decides which is
        /// visible.
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(ActionBar), string.Empty, BindingMode.TwoWay, null, (bindable, oldVal, newVal) =>
            {
                var menu = (ActionBar)bindable;
                menu.TitleIsVisible = true;
                menu.BackgroundImageIsVisible = false;
            });
        public static BindableProperty TitleColorProperty = BindableProperty.Create(
            nameof(TitleColor), typeof(Color), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty TitleIsVisibleProperty = BindableProperty.Create(
            nameof(TitleIsVisible), typeof(bool), typeof(ActionBar), false, BindingMode.TwoWay);
        public static BindableProperty LeftButtonIconProperty = BindableProperty.Create(
            nameof(LeftButtonIcon), typeof(string), typeof(ActionBar), string.Empty, BindingMode.TwoWay);
        public static BindableProperty LeftButtonIsVisibleProperty = BindableProperty.Create(
            nameof(LeftButtonIsVisible), typeof(bool), typeof(ActionBar), false, BindingMode.TwoWay);
        public static BindableProperty LeftButtonColorProperty = BindableProperty.Create(
            nameof(LeftButtonColor), typeof(Color), typeof(ActionBar), null, BindingMode.TwoWay);
        /// <summary>
        /// The only button colour with a non-null default, so the left button stays transparent
        /// unless a page overrides it.
        /// </summary>
        public static BindableProperty LeftButtonBackgroundColorProperty = BindableProperty.Create(
            nameof(LeftButtonBackgroundColor), typeof(Color), typeof(ActionBar), Color.Transparent, BindingMode.TwoWay);
        /// <summary>
        /// Typed as Command rather than ICommand, so a bound value must be a Command instance or
        /// the getter's cast fails.
        /// </summary>
        public static BindableProperty LeftButtonCommandProperty = BindableProperty.Create(
            nameof(LeftButtonCommand), typeof(Command), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty RightButtonIconProperty = BindableProperty.Create(
            nameof(RightButtonIcon), typeof(string), typeof(ActionBar), string.Empty, BindingMode.TwoWay);
        public static BindableProperty RightButtonIsVisibleProperty = BindableProperty.Create(
            nameof(RightButtonIsVisible), typeof(bool), typeof(ActionBar), false, BindingMode.TwoWay);
        public static BindableProperty RightButtonColorProperty = BindableProperty.Create(
            nameof(RightButtonColor), typeof(Color), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty RightButtonCommandProperty = BindableProperty.Create(
            nameof(RightButtonCommand), typeof(Command), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty BannerColorProperty = BindableProperty.Create(
            nameof(BannerColor), typeof(Color), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty BannerTitleColorProperty = BindableProperty.Create(
            nameof(BannerTitleColor), typeof(Color), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty BannerMessageColorProperty = BindableProperty.Create(
            nameof(BannerMessageColor), typeof(Color), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty BannerTitleProperty = BindableProperty.Create(
            nameof(BannerTitle), typeof(string), typeof(ActionBar), null, BindingMode.TwoWay);
        public static BindableProperty BannerMessageProperty = BindableProperty.Create(
            nameof(BannerMessage), typeof(string), typeof(ActionBar), null, BindingMode.TwoWay);
        /// <summary>
        /// Nothing in this class sets this flag; it changes only when the host page sets or binds
        /// it.
        /// </summary>
        public static BindableProperty StaticBannerIsVisibleProperty = BindableProperty.Create(
            nameof(StaticBannerIsVisible), typeof(bool), typeof(ActionBar), false, BindingMode.TwoWay);

        /// <summary>
        /// These CLR wrappers only forward to GetValue and SetValue; bindings and XAML go straight
        /// to the bindable properties, so logic placed here would be skipped and belongs in the
        /// change callbacks instead.
        /// </summary>
        public string BackgroundImage
        {
            get { return (string)GetValue(BackgroundImageProperty); }
            set { SetValue(BackgroundImageProperty, value); }
        }
        public bool BackgroundImageIsVisible
        {
            get { return (bool)GetValue(BackgroundImageIsVisibleProperty); }
            set { SetValue(BackgroundImageIsVisibleProperty, value); }
        }

        public Aspect BackgroundImageAspect
        {
            get { return (Aspect)GetValue(BackgroundImageAspectProperty); }
            set { SetValue(BackgroundImageAspectProperty, value); }
        }
        
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public Color TitleColor
        {
            get { return (Color)GetValue(TitleColorProperty); }
            set { SetValue(TitleColorProperty, value); }
        }
        public bool TitleIsVisible
        {
            get { return (bool)GetValue(TitleIsVisibleProperty); }
            set { SetValue(TitleIsVisibleProperty, value); }
        }
        public string LeftButtonIcon
        {
            get { return (string)GetValue(LeftButtonIconProperty); }
            set { SetValue(LeftButtonIconProperty, value); }
        }
        public bool LeftButtonIsVisible
        {
            get { return (bool)GetValue(LeftButtonIsVisibleProperty); }
            set { SetValue(LeftButtonIsVisibleProperty, value); }
        }
        public Color LeftButtonColor
        {
            get { return (Color)GetValue(LeftButtonColorProperty); }
            set { SetValue(LeftButtonColorProperty, value); }
        }
        public Color LeftButtonBackgroundColor
        {
            get { return (Color)GetValue(LeftButtonBackgroundColorProperty); }
            set { SetValue(LeftButtonBackgroundColorProperty, value); }
        }
        public Command LeftButtonCommand
        {
            get { return (Command)GetValue(LeftButtonCommandProperty); }
            set { SetValue(LeftButtonCommandProperty, value); }
        }
        public string RightButtonIcon
        {
            get { return (string)GetValue(RightButtonIconProperty); }
            set { SetValue(RightButtonIconProperty, value); }
        }
        public bool RightButtonIsVisible
        {
            get { return (bool)GetValue(RightButtonIsVisibleProperty); }
            set { SetValue(RightButtonIsVisibleProperty, value); }
        }
        public Color RightButtonColor
        {
            get { return (Color)GetValue(RightButtonColorProperty); }
            set { SetValue(RightButtonColorProperty, value); }
        }
        public Command RightButtonCommand
        {
            get { return (Command)GetValue(RightButtonCommandProperty); }
            set { SetValue(RightButtonCommandProperty, value); }
        }
        public Color BannerColor
        {
            get { return (Color)GetValue(BannerColorProperty); }
            set { SetValue(BannerColorProperty, value); }
        }
        public Color BannerTitleColor
        {
            get { return (Color)GetValue(BannerTitleColorProperty); }
            set { SetValue(BannerTitleColorProperty, value); }
        }
        public Color BannerMessageColor
        {
            get { return (Color)GetValue(BannerMessageColorProperty); }
            set { SetValue(BannerMessageColorProperty, value); }
        }
        public string BannerTitle
        {
            get { return (string)GetValue(BannerTitleProperty); }
            set { SetValue(BannerTitleProperty, value); }
        }
        public string BannerMessage
        {
            get { return (string)GetValue(BannerMessageProperty); }
            set { SetValue(BannerMessageProperty, value); }
        }
        public bool StaticBannerIsVisible
        {
            get { return (bool)GetValue(StaticBannerIsVisibleProperty); }
            set { SetValue(StaticBannerIsVisibleProperty, value); }
        }

        /// <summary>
        /// Backing field for the lazily built command, so every read of SiteAlertCommand returns
        /// the same instance.
        /// </summary>
        private Command<ArticleModel> _siteAlertCommand;
        /// <summary>
        /// Created on first access and cached; the command passes the tapped ArticleModel to
        /// OpenSiteAlertAsync.
        /// </summary>
        public Command<ArticleModel> SiteAlertCommand => _siteAlertCommand ?? (_siteAlertCommand = new Command<ArticleModel>(OpenSiteAlertAsync));

        /// <summary>
        /// Change callback keeps the banner's visibility in step with the article list.
        /// </summary>
        public static BindableProperty SiteAlertArticlesProperty = BindableProperty.Create(
            nameof(SiteAlertArticles), typeof(List<ArticleModel>), typeof(ActionBar), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldVal, newVal) =>
            {
                var actionBar = (bindable as ActionBar);

                // This is a reference comparison, so adding or removing items in the same list
                // instance does not re-run the count check; assign a new list to update the
                // banner.
                if (oldVal != newVal)
                {
                    // The null-conditional makes a null list yield false, because a null count
                    // compared with 0 is false. Example: three articles give true, an empty list
                    // or null gives false.
                    actionBar.SiteAlertBannerVisible = (newVal as IList<ArticleModel>)?.Count > 0;
                }
            });

        public List<ArticleModel> SiteAlertArticles
        {
            get => (List<ArticleModel>)GetValue(SiteAlertArticlesProperty);
            set => SetValue(SiteAlertArticlesProperty, value);
        }

        /// <summary>
        /// Can also be set directly, but the next assignment of SiteAlertArticles recomputes it and
        /// overwrites that value.
        /// </summary>
        public static BindableProperty SiteAlertBannerVisibleProperty = BindableProperty.Create(
            nameof(SiteAlertBannerVisible), typeof(bool), typeof(ActionBar), false, BindingMode.TwoWay);

        public bool SiteAlertBannerVisible
        {
            get => (bool)GetValue(SiteAlertBannerVisibleProperty);
            set => SetValue(SiteAlertBannerVisibleProperty, value);
        }

        /// <summary>
        /// Scrolls the carousel that raised the event to the position it reports, so the visible
        /// item follows the current position.
        /// </summary>
        private void SiteAlertsPositionChanged(object sender, PositionChangedEventArgs e)
        {
            var cv = sender as CarouselView;
            cv.ScrollTo(e.CurrentPosition);
        }

        /// <summary>
        /// Runs as async void because the command invokes it without awaiting, so the caller never
        /// sees its completion or errors. A null article does nothing.
        /// </summary>
        private async void OpenSiteAlertAsync(ArticleModel article)
        {
            if (article != null)
            {
                Uri route;

                // Uses the article's own link built from its Guid, and falls back to the general
                // website address when that lookup returns null.
                route = ConfigHelper.GetWebsiteSiteAlertsArticleURI(article.Guid.ToString()) ?? ConfigHelper.GetWebsiteURI();

                // Both lookups can return null; in that case nothing is opened.
                if (route != null)
                {
                    if (route.ToString().StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                        await Browser.OpenAsync(route.ToString(), BrowserLaunchMode.External);

                    // The two prefixes cannot both match one string, so at most one of the two
                    // launches happens.
                    if (route.ToString().StartsWith("mailto", StringComparison.InvariantCultureIgnoreCase))
                        await Launcher.OpenAsync(route.ToString());
                }
            }
        }
        public ActionBar()
        {
            // Builds the visual tree from the compiled XAML; named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
