/*
 * Builds the logged-in home screen in code. A pull-to-refresh wrapper holds a two-row grid: a
 * collapsible account panel on top, and a scrolling area with upcoming trips, a media carousel and
 * a media stack below it. Every binding resolves against the AccountViewModel set as binding
 * context first. Styles, icons and colors come from application resources through GetResource.
 * AddDivider and AddMenuButton fill alternating rows of the twelve-row menu grid, with dividers on
 * even rows and buttons on odd rows from 3 to 11.
 */
using System;
using CalmeRia.CustomControl;
using CalmeRia.TemplateSelectors;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;


namespace CalmeRia.Views.Templates
{
    public partial class HomeTemplate : ContentView
    {
        private HomeTemplate HomeTemplateView;
        private Expander FFSectionExpander;
        private ScrollView scrollView;
        private MediaCarousel mediaCarousel;
        private MediaStackLayout mediaStackLayout;

        /// <summary>
        /// Reads only Application.Current.Resources, so a key defined in this view's own Resources
        /// is not found here.
        /// </summary>
        private static T GetResource<T>(string key)
        {
            // A missing key throws from the dictionary indexer and a value of another type throws
            // on the cast, so every key here must exist in the app resources with exactly type T.
            return (T)(Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }

        /// <summary>
        /// Callers pass the even rows 0, 2, 4, 6, 8 and 10, which keeps a divider between the stats
        /// row and each menu button.
        /// </summary>
        private static void AddDivider(Grid grid, int row)
        {
            var divider = new BoxView();
            Grid.SetRow(divider, row);
            Grid.SetColumn(divider, 0);
            // Spans all three columns of the menu grid so the line crosses the whole panel.
            Grid.SetColumnSpan(divider, 3);
            divider.Style = GetResource<Style>("segmentDividerNeutral");
            grid.Children.Add(divider);
        }

        /// <summary>
        /// Each button binds to one entry of the view model's Commands indexer, for example
        /// Commands[Logout]. The icon key is resolved to a string, and the text is a literal.
        /// </summary>
        private static void AddMenuButton(Grid grid, int row, string commandPath, string iconKey, string text)
        {
            var button = new MenuButton();
            Grid.SetRow(button, row);
            Grid.SetColumn(button, 0);
            Grid.SetColumnSpan(button, 3);
            // The 10-unit horizontal margin insets the full-width button from the panel edges.
            button.Margin = new Thickness(10, 0);
            // The path resolves against the inherited AccountViewModel binding context.
            button.SetBinding(MenuButton.ButtonCommandProperty, commandPath);
            button.ButtonIcon = GetResource<string>(iconKey);
            button.SetValue(MenuButton.ButtonTextProperty, text);
            button.Style = GetResource<Style>("MenuLinkButton");
            grid.Children.Add(button);
        }

        /// <summary>
        /// The named fields are assigned only after the whole tree is built.
        /// </summary>
        private void InitializeComponent()
        {
            StyleId = "HomeTemplateView";
            BindingContext = new AccountViewModel();

            var travelWithButtonTemplate = upcomingTravelWithButtonTemplate;
            Resources.Add("TravelWithButtonTemplate", travelWithButtonTemplate);

            var travelTemplate = upcomingTravelTemplate;
            Resources.Add("TravelTemplate", travelTemplate);

            var upcomingTravelsSelector = new UpcomingTravelsDataTemplateSelector
            {
                TravelTemplate = travelTemplate,
                TravelWithButtonTemplate = travelWithButtonTemplate
            };
            Resources.Add("UpcomingTravelsDataTemplateSelector", upcomingTravelsSelector);

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.CommandProperty, "Commands[Refresh]");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "Searching");
            refreshView.Refreshing += GetCMSMediaEvent;

            var mainGrid = new Grid
            {
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto, *"),
                RowSpacing = 20
            };

            // Account section
            var expander = new Expander { StyleId = "FFSectionExpander" };
            Grid.SetRow(expander, 0);
            expander.Tapped += UserTappedLoginExpander;

