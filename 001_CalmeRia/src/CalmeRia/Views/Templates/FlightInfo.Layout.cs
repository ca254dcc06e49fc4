/*
 * Builds a flight row in code on a four-column grid: times, origin and destination, a route line
 * with end dots, and a fare cell. Each part is registered by name so that the grid's "Disabled"
 * visual state can restyle farePriceBox and farePriceLabel. ShowLowestFare on this view shows the
 * fare, borders and summary when true, and the flight numbers and labels stack when false.
 * Resource lookups search local resources before application ones, so boolInverter must come from
 * the application.
 */
using CalmeRia.Converters;
using CalmeRia.CustomControl.Effects;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Shapes;

namespace CalmeRia.Views.Templates
{
    public partial class FlightInfo : ContentView
    {
        private FlightInfo FlightInfoTemplate;
        private Grid grid, StopsAndConenctionsDots, StopsAndConenctionsLabels;
        private BoxView topBorder, line, farePriceBox, bottomBorder;
        private Label departureLabel, arrivalLabel, farePriceTopLabel, farePriceLabel;
        private StackLayout labelsStack;

        /// <summary>
        /// Any property change on line, not only a size change, calls stopsStack_SizeChanged.
        /// </summary>
        private void InitializeComponent()
        {
            FlightInfoTemplate = this;
            var frame = new Frame();
            grid = new Grid();
            topBorder = new BoxView();
            departureLabel = new Label();
            line = new BoxView();
            StopsAndConenctionsDots = new Grid();
            StopsAndConenctionsLabels = new Grid();
            labelsStack = new StackLayout();
            arrivalLabel = new Label();
            farePriceBox = new BoxView();
            farePriceTopLabel = new Label();
            farePriceLabel = new Label();
            bottomBorder = new BoxView();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterName(nameScope, "FlightInfoTemplate", this);
            RegisterName(nameScope, "grid", grid);
            RegisterName(nameScope, "topBorder", topBorder);
            RegisterName(nameScope, "departureLabel", departureLabel);
            RegisterName(nameScope, "line", line);
            RegisterName(nameScope, "StopsAndConenctionsDots", StopsAndConenctionsDots);
            RegisterName(nameScope, "StopsAndConenctionsLabels", StopsAndConenctionsLabels);
            RegisterName(nameScope, "labelsStack", labelsStack);
            RegisterName(nameScope, "arrivalLabel", arrivalLabel);
            RegisterName(nameScope, "farePriceBox", farePriceBox);
            RegisterName(nameScope, "farePriceTopLabel", farePriceTopLabel);
            RegisterName(nameScope, "farePriceLabel", farePriceLabel);
            RegisterName(nameScope, "bottomBorder", bottomBorder);

            Resources.Add("svgSimpleCircle", "resource://CalmeRia.Assets.Images.Icons.simple_circle.svg");
            Resources.Add("svgSimpleCircleFilled", "resource://CalmeRia.Assets.Images.Icons.simple_circle_filled.svg");
            Resources.Add("stringFormatter", new StringFormatConverter());
            Resources.Add("DateConverter", new ResponseDateConverter());

            var simpleCircle = new SvgCachedImage { HeightRequest = 10d };
            simpleCircle.Source = (string)FindStaticResource("svgSimpleCircle");
            Resources.Add("simpleCircle", simpleCircle);

            var simpleCircleFilled = new SvgCachedImage { HeightRequest = 10d };
            simpleCircleFilled.Source = (string)FindStaticResource("svgSimpleCircleFilled");
            Resources.Add("simpleCircleFilled", simpleCircleFilled);

            frame.CornerRadius = 0f;
            frame.Style = (Style)FindStaticResource("SegmentBlock");
            frame.BorderColor = Color.Transparent;

            grid.RowSpacing = 0d;
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.3, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.4, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.3, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            commonStates.States.Add(new VisualState { Name = "Normal" });
            var disabledState = new VisualState { Name = "Disabled" };
            disabledState.Setters.Add(new Setter { TargetName = "farePriceBox", Property = BoxView.ColorProperty, Value = FindStaticResource("MutedColorLight") });
            disabledState.Setters.Add(new Setter { TargetName = "farePriceLabel", Property = Label.TextColorProperty, Value = FindStaticResource("MutedColor") });
            disabledState.Setters.Add(new Setter { TargetName = "farePriceLabel", Property = Grid.RowProperty, Value = 1 });
            disabledState.Setters.Add(new Setter { TargetName = "farePriceLabel", Property = Grid.RowSpanProperty, Value = 2 });
            disabledState.Setters.Add(new Setter { TargetName = "farePriceLabel", Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            commonStates.States.Add(disabledState);
            VisualStateManager.GetVisualStateGroups(grid).Add(commonStates);

            Grid.SetRow(topBorder, 0);
            topBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", source: this));
            Grid.SetColumnSpan(topBorder, 4);
            topBorder.SetValue(BoxView.ColorProperty, FindStaticResource("PrimaryColor"));
            grid.Children.Add(topBorder);

            Grid.SetRow(departureLabel, 2);
            Grid.SetColumn(departureLabel, 0);
            departureLabel.FontAttributes = FontAttributes.Bold;
            departureLabel.HorizontalTextAlignment = TextAlignment.Center;
            departureLabel.SetBinding(Label.TextProperty, new Binding("DepartureTimeLabel", converter: (IValueConverter)FindStaticResource("DateConverter"), converterParameter: "HourMinute"));
            departureLabel.Behaviors.Add(new LabelFontResizeBehavior());
            grid.Children.Add(departureLabel);

            var originLabel = new Label();
            Grid.SetRow(originLabel, 1);
            Grid.SetColumn(originLabel, 0);
            Grid.SetColumnSpan(originLabel, 2);
            originLabel.HorizontalTextAlignment = TextAlignment.Start;
            originLabel.SetBinding(Label.TextProperty, new Binding("Origin"));
            grid.Children.Add(originLabel);

            var routeGrid = new Grid();
            routeGrid.ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Auto }
            };
            routeGrid.RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto }
            };
            routeGrid.VerticalOptions = LayoutOptions.End;
            Grid.SetRow(routeGrid, 2);
            Grid.SetColumn(routeGrid, 1);

