/*
 * Builds a tappable airline seat map in a grid from a SeatMapSegmentViewModel bound as the binding
 * context. Each time the context changes, the grid and any price legend entries from an earlier
 * build are cleared, and SetupGrid rebuilds everything: column definitions, a price legend in
 * FlexLayoutKey, row and seat-letter labels, one SeatTemplate per seat, and a shaded band behind
 * the overwing rows. Available seats get a tap that runs the view model's SelectSeatCommand,
 * except exit-row seats, which first open a terms overlay whose Agree button selects the seat.
 * Loading is set while that overlay is open and makes the legend visible when it turns false,
 * while SeatMapEnabled dims the grid and blocks its input.
 */
using AirClient;
using AirClient.Utilities;
using static AirClient.Utilities.CollectionExtensions;
using CalmeRia.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xamarin.Essentials;
using CalmeRia.Converters;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SeatMapView : ContentView
    {
        /// <summary>
        /// Set from the binding context and read by the grid build, the seat taps and the exit-row
        /// overlay buttons.
        /// </summary>
        private SeatMapSegmentViewModel _vm;
        /// <summary>
        /// Resolved once in the constructor from app resources, each with a fallback color when its
        /// key is missing.
        /// </summary>
        private Color PricedSeatColor, FreeColor, OverwingColor, ExitRowColor;

        public static BindableProperty ViewModelProperty = BindableProperty.Create(
            propertyName: nameof(ViewModel),
            returnType: typeof(SeatMapSegmentViewModel),
            declaringType: typeof(SeatMapView),
            defaultValue: default(SeatMapSegmentViewModel),
            defaultBindingMode: BindingMode.OneWay);

        public SeatMapSegmentViewModel ViewModel
        {
            get => (SeatMapSegmentViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        public static BindableProperty SeatMapEnabledProperty = BindableProperty.Create(
            propertyName: nameof(SeatMapEnabled),
            returnType: typeof(bool),
            declaringType: typeof(SeatMapView),
            defaultValue: true,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                SeatMapView view = bindable as SeatMapView;
                if (oldValue != newValue) SeatMapEnabledChanged((bool)newValue);

                void SeatMapEnabledChanged(bool value)
                {
                    // When disabled, the grid ignores touches and drops to 35% opacity; enabling
                    // it restores full opacity and input.
                    view.seatsGrid.InputTransparent = !value;
                    view.seatsGrid.Opacity = value ? 1 : .35;
                }
            });

        public bool SeatMapEnabled
        {
            get => (bool)GetValue(SeatMapEnabledProperty);
            set => SetValue(SeatMapEnabledProperty, value);
        }

        public static BindableProperty LoadingProperty = BindableProperty.Create(
          propertyName: nameof(Loading),
          returnType: typeof(bool),
          declaringType: typeof(SeatMapView),
          defaultValue: true,
          defaultBindingMode: BindingMode.OneWay,
          propertyChanged: (bindable, oldVal, newVal) =>
          {
              SeatMapView view = bindable as SeatMapView;
              // Only a change to false has an effect here, and it shows the legend; setting true,
              // as the exit-row command does, hides nothing in this view.
              if ((bool)newVal == false) view.FlexLayoutKey.IsVisible = true;
          });

        public bool Loading
        {
            get { return (bool)GetValue(LoadingProperty); }
            set { SetValue(LoadingProperty, value); }
        }

        public SeatMapView()
        {
            bool success;
            object priceColor, freeColor, overwingColor, exitrowColor;
            // Each lookup falls back to a fixed color, so a missing resource key still gives every
            // seat category a color.
            success = App.Instance.Resources.TryGetValue("PricedSeatColor", out priceColor);
            PricedSeatColor = success ? (Color)priceColor : Color.LightBlue;
            success = App.Instance.Resources.TryGetValue("FreeSeatColor", out freeColor);
            FreeColor = success ? (Color)freeColor : Color.Green;
            success = App.Instance.Resources.TryGetValue("OverwingSeatColor", out overwingColor);
            OverwingColor = success ? (Color)overwingColor : Color.LightBlue;
            success = App.Instance.Resources.TryGetValue("ExitSeatColor", out exitrowColor);
            ExitRowColor = success ? (Color)exitrowColor : Color.Yellow;
            InitializeComponent();
        }

        protected override async void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var context = BindingContext;

            // Any other context type leaves the current map as it is.
            if (context is SeatMapSegmentViewModel vm)
            {
                _vm = vm;

                seatsGrid.ColumnDefinitions.Clear();
                seatsGrid.Children.Clear();

                // The first five legend entries are kept; everything after them is price chips
                // that an earlier SetupGrid appended, removed one at a time from the end so
                // repeated rebinds don't pile them up.
                int extraKeys = FlexLayoutKey.Children.Skip(5).Count();

                for (int i = 0; i < extraKeys; i++)
                {
                    FlexLayoutKey.Children.Remove(FlexLayoutKey.Children.Last());
                }

                SetupGrid();
            }
        }

        /// <summary>
        /// Grid row 0 holds seat letters, grid column 0 holds row numbers, and seats fill the rest;
        /// the counter named currentColumn is used as the grid row and currentSeat as the grid
        /// column, as the argument order of AddSeatToGrid shows.
        /// </summary>
        private void SetupGrid()
        {
            var rowDetails = _vm.SeatMapDetails.CabinClass.AirRows;

            // One more than the view model's column count, used as the modulus that wraps
            // currentSeat back to 1.
            var numberOfColumns = (_vm.NumberOfColumns + 1);

            int currentColumn = 1;

            // Airline row number, starting at the first row's number and rising by one per row; it
            // marks where the overwing band starts.
            int currentRow = rowDetails.FirstOrDefault().RowNumber;

            int currentSeat = 1;

            // Distinct positive prices of available seats, highest first; they drive the legend
            // chips and their color steps.
            var prices = rowDetails.SelectAll(sr => sr.Seats)?.Where(sd => sd.SeatCostAmount > 0)?.Where(sd => sd.SeatAvailablity == SeatAvailabilityCode.Available)?.Select(sd => sd.SeatCostAmount)?.Distinct()?.OrderByDescending(p => p)?.ToList();

            var seatsLength = (rowDetails.Max(row => row.Seats.Count()) + 1);

            // With at most 6 seats in a row, seatsLength is 7 and eight columns are made: columns
            // 0 and 7 at one star, columns 1 to 6 at two stars each.
            for (int i = 0; i < (seatsLength + 1); i++)
            {
                seatsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = (i == 0 || i == seatsLength) ? GridLength.Star : new GridLength(2, GridUnitType.Star) });
            }

            Dictionary<double, Color> pricingKey = new Dictionary<double, Color>();

            if (prices.Count > 0 && _vm.ShowAdditionalPricingKeys)
            {

                int satStep = 0;

                // The highest price keeps the base priced color and each lower price gets more
                // luminosity; with 3 prices delta is 1/6, giving +0, +1/6 and +2/6, and the +3
                // keeps the last step short of full brightness.
                var delta = 1d / (prices.Count + 3);

                // ToDictionary walks the prices in order, so satStep counts 0, 1, 2 across them.
                pricingKey = prices.ToDictionary(p => p, _ => PricedSeatColor.AddLuminosity(satStep++ * delta));

                var convert = new CurrencyCodeToSymbolConverter();

                // The converter is called directly with no target type, parameter or culture; its
                // result prefixes every legend price.
                object currency = convert.Convert(_vm.SeatCostCurrency, null, null, null);

                // Each price becomes a chip appended after the fixed key entries, in descending
                // price order.
                pricingKey.ForEach(kv =>
                {
                    Frame symbolFrame = new Frame
                    {
                        Margin = new Thickness(0, 4),
                        Padding = 3,
                        BackgroundColor = kv.Value,
                        HorizontalOptions = LayoutOptions.Center,
                        CornerRadius = 3,
                        BorderColor = Color.Black
                    };

                    Label priceLabel = new Label
                    {
                        Margin = new Thickness(8, 0),
                        FontAttributes = FontAttributes.Bold,
                        FontSize = 14,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = $"{currency} {kv.Key}"
                    };

                    symbolFrame.Content = priceLabel;

                    FlexLayoutKey.Children.Add(symbolFrame);
                });

                pricingKey.Add(0, FreeColor);
            }

            int overWingStart = -1;

            int overWingEnd = -1;

            // Rows are taken in AirRows order, and each pass fills one grid row of seats.
            foreach (var r in rowDetails)
            {
                var line = r.Seats;

                // A row counts as overwing based on its first seat alone.
                bool isOverWingSeat = line.FirstOrDefault().SeatCharacteristics.Contains(SeatCharacteristicCode.Over_wing_seats);

                if (isOverWingSeat)
                {
                    // The first overwing row sets start and end to currentRow, and each later one
                    // moves end on by one, so overwing rows 10 to 12 give start 10 and end 12.
                    overWingEnd += 1;

                    if (overWingStart == -1)
                    {
                        overWingStart = currentRow;

                        overWingEnd = overWingStart;
                    }
                }

                // Seats come from the view model's flat Seats list matched by row number, so their
                // left-to-right order is that list's order.
                var seatsOnCurrentRow = _vm.Seats.Where(sl => sl.Row == r.RowNumber);

                foreach (var s in seatsOnCurrentRow)
                {
                    var seatTemplate = GetSeatTemplate(s);

                    // Column labels come only from the first row and skip the no-seat placeholders.
                    if (currentRow == rowDetails.FirstOrDefault().RowNumber && s.SeatAvailability != SeatAvailabilityCode.No_seat_here)
                    {
                        AddToSeatColumnAxis(currentSeat, s.SeatNumber);
                    }

                    // A row-number label is added whenever the layout is at grid column 1;
                    // exit-row seats color it with the exit-row color.
                    if (currentSeat == 1)
                    {
                        AddToSeatRowAxis(currentColumn, s.Row, s.SeatCharacteristics.Contains(SeatCharacteristicCode.Exit_row_seat));
                    }

                    AddSeatToGrid(currentColumn, currentSeat, seatTemplate);

                    // currentSeat cycles 1 to NumberOfColumns: with 6 columns the modulus is 7, so
                    // after seat 6 the increment gives 7 % 7 = 0, which resets to 1; the value
                    // carries into the next row, and only this wrap resets it.
                    int nextSeat = ++currentSeat % numberOfColumns;

                    currentSeat = nextSeat == 0 ? 1 : nextSeat;
                }

                // The grid row advances once per airline row, but stays at 1 while nothing has
                // been added to the grid yet.
                if (seatsGrid.Children?.Any() == false)
                {
                    currentColumn = 1;
                }
                else
                {
                    currentColumn += 1;
                }

                currentRow += 1;
            }

            // Band drawn behind the overwing rows.
            BoxView overWingFill = new BoxView
            {
                BackgroundColor = OverwingColor
            };

            if (overWingStart != -1)
            {
                // Placed at column 0 and grid row overWingStart, then widened to numberOfColumns +
                // 1 columns.
                seatsGrid.Children.Add(overWingFill, 0, overWingStart);

                Grid.SetColumnSpan(overWingFill, numberOfColumns + 1);

                // The span is the number of overwing rows.
                Grid.SetRowSpan(overWingFill, overWingEnd - overWingStart + 1);

                // Moving the band to the back of the child order keeps seats and labels on top of
                // it and tappable.
                seatsGrid.LowerChild(overWingFill);
            }
        }

        /// <summary>
        /// Arguments are (grid row, grid column), which SetupGrid fills from its currentColumn and
        /// currentSeat counters.
        /// </summary>
        private void AddSeatToGrid(int currentRow, int currentColumn, SeatTemplate seatIcon)
        {
            Grid.SetRow(seatIcon, currentRow);

            Grid.SetColumn(seatIcon, currentColumn);

            seatsGrid.Children.Add(seatIcon);
        }

        /// <summary>
        /// Each seat view binds to its SeatModel; only available seats get a tap, exit-row seats go
        /// through the terms overlay, and the others go straight to SelectSeatCommand with the seat
        /// as parameter.
        /// </summary>
        private SeatTemplate GetSeatTemplate(SeatModel seat)
        {
            var seatIcon = new SeatTemplate
            {
                BindingContext = seat
            };

            if (seat.SeatAvailability == SeatAvailabilityCode.Available)
                seatIcon.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = seat.SeatCharacteristics.Contains(SeatCharacteristicCode.Exit_row_seat) ?
                    GetExitRowCommand(seat) : _vm.SelectSeatCommand,
                    CommandParameter = seatIcon.BindingContext
                });

            return seatIcon;
        }

        /// <summary>
        /// Each tap builds a fresh terms frame, sets Loading and overlays the frame on Parent,
        /// positioned and sized from the parent's X, Y, Width and Height.
        /// </summary>
        private ICommand GetExitRowCommand(SeatModel seat)
        {
            return new Command(() => {
                Frame exitRowTerms = GetExitRowTerms(seat);
                Loading = true;
                Parent.Children.Add(exitRowTerms, Constraint.RelativeToParent((p) => p.X),
                    Constraint.RelativeToParent((p) => p.Y),
                    Constraint.RelativeToParent((p) => p.Width),
                    Constraint.RelativeToParent((p) => p.Height)
                    );
            });
        }

        private Frame GetExitRowTerms(SeatModel seat)
        {
            // A third of the screen height in device-independent units: 2400 px at density 3 gives
            // 800, so 266.67.
            double height = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density / 3;

            var frame = new Frame
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BorderColor = Color.Black
            };

            StackLayout stackLayout = new StackLayout
            {
                Children =
                {
                   new WebView
                   {
                       // The terms are HTML from the view model, shown in a web view 200 units
                       // wide.
                       Source =new HtmlWebViewSource
                       {
                           Html = _vm.ExitRowTermsMessage
                       },
                       HeightRequest = height,
                       WidthRequest = 200,
                   },

                   new StackLayout
                   {
                       Orientation=StackOrientation.Horizontal,
                       HorizontalOptions= LayoutOptions.FillAndExpand,
                       Spacing=12,
                       Children=
                       {
                          new CustomControl.CustomButton
                                {
                                    // Missing button style resources leave the style null; Cancel
                                    // only closes the overlay and makes the legend visible,
                                    // without selecting.
                                    ButtonText="Cancel",
                                    HorizontalOptions=LayoutOptions.FillAndExpand,
                                    Command=new Command(() =>
                                    {
                                        Loading = false;
                                        Parent.Children.Remove(frame);
                                    }),
                                    Style=App.Instance.Resources.TryGetValue("cancelButtonStyle",out object cancelButtonStyle)
                                    ?(Style)cancelButtonStyle : null
                                },

                                new CustomControl.CustomButton
                                {
                                    ButtonText="Agree",
                                    HorizontalOptions=LayoutOptions.FillAndExpand,
                                    Command=new Command(() =>
                                    {
                                        // Agree selects the seat first, then clears Loading and
                                        // removes the overlay.
                                        _vm.SelectSeatCommand.Execute(seat);
                                        Loading = false;
                                        Parent.Children.Remove(frame);
                                    }),
                                    Style=App.Instance.Resources.TryGetValue("primaryButtonStyle",out object primaryButtonStyle)
                                    ?(Style)primaryButtonStyle : null
                                }
                       }
                   }
                }
            };

            frame.Content = stackLayout;

            return frame;
        }

        /// <summary>
        /// Row-number label in grid column 0; currentRow is the grid index and row is the airline
        /// row number shown.
        /// </summary>
        private void AddToSeatRowAxis(int currentRow, int row, bool isExitRow = false)
        {
            var label = new Label
            {
                FontSize = 10,
                Text = row.ToString(),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = isExitRow ? ExitRowColor : Color.Black
            };

            Grid.SetRow(label, currentRow);

            Grid.SetColumn(label, 0);

            seatsGrid.Children.Add(label);
        }

        /// <summary>
        /// Seat-letter header in grid row 0 above the given grid column.
        /// </summary>
        private void AddToSeatColumnAxis(int currentColumn, string seatNumber)
        {
            var label = new Label
            {
                FontSize = 10,
                Text = seatNumber,
                HorizontalTextAlignment = TextAlignment.Center
            };

            Grid.SetRow(label, 0);

            Grid.SetColumn(label, currentColumn);

            seatsGrid.Children.Add(label);
        }
    }
}