            var headerGrid = new Grid
            {
                ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*, Auto, Auto"),
                ColumnSpacing = 4
            };

            var headerFrame = new Frame
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                Opacity = 0.6
            };
            Grid.SetColumn(headerFrame, 0);
            Grid.SetColumnSpan(headerFrame, 3);
            headerFrame.Style = GetResource<Style>("SegmentBlockDark");
            headerGrid.Children.Add(headerFrame);

            var welcomeLabel = new Label { Margin = new Thickness(8, 8, 0, 8) };
            Grid.SetColumn(welcomeLabel, 0);
            welcomeLabel.Style = GetResource<Style>("SubtitleBoldNeutral");
            var welcomeText = new FormattedString();
            welcomeText.Spans.Add(new Span { Text = "Welcome, " });
            var nameSpan = new Span();
            nameSpan.SetBinding(Span.TextProperty, new Binding("Name") { TargetNullValue = "" });
            welcomeText.Spans.Add(nameSpan);
            welcomeLabel.FormattedText = welcomeText;
            headerGrid.Children.Add(welcomeLabel);

            var accountNumberLabel = new Label { Margin = new Thickness(0, 8, 0, 8) };
            Grid.SetColumn(accountNumberLabel, 1);
            accountNumberLabel.Style = GetResource<Style>("UserInfoTextSmallNeutral");
            accountNumberLabel.SetBinding(Label.TextProperty, new Binding("AccountNumber") { TargetNullValue = "" });
            headerGrid.Children.Add(accountNumberLabel);