            Grid.SetColumnSpan(line, 3);
            line.HeightRequest = 1d;
            line.PropertyChanged += stopsStack_SizeChanged;
            line.VerticalOptions = LayoutOptions.Center;
            line.SetValue(BoxView.ColorProperty, FindStaticResource("AccentColor"));
            routeGrid.Children.Add(line);

            var startDot = new Ellipse();
            Grid.SetColumn(startDot, 0);
            startDot.HeightRequest = 10d;
            startDot.SetValue(Shape.FillProperty, FindStaticResource("AccentColor"));
            startDot.HorizontalOptions = LayoutOptions.StartAndExpand;
            startDot.SetValue(Shape.StrokeProperty, FindStaticResource("AccentColor"));
            startDot.VerticalOptions = LayoutOptions.Center;
            startDot.WidthRequest = 10d;
            routeGrid.Children.Add(startDot);

            StopsAndConenctionsDots.ColumnSpacing = 0d;
            Grid.SetColumn(StopsAndConenctionsDots, 1);
            StopsAndConenctionsDots.HorizontalOptions = LayoutOptions.FillAndExpand;
            routeGrid.Children.Add(StopsAndConenctionsDots);

            Grid.SetColumn(StopsAndConenctionsLabels, 1);
            StopsAndConenctionsLabels.ColumnSpacing = 0d;
            Grid.SetRow(StopsAndConenctionsLabels, 1);
            StopsAndConenctionsLabels.HorizontalOptions = LayoutOptions.FillAndExpand;
            routeGrid.Children.Add(StopsAndConenctionsLabels);

            var endDot = new Ellipse();
            Grid.SetColumn(endDot, 2);
            endDot.SetValue(Shape.FillProperty, FindStaticResource("AccentColor"));
            endDot.HeightRequest = 10d;
            endDot.HorizontalOptions = LayoutOptions.EndAndExpand;
            endDot.SetValue(Shape.StrokeProperty, FindStaticResource("AccentColor"));
            endDot.VerticalOptions = LayoutOptions.Center;
            endDot.WidthRequest = 10d;
            routeGrid.Children.Add(endDot);
            grid.Children.Add(routeGrid);

            labelsStack.Margin = new Thickness(16d, 0d);
            Grid.SetRow(labelsStack, 3);
            Grid.SetColumn(labelsStack, 1);
            labelsStack.VerticalOptions = LayoutOptions.Start;
            labelsStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", converter: (IValueConverter)FindStaticResource("boolInverter"), source: this));
            labelsStack.HorizontalOptions = LayoutOptions.FillAndExpand;
            labelsStack.Orientation = StackOrientation.Horizontal;
            labelsStack.Children.Add(new BoxView
            {
                HeightRequest = 0d,
                WidthRequest = 10d,
                Color = Color.Transparent,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Start
            });
            labelsStack.Children.Add(new BoxView
            {
                HeightRequest = 0d,
                WidthRequest = 10d,
                Color = Color.Transparent,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Start
            });
            grid.Children.Add(labelsStack);

            var flightNumbersLabel = new Label();
            Grid.SetRow(flightNumbersLabel, 1);
            Grid.SetColumn(flightNumbersLabel, 1);
            flightNumbersLabel.HorizontalOptions = LayoutOptions.Center;
            flightNumbersLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", converter: (IValueConverter)FindStaticResource("boolInverter"), source: this));
            flightNumbersLabel.Style = (Style)FindStaticResource("TextTiny");
            flightNumbersLabel.SetBinding(Label.TextProperty, new Binding("FlightNumbersLabel"));
            flightNumbersLabel.VerticalOptions = LayoutOptions.Center;
            grid.Children.Add(flightNumbersLabel);

