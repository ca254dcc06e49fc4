/*
 * Builds the ticket details page in code, without XAML. It first registers page resources,
 * including a template selector that chooses between a plain and a priced segment template. It
 * then builds a scrollable layout bound to the view model's TicketDetails, ShowTicketPricing and
 * commands. Resources must be registered before FindStaticResource reads them, because the
 * selector is built from the two templates added just above it. The two per-passenger item
 * templates run only when items render, so they read the selector and the fare template at that
 * point.
 */
using CalmeRia.CustomControl;
using CalmeRia.CustomControl.Effects;
using CalmeRia.TemplateSelectors;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class TicketDetailsPage : ContentPage
    {
        /// <summary>
        /// Points at the page itself so bindings can use it as an explicit source.
        /// </summary>
        private TicketDetailsPage TicketDetailsPageContent;

        private void InitializeComponent()
        {
            TicketDetailsPageContent = this;

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("IsNotNullOrEmptyConverter", new IsNotNullOrEmptyConverter());
            resources.Add("LabelFontResizeBehavior", new LabelFontResizeBehavior());
            resources.Add("FlightSegment", new DataTemplate(new SegmentTemplate().LoadDataTemplate));
            resources.Add("FlightSegmentWithPricing", new DataTemplate(new SegmentDetailsTemplate(this).LoadDataTemplate));
            var templateSelector = new TicketDetailsFlightSegmentTemplateSelector
            {
                FlightSegmentTemplate = (DataTemplate)FindStaticResource("FlightSegment"),
                FlightSegmentWithPricingTemplate = (DataTemplate)FindStaticResource("FlightSegmentWithPricing")
            };
            resources.Add("FlightSegmentTemplateSelector", templateSelector);

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            Shell.SetNavBarIsVisible(this, false);
            Style = (Style)FindStaticResource("Page");

            var rootGrid = new Grid();

            var background = new CachedImage();
            background.Style = (Style)FindStaticResource("StaticBackgroundStyle");
            rootGrid.Children.Add(background);

            var contentGrid = new Grid();
            contentGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto, *"));
            contentGrid.RowSpacing = 0d;

            var actionBar = new ActionBar();
            Grid.SetRow(actionBar, 0);
            actionBar.Style = (Style)FindStaticResource("ActionBarWithBackButton");
            contentGrid.Children.Add(actionBar);

            var scrollView = new ScrollView();
            Grid.SetRow(scrollView, 1);

            var mainStack = new StackLayout { Spacing = 8d };

            var titleLabel = new Label();
            titleLabel.Style = (Style)FindStaticResource("Title");
            titleLabel.Text = "ticket details";
            mainStack.Children.Add(titleLabel);

            var segmentsStack = new StackLayout();
            segmentsStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("TicketDetails"));
            BindableLayout.SetItemTemplate(segmentsStack, new DataTemplate(LoadTicketDetailsItemTemplate));
            mainStack.Children.Add(segmentsStack);

            var pricingHeader = new StackLayout();
            pricingHeader.Margin = new Thickness(8d, 0d);
            pricingHeader.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowTicketPricing"));
            pricingHeader.Orientation = StackOrientation.Horizontal;

            var pricingTitle = new Label();
            pricingTitle.Style = (Style)FindStaticResource("SubtitleBold");
            pricingTitle.Text = "Ticket Pricing";
            pricingHeader.Children.Add(pricingTitle);

            var expandButton = new PillButton();
            expandButton.SetValue(PillButton.ButtonTextProperty, "expand all");
            expandButton.SetBinding(PillButton.CommandProperty, new Binding("Commands[ExpandAllTransactions]"));
            expandButton.Icon = (string)FindStaticResource("svgIconExpandAllFilledWhite");
            expandButton.Style = (Style)FindStaticResource("pillButton");
            var expandedTrigger = new DataTrigger(typeof(PillButton))
            {
                Binding = new Binding("AllTransactionsExpanded"),
                Value = "true"
            };
            expandedTrigger.Setters.Add(new Setter { Property = PillButton.ButtonTextProperty, Value = "collapse all" });
            expandedTrigger.Setters.Add(new Setter { Property = PillButton.IconProperty, Value = FindStaticResource("svgIconCollapseAllFilledWhite") });
            expandButton.Triggers.Add(expandedTrigger);
            pricingHeader.Children.Add(expandButton);
            mainStack.Children.Add(pricingHeader);

            var pricingStack = new StackLayout();
            pricingStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("TicketDetails"));
            pricingStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowTicketPricing"));
            pricingStack.Spacing = 0d;
            BindableLayout.SetItemTemplate(pricingStack, new DataTemplate(LoadTicketPricingItemTemplate));
            mainStack.Children.Add(pricingStack);

            var balanceFrame = new Frame();
            balanceFrame.Padding = new Thickness(8d, 0d, 8d, 8d);
            balanceFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowTicketPricing"));
            balanceFrame.Style = (Style)FindStaticResource("SegmentBlock");
            balanceFrame.VerticalOptions = LayoutOptions.EndAndExpand;

            var balanceGrid = new Grid();
            balanceGrid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollectionTypeConverter().ConvertFromInvariantString("*, *"));
            balanceGrid.SetValue(Grid.RowDefinitionsProperty, new RowDefinitionCollectionTypeConverter().ConvertFromInvariantString("Auto, Auto, Auto"));

            var purchaseNote = new StackLayout();
            Grid.SetRow(purchaseNote, 0);
            Grid.SetColumn(purchaseNote, 0);
            Grid.SetColumnSpan(purchaseNote, 2);
            purchaseNote.Margin = new Thickness(0d, 8d, 0d, 0d);
            purchaseNote.HorizontalOptions = LayoutOptions.End;
            purchaseNote.SetBinding(VisualElement.IsVisibleProperty, new Binding("AncillaryItemsNeedPurchaseNoteIsVisible"));
            purchaseNote.Orientation = StackOrientation.Horizontal;
            purchaseNote.Spacing = 4d;

            var noteIcon = new ImageIcon();
            noteIcon.IconImageColor = (Color)FindStaticResource("InvalidColor");
            noteIcon.SetValue(ImageIcon.IconWidthProperty, 4d);
            noteIcon.ImageSource = (string)FindStaticResource("fontAwesomeExclamation");
            noteIcon.Style = (Style)FindStaticResource("TextIconTinyColored");
            purchaseNote.Children.Add(noteIcon);

            var noteLabel = new Label();
            noteLabel.Style = (Style)FindStaticResource("TextTiny");
            noteLabel.Text = "item is only reserved, requires purchase";
            noteLabel.TextColor = (Color)FindStaticResource("InvalidColor");
            purchaseNote.Children.Add(noteLabel);
            balanceGrid.Children.Add(purchaseNote);

            var balanceCaption = new Label();
            Grid.SetRow(balanceCaption, 1);
            Grid.SetColumn(balanceCaption, 0);
            balanceCaption.Style = (Style)FindStaticResource("Subtitle");
            balanceCaption.Text = "Current Balance:";
            balanceGrid.Children.Add(balanceCaption);

            var balanceValue = new Label();
            Grid.SetRow(balanceValue, 1);
            Grid.SetColumn(balanceValue, 1);
            balanceValue.Style = (Style)FindStaticResource("CurrencyTextBold");
            var balanceBinding = new MultiBinding();
            balanceBinding.StringFormat = (string)FindStaticResource("CurrencyLabelFormat");
            balanceBinding.Bindings.Add(new Binding("Currency", converter: (IValueConverter)FindStaticResource("CurrencyCodeConverter")));
            balanceBinding.Bindings.Add(new Binding("Total", converter: (IValueConverter)FindStaticResource("Precision"), source: TicketDetailsPageContent));
            balanceValue.SetBinding(Label.TextProperty, balanceBinding);
            var tourTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsTour"),
                Value = "True"
            };
            tourTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding("BaseFareDisplayCode") });
            balanceValue.Triggers.Add(tourTrigger);
            balanceGrid.Children.Add(balanceValue);

            var termsLabel = new Label();
            Grid.SetRow(termsLabel, 2);
            Grid.SetColumn(termsLabel, 1);
            termsLabel.HorizontalOptions = LayoutOptions.End;
            termsLabel.Style = (Style)FindStaticResource("Text");
            termsLabel.Text = "terms and conditions";
            termsLabel.TextDecorations = TextDecorations.Underline;
            var termsTap = new TapGestureRecognizer();
            termsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("Commands[TandCCommand]"));
            termsLabel.GestureRecognizers.Add(termsTap);
            balanceGrid.Children.Add(termsLabel);

            balanceFrame.Content = balanceGrid;
            mainStack.Children.Add(balanceFrame);

            scrollView.Content = mainStack;
            contentGrid.Children.Add(scrollView);
            rootGrid.Children.Add(contentGrid);
            Content = rootGrid;
        }

        /// <summary>
        /// Looks up the page's own dictionary first, then the application's; the application
        /// indexer throws KeyNotFoundException when neither holds the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            // When both lookups miss, the application indexer is called with the same key, so a
            // missing resource throws instead of returning null.
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }

        // One passenger's ticket: the name, then each coupon through the segment template selector.
        private object LoadTicketDetailsItemTemplate()
        {
            var name = new Label { Style = (Style)FindStaticResource("SubtitleBold") };
            name.SetBinding(Label.TextProperty, new Binding("Passenger.FullName"));
            var segments = new StackLayout();
            segments.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("TicketDetails"));
            // The selector comes from the page dictionary, so each coupon picks the plain or
            // priced segment template when its item renders.
            BindableLayout.SetItemTemplateSelector(segments, (DataTemplateSelector)FindStaticResource("FlightSegmentTemplateSelector"));
            return new StackLayout { Children = { name, segments } };
        }

        // One passenger's pricing: a fare block per coupon.
        private object LoadTicketPricingItemTemplate()
        {
            var fares = new StackLayout();
            fares.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("TicketDetails"));
            // Each passenger gets its own fare template, which is handed this page and that
            // passenger's fares stack.
            BindableLayout.SetItemTemplate(fares, new DataTemplate(new SegmentTemplate.FareTemplate { root = this, parentValues = new object[] { fares, this } }.LoadDataTemplate));
            return fares;
        }
    }
}
