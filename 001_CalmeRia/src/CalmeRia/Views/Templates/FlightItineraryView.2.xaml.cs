/*
 * Builds a flight itinerary card in code: origin, destination, times, duration and fare summary
 * sit in a grid, above a fare-details frame whose passenger rows come from a template loader.
 */
using System;

using CalmeRia.Converters;
using CalmeRia.CustomControl;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightItineraryView : ContentView
    {
        public FlightItineraryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the view's own resources before the application's.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources.TryGetValue(key, out value) ? value : Application.Current.Resources[key];
        }

        /// <summary>
        /// Local converters and icon paths are registered first, so later lookups find them.
        /// </summary>
        private void InitializeComponent()
        {
            Resources.Add("DateConverter", new ResponseDateConverter());
            Resources.Add("PaxCountConverter", new PaxCountConverter());
            Resources.Add("PaxFareConverter", new PaxCountTotalFareConverter());
            Resources.Add("StringToLowerConverter", new StringToLowerConverter());
            Resources.Add("svgExpandDownWhite", "resource://CalmeRia.Assets.Images.Icons.expand_down_white.svg");
            Resources.Add("svgExpandUpWhite", "resource://CalmeRia.Assets.Images.Icons.expand_up_white.svg");

            FlightItineraryViewContent = this;

            containingGrid = new Grid { RowSpacing = 0 };
            containingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            containingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            containingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            containingGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            containingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            containingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            containingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            containingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            containingGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            contentChangeBoxView = new BoxView();
            Grid.SetRowSpan(contentChangeBoxView, 3);
            Grid.SetColumnSpan(contentChangeBoxView, 4);
            containingGrid.Children.Add(contentChangeBoxView);

            var originNameLabel = new Label();
            Grid.SetRow(originNameLabel, 0);
            Grid.SetColumn(originNameLabel, 0);
            Grid.SetColumnSpan(originNameLabel, 2);
            originNameLabel.Style = (Style)FindStaticResource("SubtitleNeutral");
            originNameLabel.SetBinding(Label.TextProperty, "OriginName");
            containingGrid.Children.Add(originNameLabel);

            var originLabel = new Label();
            Grid.SetRow(originLabel, 1);
            Grid.SetColumn(originLabel, 0);
            originLabel.Style = (Style)FindStaticResource("SubtitleNeutral");
            originLabel.SetBinding(Label.TextProperty, "Origin");
            containingGrid.Children.Add(originLabel);

            var departureTimeLabel = new Label();
            Grid.SetRow(departureTimeLabel, 2);
            Grid.SetColumn(departureTimeLabel, 0);
            Grid.SetColumnSpan(departureTimeLabel, 2);
            departureTimeLabel.Margin = new Thickness(0);
            departureTimeLabel.InputTransparent = true;
            departureTimeLabel.Style = (Style)FindStaticResource("segmentMainTextNeutral");
            departureTimeLabel.SetBinding(Label.TextProperty, "DepartureTimeLabel");
            containingGrid.Children.Add(departureTimeLabel);

            var flightNumberLabel = new Label();
            Grid.SetRow(flightNumberLabel, 0);
            Grid.SetColumn(flightNumberLabel, 1);
            Grid.SetColumnSpan(flightNumberLabel, 3);
            flightNumberLabel.HorizontalOptions = LayoutOptions.Center;
            flightNumberLabel.Style = (Style)FindStaticResource("SubtitleBoldNeutralSmall");
            flightNumberLabel.SetBinding(Label.TextProperty, "FlightNumbers[0]");
            containingGrid.Children.Add(flightNumberLabel);

            canvasView = new SKCanvasView();
            Grid.SetRow(canvasView, 0);
            Grid.SetRowSpan(canvasView, 3);
            Grid.SetColumn(canvasView, 1);
            Grid.SetColumnSpan(canvasView, 3);
            canvasView.HeightRequest = 0;
            containingGrid.Children.Add(canvasView);

            var destinationNameLabel = new Label();
            Grid.SetRow(destinationNameLabel, 0);
            Grid.SetColumn(destinationNameLabel, 3);
            Grid.SetColumnSpan(destinationNameLabel, 2);
            destinationNameLabel.HorizontalOptions = LayoutOptions.End;
            destinationNameLabel.Style = (Style)FindStaticResource("SubtitleNeutral");
            destinationNameLabel.SetBinding(Label.TextProperty, "DestinationName");
            containingGrid.Children.Add(destinationNameLabel);

            var destinationLabel = new Label();
            Grid.SetRow(destinationLabel, 1);
            Grid.SetColumn(destinationLabel, 3);
            Grid.SetColumnSpan(destinationLabel, 2);
            destinationLabel.HorizontalOptions = LayoutOptions.End;
            destinationLabel.Style = (Style)FindStaticResource("SubtitleNeutral");
            destinationLabel.SetBinding(Label.TextProperty, "Destination");
            containingGrid.Children.Add(destinationLabel);

            var arrivalTimeLabel = new Label();
            Grid.SetRow(arrivalTimeLabel, 2);
            Grid.SetColumn(arrivalTimeLabel, 3);
            Grid.SetColumnSpan(arrivalTimeLabel, 2);
            arrivalTimeLabel.Margin = new Thickness(0);
            arrivalTimeLabel.HorizontalOptions = LayoutOptions.End;
            arrivalTimeLabel.InputTransparent = true;
            arrivalTimeLabel.Style = (Style)FindStaticResource("segmentMainTextNeutral");
            arrivalTimeLabel.SetBinding(Label.TextProperty, "ArrivalTimeLabel");
            containingGrid.Children.Add(arrivalTimeLabel);

            var durationLabel = new Label();
            Grid.SetRow(durationLabel, 3);
            Grid.SetColumn(durationLabel, 0);
            Grid.SetColumnSpan(durationLabel, 2);
            durationLabel.Style = (Style)FindStaticResource("TextNeutral");
            var durationValueSpan = new Span();
            durationValueSpan.SetBinding(Span.TextProperty, "DurationLabel");
            var durationText = new FormattedString();
            durationText.Spans.Add(new Span { Text = "Trip duration: " });
            durationText.Spans.Add(durationValueSpan);
            durationLabel.FormattedText = durationText;
            containingGrid.Children.Add(durationLabel);

            var fareFamilySummaryLabel = new Label();
            Grid.SetRow(fareFamilySummaryLabel, 3);
            Grid.SetColumn(fareFamilySummaryLabel, 2);
            Grid.SetColumnSpan(fareFamilySummaryLabel, 3);
            fareFamilySummaryLabel.HorizontalOptions = LayoutOptions.End;
            fareFamilySummaryLabel.Style = (Style)FindStaticResource("TextNeutral");
            fareFamilySummaryLabel.SetBinding(Label.TextProperty, "SelectedFare.FamilyName");
            containingGrid.Children.Add(fareFamilySummaryLabel);

            var fareDividerBoxView = new BoxView();
            Grid.SetRow(fareDividerBoxView, 4);
            Grid.SetColumn(fareDividerBoxView, 0);
            Grid.SetColumnSpan(fareDividerBoxView, 5);
            fareDividerBoxView.Style = (Style)FindStaticResource("segmentDividerAlternate");
            containingGrid.Children.Add(fareDividerBoxView);

            var totalFareLayout = new StackLayout();
            Grid.SetRow(totalFareLayout, 4);
            Grid.SetColumnSpan(totalFareLayout, 5);
            totalFareLayout.Margin = new Thickness(0);
            totalFareLayout.HorizontalOptions = LayoutOptions.End;
            totalFareLayout.InputTransparent = true;
            totalFareLayout.Orientation = StackOrientation.Horizontal;
            totalFareLayout.VerticalOptions = LayoutOptions.Center;

            var totalFareLabel = new Label();
            totalFareLabel.Style = (Style)FindStaticResource("CurrencyTextNeutralBold");
            totalFareLabel.SetBinding(Label.TextProperty, "TotalFareLabel");
            totalFareLayout.Children.Add(totalFareLabel);

            var expandIcon = new ImageIcon();
            Grid.SetColumn(expandIcon, 2);
            expandIcon.ImageSource = (string)FindStaticResource("svgIconExpandWhite");
            expandIcon.SetBinding(VisualElement.IsVisibleProperty, "ShowFareInfoAndChangeButton");
            expandIcon.Style = (Style)FindStaticResource("TextIconWhite");
            var showDetailsTrigger = new DataTrigger(typeof(ImageIcon))
            {
                Binding = new Binding("ShowDetails"),
                Value = "true"
            };
            showDetailsTrigger.Setters.Add(new Setter
            {
                Property = ImageIcon.ImageSourceProperty,
                Value = FindStaticResource("svgIconCollapseWhite")
            });
            expandIcon.Triggers.Add(showDetailsTrigger);
            totalFareLayout.Children.Add(expandIcon);
            containingGrid.Children.Add(totalFareLayout);

            var fareDetailsTapBoxView = new BoxView();
            Grid.SetRow(fareDetailsTapBoxView, 4);
            Grid.SetColumnSpan(fareDetailsTapBoxView, 5);
            fareDetailsTapBoxView.BackgroundColor = Color.Transparent;
            fareDetailsTapBoxView.HorizontalOptions = LayoutOptions.Fill;
            fareDetailsTapBoxView.VerticalOptions = LayoutOptions.Fill;
            var fareDetailsTap = new TapGestureRecognizer();
            fareDetailsTap.SetBinding(TapGestureRecognizer.CommandProperty, "FareDetailsTapCommand");
            fareDetailsTapBoxView.GestureRecognizers.Add(fareDetailsTap);
            containingGrid.Children.Add(fareDetailsTapBoxView);

            var fareDetailsFrame = new Frame();
            Grid.SetRow(fareDetailsFrame, 5);
            Grid.SetColumnSpan(fareDetailsFrame, 5);
            fareDetailsFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowDetails");
            fareDetailsFrame.Style = (Style)FindStaticResource("SegmentBlockNeutral");

            var fareDetailsLayout = new StackLayout();

            FareGrid = new Grid();
            FareGrid.ColumnSpacing = 0;
            FareGrid.HorizontalOptions = LayoutOptions.Fill;
            FareGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            FareGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            FareGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            FareGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            FareGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            FareGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            FareGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            FareGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            FareFamilyLabel = new Label();
            Grid.SetRow(FareFamilyLabel, 0);
            Grid.SetColumn(FareFamilyLabel, 0);
            Grid.SetColumnSpan(FareFamilyLabel, 5);
            FareFamilyLabel.Style = (Style)FindStaticResource("segmentTitleNeutral");
            FareFamilyLabel.SetBinding(Label.TextProperty, "SelectedFare.FamilyName");
            FareGrid.Children.Add(FareFamilyLabel);

            var passengerHeaderLabel = new Label();
            Grid.SetRow(passengerHeaderLabel, 1);
            Grid.SetColumn(passengerHeaderLabel, 0);
            passengerHeaderLabel.HorizontalOptions = LayoutOptions.Center;
            passengerHeaderLabel.Style = (Style)FindStaticResource("SubtitleBoldNeutralSmall");
            passengerHeaderLabel.SetBinding(Label.TextProperty, new Binding
            {
                Source = FindStaticResource("Passenger"),
                Converter = (IValueConverter)FindStaticResource("StringToLowerConverter")
            });
            FareGrid.Children.Add(passengerHeaderLabel);

            var baseFareHeaderLabel = new Label();
            Grid.SetRow(baseFareHeaderLabel, 1);
            Grid.SetColumn(baseFareHeaderLabel, 1);
            baseFareHeaderLabel.HorizontalOptions = LayoutOptions.Center;
            baseFareHeaderLabel.Style = (Style)FindStaticResource("SubtitleBoldNeutralSmall");
            baseFareHeaderLabel.Text = "base fare";
            FareGrid.Children.Add(baseFareHeaderLabel);

            var surchargeHeaderLabel = new Label();
            Grid.SetRow(surchargeHeaderLabel, 1);
            Grid.SetColumn(surchargeHeaderLabel, 2);
            surchargeHeaderLabel.HorizontalOptions = LayoutOptions.Center;
            surchargeHeaderLabel.Style = (Style)FindStaticResource("SubtitleBoldNeutralSmall");
            surchargeHeaderLabel.Text = "surcharge";
            FareGrid.Children.Add(surchargeHeaderLabel);

            var taxFeesHeaderLabel = new Label();
            Grid.SetRow(taxFeesHeaderLabel, 1);
            Grid.SetColumn(taxFeesHeaderLabel, 3);
            taxFeesHeaderLabel.HorizontalOptions = LayoutOptions.Center;
            taxFeesHeaderLabel.Style = (Style)FindStaticResource("SubtitleBoldNeutralSmall");
            taxFeesHeaderLabel.Text = "tax/fees";
            FareGrid.Children.Add(taxFeesHeaderLabel);

            var totalHeaderLabel = new Label();
            Grid.SetRow(totalHeaderLabel, 1);
            Grid.SetColumn(totalHeaderLabel, 4);
            totalHeaderLabel.HorizontalOptions = LayoutOptions.Center;
            totalHeaderLabel.Style = (Style)FindStaticResource("SubtitleBoldNeutralSmall");
            totalHeaderLabel.Text = "total";
            FareGrid.Children.Add(totalHeaderLabel);

            var headerDividerBoxView = new BoxView();
            Grid.SetRow(headerDividerBoxView, 2);
            Grid.SetColumnSpan(headerDividerBoxView, 5);
            headerDividerBoxView.Style = (Style)FindStaticResource("segmentDividerNeutral");
            FareGrid.Children.Add(headerDividerBoxView);

            var paxFaresLayout = new StackLayout();
            Grid.SetRow(paxFaresLayout, 3);
            Grid.SetColumnSpan(paxFaresLayout, 5);
            paxFaresLayout.SetBinding(BindableLayout.ItemsSourceProperty, "SelectedFare.PaxTypeFares");
            var paxFareTemplateLoader = new PaxFareTemplateLoader();
            var paxFareTemplate = new DataTemplate(paxFareTemplateLoader.LoadDataTemplate);
            paxFareTemplateLoader.parentValues = new object[] { paxFareTemplate, paxFaresLayout, FareGrid, fareDetailsLayout, fareDetailsFrame, containingGrid, this };
            paxFareTemplateLoader.root = this;
            BindableLayout.SetItemTemplate(paxFaresLayout, paxFareTemplate);
            FareGrid.Children.Add(paxFaresLayout);

            fareDetailsLayout.Children.Add(FareGrid);
            fareDetailsFrame.Content = fareDetailsLayout;
            containingGrid.Children.Add(fareDetailsFrame);

            Content = containingGrid;
        }
    }
}