            var flightSummaryLabel = new Label();
            Grid.SetRow(flightSummaryLabel, 1);
            Grid.SetColumn(flightSummaryLabel, 1);
            flightSummaryLabel.HorizontalOptions = LayoutOptions.Center;
            flightSummaryLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", source: this));
            flightSummaryLabel.Style = (Style)FindStaticResource("TextTiny");
            flightSummaryLabel.VerticalOptions = LayoutOptions.End;
            var formattedSummary = new FormattedString();
            var flightNumbersSpan = new Span();
            flightNumbersSpan.SetBinding(Span.TextProperty, new Binding("FlightNumbersLabel"));
            formattedSummary.Spans.Add(flightNumbersSpan);
            formattedSummary.Spans.Add(new Span { Text = " " });
            var durationSpan = new Span();
            durationSpan.SetBinding(Span.TextProperty, new Binding("DurationLabel", stringFormat: "({0})"));
            formattedSummary.Spans.Add(durationSpan);
            flightSummaryLabel.FormattedText = formattedSummary;
            grid.Children.Add(flightSummaryLabel);

            Grid.SetRow(arrivalLabel, 2);
            Grid.SetColumn(arrivalLabel, 2);
            arrivalLabel.FontAttributes = FontAttributes.Bold;
            arrivalLabel.HorizontalTextAlignment = TextAlignment.Center;
            arrivalLabel.SetBinding(Label.TextProperty, new Binding("ArrivalTimeLabel", converter: (IValueConverter)FindStaticResource("DateConverter"), converterParameter: "HourMinute"));
            arrivalLabel.Behaviors.Add(new LabelFontResizeBehavior());
            grid.Children.Add(arrivalLabel);

            var destinationLabel = new Label();
            Grid.SetRow(destinationLabel, 1);
            Grid.SetColumn(destinationLabel, 1);
            Grid.SetColumnSpan(destinationLabel, 2);
            destinationLabel.HorizontalTextAlignment = TextAlignment.End;
            destinationLabel.SetBinding(Label.TextProperty, new Binding("Destination"));
            grid.Children.Add(destinationLabel);

            Grid.SetRow(farePriceBox, 1);
            Grid.SetRowSpan(farePriceBox, 2);
            Grid.SetColumn(farePriceBox, 3);
            farePriceBox.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", source: this));
            farePriceBox.SetBinding(BoxView.ColorProperty, new Binding("PriceBackgroundColor", source: this));
            grid.Children.Add(farePriceBox);

            Grid.SetRow(farePriceTopLabel, 1);
            Grid.SetColumn(farePriceTopLabel, 3);
            farePriceTopLabel.Margin = new Thickness(0d);
            farePriceTopLabel.HorizontalOptions = LayoutOptions.Center;
            farePriceTopLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", source: this));
            farePriceTopLabel.Style = (Style)FindStaticResource("TextSmallNeutral");
            farePriceTopLabel.Text = "from:";
            farePriceTopLabel.SetBinding(Label.TextColorProperty, new Binding("PricingInfoTextColor", source: this));
            farePriceTopLabel.VerticalOptions = LayoutOptions.End;
            var soldOutTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("SoldOut"), Value = "true" };
            soldOutTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            farePriceTopLabel.Triggers.Add(soldOutTrigger);
            grid.Children.Add(farePriceTopLabel);

            Grid.SetRow(farePriceLabel, 2);
            Grid.SetColumn(farePriceLabel, 3);
            farePriceLabel.FontAttributes = FontAttributes.Bold;
            farePriceLabel.HorizontalOptions = LayoutOptions.Center;
            farePriceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", source: this));
            farePriceLabel.Style = (Style)FindStaticResource("TextBoldNeutral");
            farePriceLabel.SetBinding(Label.TextProperty, new Binding("LowestPriceWithCurrency") { FallbackValue = "N/A", TargetNullValue = "N/A" });
            farePriceLabel.SetBinding(Label.TextColorProperty, new Binding("PricingInfoTextColor", source: this));
            farePriceLabel.VerticalOptions = LayoutOptions.Start;
            farePriceLabel.Behaviors.Add(new LabelFontResizeBehavior());
            grid.Children.Add(farePriceLabel);

            Grid.SetRow(bottomBorder, 3);
            Grid.SetColumnSpan(bottomBorder, 4);
            bottomBorder.HeightRequest = 1d;
            bottomBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLowestFare", source: this));
            bottomBorder.SetValue(BoxView.ColorProperty, FindStaticResource("PrimaryColor"));
            grid.Children.Add(bottomBorder);

            frame.Content = grid;
            Content = frame;
        }

        private static void RegisterName(INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            // Keeps any StyleId already set and only defaults it to the registered name.
            if (element.StyleId == null)
                element.StyleId = name;
        }

        /// <summary>
        /// Looks in this view's own Resources first, then falls back to the application's
        /// resources; the fallback indexer throws if the key exists in neither.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return (Application.Current.Resources.TryGetValue(key, out var found) ? found : throw new System.Collections.Generic.KeyNotFoundException(key));
        }
    }
}