            var expandIcon = new ImageIcon
            {
                Margin = new Thickness(0, 8, 8, 8),
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(expandIcon, 2);
            expandIcon.ImageSource = GetResource<string>("svgIconExpandFilledWhite");
            expandIcon.Style = GetResource<Style>("SmallImageIcon");
            headerGrid.Children.Add(expandIcon);

            expander.Header = headerGrid;

            var menuGrid = new Grid
            {
                ColumnDefinitions = (ColumnDefinitionCollection)new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*,*,*"),
                ColumnSpacing = 0,
                RowDefinitions = (RowDefinitionCollection)new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto, Auto, Auto, Auto, Auto, Auto, Auto, Auto, Auto, Auto, Auto, Auto"),
                RowSpacing = 0
            };

            AddDivider(menuGrid, 0);

            var infoFrame = new Frame
            {
                Padding = new Thickness(0),
                Opacity = 0.6
            };
            Grid.SetRow(infoFrame, 1);
            Grid.SetColumn(infoFrame, 0);
            Grid.SetColumnSpan(infoFrame, 3);
            infoFrame.Style = GetResource<Style>("SegmentBlockDark");
            menuGrid.Children.Add(infoFrame);

            var memberSinceStack = new StackLayout
            {
                Margin = new Thickness(8, 8, 0, 8),
                Spacing = 0
            };
            Grid.SetRow(memberSinceStack, 1);
            Grid.SetColumn(memberSinceStack, 0);
            var memberSinceTitle = new Label { Margin = new Thickness(0, 0, 8, 0) };
            memberSinceTitle.Style = GetResource<Style>("SubtitleBoldNeutralSmall");
            memberSinceTitle.Text = "member since";
            memberSinceStack.Children.Add(memberSinceTitle);
            var memberSinceValue = new Label { Margin = new Thickness(0, 0, 8, 8) };
            memberSinceValue.Style = GetResource<Style>("UserInfoTextSmallNeutral");
            memberSinceValue.SetBinding(Label.TextProperty, new Binding("MemberSince") { TargetNullValue = "" });
            memberSinceStack.Children.Add(memberSinceValue);
            menuGrid.Children.Add(memberSinceStack);

            var tierStack = new StackLayout
            {
                Margin = new Thickness(0, 8, 8, 8),
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0
            };
            Grid.SetRow(tierStack, 1);
            Grid.SetColumn(tierStack, 1);
            tierStack.SetBinding(VisualElement.IsVisibleProperty, "ShowTierLevel");
            var tierTitle = new Label { HorizontalOptions = LayoutOptions.Center };
            tierTitle.Style = GetResource<Style>("SubtitleBoldNeutralSmall");
            tierTitle.Text = "tier level";
            tierStack.Children.Add(tierTitle);
            var tierValue = new Label
            {
                Margin = new Thickness(0, 0, 0, 8),
                HorizontalOptions = LayoutOptions.Center
            };
            tierValue.Style = GetResource<Style>("UserInfoTextSmallNeutral");
            tierValue.SetBinding(Label.TextProperty, new Binding("Tier") { TargetNullValue = "" });
            tierStack.Children.Add(tierValue);
            menuGrid.Children.Add(tierStack);

            var milesStack = new StackLayout
            {
                Margin = new Thickness(8, 8, 0, 8),
                HorizontalOptions = LayoutOptions.End,
                Spacing = 0
            };
            Grid.SetRow(milesStack, 1);
            Grid.SetColumn(milesStack, 2);
            var milesTitle = new Label
            {
                Margin = new Thickness(0, 0, 8, 0),
                HorizontalOptions = LayoutOptions.End
            };
            milesTitle.Style = GetResource<Style>("SubtitleBoldNeutralSmall");
            milesTitle.Text = "club miles";
            milesStack.Children.Add(milesTitle);
            var milesValue = new Label
            {
                Margin = new Thickness(0, 0, 8, 0),
                HorizontalOptions = LayoutOptions.End
            };
            milesValue.Style = GetResource<Style>("RewardsText");
            milesValue.SetBinding(Label.TextProperty, new Binding("EarnedMiles", stringFormat: "{0:n0}") { TargetNullValue = "" });
            milesStack.Children.Add(milesValue);
            menuGrid.Children.Add(milesStack);

            AddDivider(menuGrid, 2);

            var linksFrame = new Frame
            {
                Padding = new Thickness(0),
                Opacity = 0.5
            };
            Grid.SetRow(linksFrame, 3);
            Grid.SetRowSpan(linksFrame, 9);
            Grid.SetColumn(linksFrame, 0);
            Grid.SetColumnSpan(linksFrame, 3);
            linksFrame.Style = GetResource<Style>("SegmentBlockDark");
            menuGrid.Children.Add(linksFrame);

            AddMenuButton(menuGrid, 3, "Commands[MyWalletCommand]", "svgIconWalletWhite", "My Wallet");
            AddDivider(menuGrid, 4);
            AddMenuButton(menuGrid, 5, "Commands[TransactionHistory]", "svgIconTransactionWhite", "Transaction History");
            AddDivider(menuGrid, 6);
            AddMenuButton(menuGrid, 7, "Commands[ResetPassword]", "svgIconProtectedWhite", "Reset Password");
            AddDivider(menuGrid, 8);
            AddMenuButton(menuGrid, 9, "Commands[ContactPage]", "svgIconEditWhite", "Edit Contact Info");
            AddDivider(menuGrid, 10);
            AddMenuButton(menuGrid, 11, "Commands[Logout]", "svgIconLogOutWhite", "Log Out");

            expander.Content = menuGrid;
            mainGrid.Children.Add(expander);

            // Scrollable content
            var contentScroll = new ScrollView { StyleId = "scrollView" };
            Grid.SetRow(contentScroll, 1);

            var contentStack = new StackLayout { Spacing = 20 };

            var upcomingGrid = new Grid();
            upcomingGrid.SetBinding(VisualElement.IsVisibleProperty, "UpcomingFrameVisible");

            var upcomingFrame = new Frame { Opacity = 0.3 };
            upcomingFrame.Style = GetResource<Style>("SegmentBlockDark");
            upcomingGrid.Children.Add(upcomingFrame);

            var upcomingStack = new StackLayout { Padding = new Thickness(8) };

            var upcomingHeader = new StackLayout { Orientation = StackOrientation.Horizontal };
            var upcomingTitle = new Label { HorizontalOptions = LayoutOptions.StartAndExpand };
            upcomingTitle.Style = GetResource<Style>("SubtitleBoldNeutral");
            upcomingTitle.Text = "Upcoming Trips";
            upcomingHeader.Children.Add(upcomingTitle);

            var showMoreButton = new PillButton();
            showMoreButton.ButtonBackgroundColor = GetResource<Color>("MutedColorLight");
            showMoreButton.ButtonTextColor = GetResource<Color>("PrimaryButtonTextColor");
            showMoreButton.SetBinding(PillButton.CommandProperty, "Commands[ShowMoreCommand]");
            showMoreButton.HorizontalOptions = LayoutOptions.End;
            showMoreButton.SetBinding(VisualElement.IsVisibleProperty, "ShowMoreUpcomingTravelsButtonIsVisble");
            showMoreButton.Style = GetResource<Style>("pillButtonAlternateTextOnly");

            var showMoreTrigger = new DataTrigger(typeof(PillButton))
            {
                Binding = new Binding("ShowMoreUpcomingTravels"),
                Value = "False"
            };
            showMoreTrigger.Setters.Add(new Setter { Property = PillButton.ButtonTextProperty, Value = "show more" });
            showMoreButton.Triggers.Add(showMoreTrigger);

            var showLessTrigger = new DataTrigger(typeof(PillButton))
            {
                Binding = new Binding("ShowMoreUpcomingTravels"),
                Value = "True"
            };
            showLessTrigger.Setters.Add(new Setter { Property = PillButton.ButtonTextProperty, Value = "show less" });
            showMoreButton.Triggers.Add(showLessTrigger);

            upcomingHeader.Children.Add(showMoreButton);
            upcomingStack.Children.Add(upcomingHeader);

            var upcomingDivider = new BoxView();
            upcomingDivider.Style = GetResource<Style>("segmentDividerNeutral");
            upcomingStack.Children.Add(upcomingDivider);

            var upcomingList = new StackLayout
            {
                Opacity = 1,
                Spacing = 4
            };
            BindableLayout.SetItemTemplateSelector(upcomingList, upcomingTravelsSelector);
            upcomingList.SetBinding(BindableLayout.ItemsSourceProperty, "UpcomingTravelsVisibleList");
            upcomingStack.Children.Add(upcomingList);

            upcomingGrid.Children.Add(upcomingStack);
            contentStack.Children.Add(upcomingGrid);

            var carousel = new MediaCarousel { StyleId = "mediaCarousel" };
            carousel.SetValue(MediaCarousel.AutoScrollDelayProperty, 5000);
            carousel.SetBinding(MediaCarousel.CarouselHeightProperty, new Binding("Width", source: this));
            carousel.SetValue(MediaCarousel.MediaGroupNameProperty, MediaGroup.LoggedInCarousel);
            carousel.SetValue(MediaCarousel.ScrollControlsAreVisibleProperty, true);
            carousel.SetValue(MediaCarousel.ScrollIndicatorIsVisibleProperty, true);
            contentStack.Children.Add(carousel);

            var mediaStack = new MediaStackLayout { StyleId = "mediaStackLayout" };
            mediaStack.SetValue(MediaStackLayout.MediaGroupNameProperty, MediaGroup.LoggedInStack);
            contentStack.Children.Add(mediaStack);

            contentScroll.Content = contentStack;
            mainGrid.Children.Add(contentScroll);

            refreshView.Content = mainGrid;
            Content = refreshView;

            HomeTemplateView = this;
            // MainPage looks the expander up by name.
            INameScope nameScope = new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("FFSectionExpander", expander);
            FFSectionExpander = expander;
            scrollView = contentScroll;
            mediaCarousel = carousel;
            mediaStackLayout = mediaStack;
        }
    }
}
