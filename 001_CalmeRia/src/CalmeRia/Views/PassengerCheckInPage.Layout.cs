/*
 * Builds the passenger check-in page's view tree in code. A RelativeLayout holds an action bar, a
 * content stack pinned below it, and a frame of previous, done and next buttons. The stack holds a
 * segment bar, an expander listing passengers, and a seat map. Most bindings read the page's
 * binding context, while loading and check-in state come from the nearest ancestor context of type
 * CheckInPageViewModel.
 */
using CalmeRia.Converters;
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using FFImageLoading.Svg.Forms;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    public partial class PassengerCheckInPage : ContentPage
    {
        private PassengerCheckInPage passengerCheckInPage;
        private RelativeLayout ParentLayout;
        private ActionBar actionBar;
        /// <summary>
        /// Its Y constraint follows the action bar's height, so it always starts directly under the
        /// bar.
        /// </summary>
        private StackLayout PageContent;
        private Grid ContentGrid;
        private Xamarin.CommunityToolkit.UI.Views.Expander expander;
        private ImageIcon iconExpand;
        private PassengerCheckInDataTemplate CurrentPassengerControl;
        private StackLayout FullPaxList;
        private Grid grid;
        private BoxView line;
        private SvgCachedImage circle1;
        private SvgCachedImage circle2;
        private SeatMapView ScrollViewSeats;
        private Frame actionButtons;

        /// <summary>
        /// Page resources are created first because later GetResource calls search them before
        /// application resources.
        /// </summary>
        private void InitializeComponent()
        {
            passengerCheckInPage = this;

            Resources = new ResourceDictionary();
            Resources.Add("DateConverter", new ResponseDateConverter());

            var actionButtonStyle = new Style(typeof(Frame));
            actionButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            actionButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            actionButtonStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(4, 12) });
            actionButtonStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 6f });
            actionButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource<object>("MutedColorLight") });
            Resources.Add("ActionButton", actionButtonStyle);

            var actionButtonTextStyle = new Style(typeof(Label));
            actionButtonTextStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            actionButtonTextStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetResource<object>("FontSizeSmall") });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            actionButtonTextStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource<object>("PrimaryColor") });
            Resources.Add("ActionButtonText", actionButtonTextStyle);

            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            Shell.SetNavBarIsVisible(this, false);

            ParentLayout = new RelativeLayout();

            actionBar = new ActionBar
            {
                Style = GetResource<Style>("ActionBarWithBackButton")
            };
            ParentLayout.Children.Add(actionBar, (Constraint)null);

            PageContent = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            RelativeLayout.SetWidthConstraint(PageContent, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetXConstraint(PageContent, Constraint.RelativeToParent(parent => parent.X));
            RelativeLayout.SetYConstraint(PageContent, Constraint.RelativeToView(actionBar, (parent, view) => view.Height));

            var checkInPageSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CheckInPageViewModel));

            ContentGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                RowSpacing = 0
            };
            ContentGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading", converter: GetResource<IValueConverter>("boolInverter"), source: checkInPageSource));

            expander = new Xamarin.CommunityToolkit.UI.Views.Expander
            {
                IsExpanded = true
            };
            Grid.SetRow(expander, 1);
            Grid.SetColumnSpan(expander, 2);
            expander.SetBinding(Xamarin.CommunityToolkit.UI.Views.Expander.CommandProperty, new Binding("OpenPassengerDropDownCommand", source: RelativeBindingSource.Self));

            var expanderHeader = new Grid
            {
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            iconExpand = new ImageIcon
            {
                Margin = new Thickness(4, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                IconHeight = GetResource<double>("svgSmall"),
                IconImageColor = GetResource<Color>("PrimaryColor"),
                IconWidth = GetResource<double>("svgSmall"),
                ImageSource = GetResource<string>("svgIconExpandWhite")
            };
            iconExpand.SetBinding(VisualElement.IsVisibleProperty, "ShowDropDownArrow");

            var expandedTrigger = new DataTrigger(typeof(ImageIcon))
            {
                Binding = new Binding("IsExpanded", source: expander),
                Value = true
            };
            expandedTrigger.Setters.Add(new Setter { Property = ImageIcon.ImageSourceProperty, Value = GetResource<object>("svgIconCollapseWhite") });
            iconExpand.Triggers.Add(expandedTrigger);
            expanderHeader.Children.Add(iconExpand);

            CurrentPassengerControl = new PassengerCheckInDataTemplate
            {
                Padding = new Thickness(4),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            CurrentPassengerControl.SetBinding(PassengerCheckInDataTemplate.CheckedInProperty, "IsCheckedIn");
            CurrentPassengerControl.SetBinding(PassengerCheckInDataTemplate.DisabledProperty, "InvalidCouponStatus");
            Grid.SetColumn(CurrentPassengerControl, 1);
            CurrentPassengerControl.SetBinding(BindableObject.BindingContextProperty, "SelectedPassenger");
            CurrentPassengerControl.SetValue(PassengerCheckInDataTemplate.HasDropDownArrowProperty, true);
            CurrentPassengerControl.SetBinding(PassengerCheckInDataTemplate.SeatSelectedProperty, "SeatSelected");
            CurrentPassengerControl.SetBinding(DropDownSelectableTemplate.TapLeftCommandProperty, new Binding("OpenPassengerDropDownCommand", source: passengerCheckInPage));

            var noDropDownArrowTrigger = new DataTrigger(typeof(PassengerCheckInDataTemplate))
            {
                Binding = new Binding("IsVisible", source: iconExpand),
                Value = false
            };
            noDropDownArrowTrigger.Setters.Add(new Setter { Property = Grid.ColumnProperty, Value = 0 });
            noDropDownArrowTrigger.Setters.Add(new Setter { Property = Grid.ColumnSpanProperty, Value = 2 });
            CurrentPassengerControl.Triggers.Add(noDropDownArrowTrigger);
            expanderHeader.Children.Add(CurrentPassengerControl);

            expander.Header = expanderHeader;

            FullPaxList = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(FullPaxList, 1);
            Grid.SetColumn(FullPaxList, 0);
            Grid.SetColumnSpan(FullPaxList, 2);
            FullPaxList.SetBinding(BindableLayout.ItemsSourceProperty, "FilteredPassengers");
            BindableLayout.SetItemTemplate(FullPaxList, CreatePassengerTemplate());

            expander.Content = FullPaxList;
            ContentGrid.Children.Add(expander);

            var segmentBar = new StackLayout
            {
                Padding = new Thickness(4, 0),
                BackgroundColor = GetResource<Color>("PrimaryColor"),
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            Grid.SetRow(segmentBar, 0);
            Grid.SetColumnSpan(segmentBar, 2);
            segmentBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading", converter: GetResource<IValueConverter>("boolInverter"), source: checkInPageSource));

            var previousSegmentIcon = new ImageIcon
            {
                HorizontalOptions = LayoutOptions.Center,
                IconHeight = 25,
                IconImageColor = GetResource<Color>("AccentColor"),
                IconWidth = 25,
                ImageSource = GetResource<string>("fontAwesomeAngleDoubleLeft"),
                VerticalOptions = LayoutOptions.Center
            };
            previousSegmentIcon.SetBinding(VisualElement.IsVisibleProperty, "CanGoToPreviousSegment");
            var previousSegmentTap = new TapGestureRecognizer();
            previousSegmentTap.SetBinding(TapGestureRecognizer.CommandProperty, "PreviousSegmentCommand");
            previousSegmentIcon.GestureRecognizers.Add(previousSegmentTap);
            segmentBar.Children.Add(previousSegmentIcon);

            grid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };
            grid.SetBinding(BindableObject.BindingContextProperty, "FlightSegmentForCheckIn");

            var segmentBackground = new BoxView
            {
                BackgroundColor = GetResource<Color>("PrimaryColor")
            };
            Grid.SetRowSpan(segmentBackground, 2);
            Grid.SetColumnSpan(segmentBackground, 4);
            grid.Children.Add(segmentBackground);

            var departureTimeLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Grid.SetRow(departureTimeLabel, 1);
            Grid.SetColumn(departureTimeLabel, 0);
            departureTimeLabel.SetBinding(Label.TextProperty, new Binding("DepartureDateTime", stringFormat: "{0:h:mm tt}"));
            grid.Children.Add(departureTimeLabel);

            var originLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Grid.SetRow(originLabel, 0);
            Grid.SetColumn(originLabel, 0);
            originLabel.SetBinding(Label.TextProperty, "OriginCode");
            grid.Children.Add(originLabel);

            line = new BoxView
            {
                Margin = new Thickness(8, 0),
                HeightRequest = 2,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center,
                Color = Color.White
            };
            Grid.SetRow(line, 0);
            Grid.SetRowSpan(line, 2);
            Grid.SetColumn(line, 1);
            Grid.SetColumnSpan(line, 2);
            grid.Children.Add(line);

            var flightNumberLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Grid.SetRow(flightNumberLabel, 0);
            Grid.SetColumn(flightNumberLabel, 1);
            Grid.SetColumnSpan(flightNumberLabel, 2);
            flightNumberLabel.SetBinding(Label.TextProperty, new Binding("FlightNumber", stringFormat: "Flight: {0:D3}"));
            grid.Children.Add(flightNumberLabel);

            circle1 = new SvgCachedImage
            {
                HeightRequest = 10,
                HorizontalOptions = LayoutOptions.Start,
                Source = GetResource<string>("svgSimpleCircle"),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(circle1, 0);
            Grid.SetRowSpan(circle1, 2);
            Grid.SetColumn(circle1, 1);
            grid.Children.Add(circle1);

            circle2 = new SvgCachedImage
            {
                HeightRequest = 10,
                HorizontalOptions = LayoutOptions.End,
                Source = GetResource<string>("svgSimpleCircle"),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(circle2, 0);
            Grid.SetRowSpan(circle2, 2);
            Grid.SetColumn(circle2, 2);
            grid.Children.Add(circle2);

            var arrivalTimeLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Grid.SetRow(arrivalTimeLabel, 1);
            Grid.SetColumn(arrivalTimeLabel, 3);
            arrivalTimeLabel.SetBinding(Label.TextProperty, new Binding("ArrivalDateTime", stringFormat: "{0:h:mm tt}"));
            grid.Children.Add(arrivalTimeLabel);

            var destinationLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White
            };
            Grid.SetRow(destinationLabel, 0);
            Grid.SetColumn(destinationLabel, 3);
            destinationLabel.SetBinding(Label.TextProperty, "DestinationCode");
            grid.Children.Add(destinationLabel);

            segmentBar.Children.Add(grid);

            var nextSegmentIcon = new ImageIcon
            {
                HorizontalOptions = LayoutOptions.Center,
                IconHeight = 25,
                IconImageColor = GetResource<Color>("AccentColor"),
                IconWidth = 25,
                ImageSource = GetResource<string>("fontAwesomeAngleDoubleRight"),
                VerticalOptions = LayoutOptions.Center
            };
            nextSegmentIcon.SetBinding(VisualElement.IsVisibleProperty, "CanGoToNextSegment");
            var nextSegmentTap = new TapGestureRecognizer();
            nextSegmentTap.SetBinding(TapGestureRecognizer.CommandProperty, "NextSegmentCommand");
            nextSegmentIcon.GestureRecognizers.Add(nextSegmentTap);
            segmentBar.Children.Add(nextSegmentIcon);

            ContentGrid.Children.Add(segmentBar);
            PageContent.Children.Add(ContentGrid);

            ScrollViewSeats = new SeatMapView
            {
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            ScrollViewSeats.SetBinding(BindableObject.BindingContextProperty, "SeatMapViewModel.CurrentSegmentData");
            ScrollViewSeats.SetBinding(VisualElement.IsVisibleProperty, new Binding("AllPassengersCheckedIn", converter: GetResource<IValueConverter>("boolInverter"), source: checkInPageSource));
            ScrollViewSeats.SetBinding(SeatMapView.LoadingProperty, new Binding("SeatMapIsLoading", source: checkInPageSource));
            ScrollViewSeats.SetBinding(SeatMapView.SeatMapEnabledProperty, new Binding("SelectedPassenger.IsCheckedIn", converter: GetResource<IValueConverter>("boolInverter"), source: checkInPageSource));
            PageContent.Children.Add(ScrollViewSeats);

            ParentLayout.Children.Add(PageContent, (Constraint)null);

            actionButtons = new Frame
            {
                Margin = new Thickness(0, 8, 0, 0),
                Padding = new Thickness(8),
                Style = GetResource<Style>("SegmentBlock")
            };
            RelativeLayout.SetWidthConstraint(actionButtons, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetXConstraint(actionButtons, Constraint.RelativeToParent(parent => parent.X));

            var actionButtonsRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            var previousButton = new CustomButton
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetResource<Style>("primaryButtonStyle")
            };
            previousButton.SetValue(CustomButton.ButtonTextProperty, "previous");
            previousButton.SetBinding(VisualElement.IsVisibleProperty, "CanGoToPreviousSegment");
            previousButton.SetBinding(CustomButton.CommandProperty, "PreviousSegmentCommand");
            actionButtonsRow.Children.Add(previousButton);

            var doneButton = new CustomButton
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetResource<Style>("primaryButtonStyle")
            };
            Grid.SetColumn(doneButton, 1);
            doneButton.SetBinding(VisualElement.IsVisibleProperty, "AllPassengersCheckedIn");
            doneButton.SetValue(CustomButton.ButtonTextProperty, "Done");
            doneButton.SetBinding(CustomButton.CommandProperty, "BackButtonCommand");
            actionButtonsRow.Children.Add(doneButton);

            var nextButton = new CustomButton
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetResource<Style>("primaryButtonStyle")
            };
            nextButton.SetValue(CustomButton.ButtonTextProperty, "next");
            Grid.SetColumn(nextButton, 2);
            nextButton.SetBinding(VisualElement.IsVisibleProperty, "CanGoToNextSegment");
            nextButton.SetBinding(CustomButton.CommandProperty, "NextSegmentCommand");
            actionButtonsRow.Children.Add(nextButton);

            actionButtons.Content = actionButtonsRow;
            ParentLayout.Children.Add(actionButtons, (Constraint)null);

            Content = ParentLayout;
        }

        /// <summary>
        /// Page resources take precedence over application resources; a key missing from both
        /// throws, and a value of the wrong type fails the cast.
        /// </summary>
        private T GetResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return (T)value;
            }

            return (T)(Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key]);
        }

        private string GetUpdatedActionBarTitle()
        {
            // Casts BindingContext to CheckInPageViewModel, so any other context throws; origin X
            // and destination Y give "In-App Check In - X > Y".
            return string.Format(
                                    "In-App Check In - {0} > {1}",
                                    ((CheckInPageViewModel)BindingContext).FlightSegmentForCheckIn.Origin,
                                    ((CheckInPageViewModel)BindingContext).FlightSegmentForCheckIn.Destination
                                );
        }

        protected override void OnDisappearing()
        {
            // The event name is fixed text, so every exit from this page is reported under the
            // same name.
            Analytics.TrackEvent("Domestic Web Check In - Page OnDisappearing");
            base.OnDisappearing();
        }
    }
}
