/*
 * Builds a flight card from a bound Flight: a timeline of stops and connections, plus text for the
 * flight numbers, aircraft, fare families and day difference. Whenever the binding context changes
 * to a Flight, the text properties are recomputed first. The three named grids are then rebuilt so
 * that every marker gets matching columns in each grid, which keeps its dot, its type label and
 * its city stacked in line. Each property raises OnPropertyChanged on set, so XAML bindings pick
 * up every recomputed value. Tapping toggles expansion, but only for flights with more than one
 * segment.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Domain.FlightSegment;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Shapes;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightGraphicTemplate : ContentView
    {
        /// <summary>
        /// These backing fields are written only through their properties, so every change goes out
        /// as a property-changed notification.
        /// </summary>
        private int _arrivalDepartureDayDifference;
        private bool _isConnectedFlight;
        private bool _isExpanded;
        private string _segmenFlightNumbers;
        private string _segmentFareFamilies;
        private string _flightNumber;
        private string _flightAircraft;

        /// <summary>
        /// Count of days between the date of the first and the last flight segment of the current fligh.
        /// </summary>
        public int ArrivalDepartureDayDifference
        {
            get => _arrivalDepartureDayDifference;

            set
            {
                _arrivalDepartureDayDifference = value;
                OnPropertyChanged(nameof(ArrivalDepartureDayDifference));
            }
        }

        /// <summary>
        /// Describes if the current flight consists of more than a single flight segment.
        /// </summary>
        public bool IsConnectedFlight
        {
            get => _isConnectedFlight;

            set
            {
                _isConnectedFlight = value;
                OnPropertyChanged(nameof(IsConnectedFlight));
            }
        }

        /// <summary>
        /// Describes if the current flight is shown in an expanded mode.
        /// </summary>
        public bool IsExpanded
        {
            get => _isExpanded;

            set
            {
                _isExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        /// <summary>
        /// Flight segment flight numbers.
        /// </summary>
        public string SegmentFlightNumbers
        {
            get => _segmenFlightNumbers;

            set
            {
                _segmenFlightNumbers = value;
                OnPropertyChanged(nameof(SegmentFlightNumbers));
            }
        }

        /// <summary>
        /// Flight segment fare families.
        /// </summary>
        public string SegmentsFareFamilies
        {
            get => _segmentFareFamilies;
            
            set
            {
                _segmentFareFamilies = value;
                OnPropertyChanged(nameof(SegmentsFareFamilies));
            }
        }

        /// <summary>
        /// Current flight number.
        /// </summary>
        public string FlightNumber
        {
            get => _flightNumber;

            set
            {
                _flightNumber = value;
                OnPropertyChanged(nameof(FlightNumber));
            }
        }

        /// <summary>
        /// Flight aircraft.
        /// </summary>
        public string FlightAircraft
        {
            get => _flightAircraft;

            set
            {
                _flightAircraft = value;
                OnPropertyChanged(nameof(FlightAircraft));
            }
        }

        /// <summary>
        /// InitializeComponent creates the named grids that OnBindingContextChanged clears and
        /// fills. That method reads them directly, so they must exist before a context is bound.
        /// </summary>
        public FlightGraphicTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds all derived text and the timeline grids each time a Flight is bound. A null
        /// context only collapses the view, and the grids keep their previous content.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is Flight flight)
            {
                // Only the date parts are compared, so the time of day is ignored. For example, a
                // departure at 23:30 on the 1st and an arrival at 01:10 on the 3rd give 2. If
                // either date is null, the lifted subtraction yields null and the difference
                // becomes 0.
                var arrivalDate = flight?.ArrivalDate?.Date;
                var departureDate = flight?.DepartureDate?.Date;
                var dayDifference = arrivalDate - departureDate;
                ArrivalDepartureDayDifference = dayDifference?.Days ?? 0;

                // Prepare the grids for the current flight.
                StopsAndConenctionsLabels.ColumnDefinitions.Clear();
                // Without these clears, a rebind would append new columns and children after the
                // previous flight's, and the column indices used below would no longer line up.
                StopsAndConenctionsDots.ColumnDefinitions.Clear();
                StopsAndConenctionsCities.ColumnDefinitions.Clear();
                StopsAndConenctionsLabels.Children.Clear();
                StopsAndConenctionsDots.Children.Clear();
                StopsAndConenctionsCities.Children.Clear();

                // A null segment list compares as false here, so it is treated as a single-segment
                // flight. Each flight bound starts collapsed.
                IsConnectedFlight = flight.FlightSegments?.Count() > 1;
                IsExpanded = false;

                // Only the properties of the chosen branch are set, so the other branch's
                // properties keep whatever they held before. For segments with carrier AB and
                // numbers 12 and 34, the result is "AB12, AB34".
                if (IsConnectedFlight)
                {
                    var divider = ", ";
                    SegmentFlightNumbers = string.Join(divider, flight.FlightSegments?.Select(segment => $"{segment.MarketingCarrier}{segment.FlightNumber}"));
                } 
                else
                {
                    // With no segments, both interpolated parts are null, so FlightNumber becomes
                    // an empty string and FlightAircraft becomes null.
                    FlightNumber = $"{flight.FlightSegments?.FirstOrDefault()?.MarketingCarrier}{flight.FlightSegments?.FirstOrDefault()?.FlightNumber}";
                    FlightAircraft = flight.FlightSegments?.FirstOrDefault()?.Equipment;
                }

                // Null family names form their own group. If segments is null, the count is null,
                // the comparison is false and the first-segment branch yields null.
                var amountOfFareFamilies = flight.FlightSegments?.GroupBy(segment => segment.FareDetails?.FamilyName)?.Count();

                // When there is more than one distinct family, every segment's name is listed in
                // order, duplicates included. For example, Light, Light, Plus gives "Light, Light,
                // Plus".
                SegmentsFareFamilies = amountOfFareFamilies > 1 
                    ? string.Join(", ", flight.FlightSegments.Select(segment => segment.FareDetails?.FamilyName).ToArray())
                    : flight.FlightSegments?.FirstOrDefault()?.FareDetails?.FamilyName;

                // Markers collect the points between the origin and the final destination, in
                // travel order. The first segment adds only its stops; each later segment adds its
                // origin as a connection, then its stops. For example, A→B stopping at X, then
                // B→C, gives [(X, stop), (B, connection)].
                var any = new List<(string stop, bool isConnection)>();

                // If FlightSegments is null, the count and the bound are null, so the comparison
                // is false and the loop never runs.
                for (int i = 0; i <= flight.FlightSegments?.Count() - 1; i++)
                {
                    var segment = flight.FlightSegments[i];

                    if (i == 0)
                    {
                        if (segment.Stops != null)
                            any.AddRange(segment.Stops.Select(stop => (stop, false)));
                    } 
                    else
                    {
                        any.Add((segment.OriginCode, true));

                        if (segment.Stops != null)
                            any.AddRange(segment.Stops.Select(stop => (stop, false)));
                    }
                }

                // Builds 2n+1 columns for n markers. Even columns are star-width spacers; odd
                // columns are 60 units wide and hold marker i at column 2i+1. Two markers give
                // star, 60, star, 60, star, and no markers leave a single star column.
                for (int i = 0; i < any.Count() * 2 + 1; i++)
                {
                    if (i % 2 == 0)
                    {
                        StopsAndConenctionsLabels.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                        StopsAndConenctionsDots.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                        StopsAndConenctionsCities.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    } 
                    else
                    {
                        StopsAndConenctionsLabels.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Absolute) });
                        StopsAndConenctionsDots.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Absolute) });
                        StopsAndConenctionsCities.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Absolute) });
                    }
                }

                for (int i = 0; i < any.Count(); i++)
                {
                    // Creates the dots
                    var primaryColor = App.Instance.Resources.TryGetValue("AccentColor", out var value)
                        ? (Color) value
                        : Color.Red;

                    // A connection is drawn hollow with a white fill, while a stop is filled with
                    // the accent color; both use the accent color for the outline. The same column
                    // index is used in all three grids to keep them aligned.
                    StopsAndConenctionsDots.Children.Add(new Ellipse
                    {
                        VerticalOptions = LayoutOptions.Center,
                        StrokeThickness = 0.8,
                        Aspect = Stretch.UniformToFill,
                        WidthRequest = 10,
                        HeightRequest = 10,
                        Fill = any[i].isConnection ? new SolidColorBrush(Color.White) : new SolidColorBrush(primaryColor),
                        Stroke = new SolidColorBrush(primaryColor),
                        HorizontalOptions = LayoutOptions.Center
                    }, i * 2 + 1, 0);

                    // Creates the stop/connection labels
                    var stopView = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.Center };

                    stopView.Children.Add(new Label
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        FontSize = 10,
                        Text = any[i].isConnection ? "connection": "stop"
                    });

                    // Creates the labels of the stops/locations
                    var cityView = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.Center };

                    cityView.Children.Add(new Label
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = 12,
                        Text = any[i].stop
                    });

                    // Row 0 and column 2i+1 match the dot placed above, so the type label and the
                    // city sit directly over and under their dot.
                    StopsAndConenctionsLabels.Children.Add(stopView, i * 2 + 1, 0);
                    StopsAndConenctionsCities.Children.Add(cityView, i * 2 + 1, 0);
                }
            }
            else if (BindingContext == null)
            {
                IsExpanded = false;
            }

            // Requests a fresh layout pass after the columns and children have been replaced.
            ForceLayout();
        }

        private void Tapped(object sender, System.EventArgs args)
        {
            // A tap on a single-segment flight is ignored, so IsExpanded stays false after
            // binding.
            if (IsConnectedFlight)
                IsExpanded = !IsExpanded;
        }
    }
}
