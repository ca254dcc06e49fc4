/*
 * Shows one trip segment as an origin and destination pair with departure and return dates, and
 * sends user taps to whichever view model is set as ParentContext. Bindable properties hold the
 * codes, names and dates, and their change callbacks restyle or fill the named labels built by
 * InitializeComponent. Taps on the left or right city area, the dates area and the swap button run
 * commands built in the constructor. Those commands pass TripSegment or Segment on to
 * BookFlightViewModel or ExchangeBookingPageViewModel. Swapping plays an out-and-back animation
 * around an exchange of TripSegment's Origin and Destination, and IsOneLine rearranges the grid
 * when it becomes true.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Model;
using CalmeRia.ViewModel;
using System.Windows.Input;
using static CalmeRia.ViewModel.BookFlightViewModel;
using FFImageLoading;
using CalmeRia.CustomControl;
using Xamarin.CommunityToolkit.Extensions;
using System.Threading.Tasks;


namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OriginDestinationTemplate : ContentView
    {

        /// <summary>
        /// The callback does not set any text. It only switches fromLabel to the bold "filled"
        /// look, using the OriginDestinationTemplateTextColorFilled resource or black if that
        /// resource is missing. Nothing resets this style if the code later goes back to null.
        /// </summary>
        public static readonly BindableProperty OriginCodeProperty =
            BindableProperty.Create("OriginCode", typeof(string), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (b, o, v) =>
                {
                    // The callback is static and shared by all instances, so the bindable object
                    // is cast back to this control; any other owner is ignored.
                    OriginDestinationTemplate i = b as OriginDestinationTemplate;
                    if (i == null)
                        return;

                    if (o != v)
                    {
                        i.fromLabel.FontAttributes = FontAttributes.Bold;
                        i.fromLabel.TextColor = ((App.Instance.Resources.TryGetValue("OriginDestinationTemplateTextColorFilled", out object val)) ? (Color)val : Color.Black);
                    }
                }

        );



        /// <summary>
        /// This has no change callback, so the value is only stored and exposed through OriginName.
        /// </summary>
        public static readonly BindableProperty OriginNameProperty =
         BindableProperty.Create("OriginName", typeof(string), typeof(OriginDestinationTemplate), null,
             defaultBindingMode: BindingMode.OneWay);



        /// <summary>
        /// This mirrors OriginCodeProperty for the destination side, restyling toLabel instead of
        /// fromLabel.
        /// </summary>
        public static readonly BindableProperty DestinationCodeProperty =
            BindableProperty.Create("DestinationCode", typeof(string), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (b, o, v) =>
                {
                    OriginDestinationTemplate i = b as OriginDestinationTemplate;
                    if (i == null)
                        return;

                    if (o != v)
                    {
                        i.toLabel.FontAttributes = FontAttributes.Bold;
                        i.toLabel.TextColor = ((App.Instance.Resources.TryGetValue("OriginDestinationTemplateTextColorFilled", out object val)) ? (Color)val : Color.Black);
                    }
                }

        );



        public static readonly BindableProperty DestinationNameProperty =
         BindableProperty.Create("DestinationName", typeof(string), typeof(OriginDestinationTemplate), null,
             defaultBindingMode: BindingMode.OneWay);


        /// <summary>
        /// When a new date arrives, departureDate shows the full weekday name and departureDateFull
        /// shows a two-digit day, a hyphen and the abbreviated month name, both in the current
        /// culture. This replaces the "Select" / "departure date" placeholders set in the
        /// constructor and recolours both labels to the filled colour.
        /// </summary>
        public static readonly BindableProperty DepartureDateProperty =
            BindableProperty.Create("DepartureDate", typeof(DateTime), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    OriginDestinationTemplate fdt = bindable as OriginDestinationTemplate;
                    if (fdt == null)
                        return;
                    if (oldVal == newVal)
                        return;

                    DateTime t = (DateTime)newVal;

                    fdt.departureDate.Text = t.ToString("dddd");
                    var color = ((App.Instance.Resources.TryGetValue("OriginDestinationTemplateTextColorFilled", out object val)) ? (Color)val : Color.Black);
                    fdt.departureDate.TextColor = color;
                    fdt.departureDateFull.TextColor = color;
                    fdt.departureDateFull.Text = t.ToString("dd-MMM");
                }

        );


        /// <summary>
        /// This is the same handling as DepartureDateProperty, but it writes the weekday and
        /// day-month strings into returnDate and returnDateFull.
        /// </summary>
        public static readonly BindableProperty ReturnDateProperty =
            BindableProperty.Create("ReturnDate", typeof(DateTime), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    OriginDestinationTemplate fdt = bindable as OriginDestinationTemplate;
                    if (fdt == null)
                        return;
                    if (oldVal == newVal)
                        return;

                    DateTime t = (DateTime)newVal;

                    fdt.returnDate.Text = t.ToString("dddd");
                    var color = ((App.Instance.Resources.TryGetValue("OriginDestinationTemplateTextColorFilled", out object val)) ? (Color)val : Color.Black);
                    fdt.returnDate.TextColor = color;
                    fdt.returnDateFull.TextColor = color;
                    fdt.returnDateFull.Text = t.ToString("dd-MMM");
                }

        );





        public static readonly BindableProperty IconProperty =
            BindableProperty.Create("Icon", typeof(ImageIcon), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    OriginDestinationTemplate c = bindable as OriginDestinationTemplate;
                    if (c == null)
                        return;
                    if (oldVal == newVal)
                        return;

                }

        );



        public bool IsOneWay
        {
            get => (bool)GetValue(IsOneWayProperty);
            set => SetValue(IsOneWayProperty, value);
        }

        /// <summary>
        /// Setting this to true runs ChangeGridRows, which rearranges the grid into the one-line
        /// layout.
        /// </summary>
        public bool IsOneLine
        {
            get => (bool)GetValue(IsOneLineProperty);
            set => SetValue(IsOneLineProperty, value);
        }

        /// <summary>
        /// The tap handlers test this object's type at tap time. Only BookFlightViewModel and
        /// ExchangeBookingPageViewModel are handled; any other value, including null, makes city
        /// and date taps do nothing.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty =
            BindableProperty.Create("ParentContext", typeof(object), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    if (oldVal == newVal)
                        return;

                }
        );

        /// <summary>
        /// This is the segment whose Origin and Destination are exchanged by the swap and which is
        /// handed to the city search. SwapCommand's CanExecute reads it directly.
        /// </summary>
        public TripSegments TripSegment
        {
            get => (TripSegments)GetValue(TripSegmentProperty);
            set
            {

                SetValue(TripSegmentProperty, value);
            }
        }

        public object ParentContext
        {
            get => GetValue(ParentContextProperty);
            set
            {

                SetValue(ParentContextProperty, value);
            }
        }

        /// <summary>
        /// This identifier is forwarded to date selection. For ExchangeBookingPageViewModel it goes
        /// through Int32.Parse, so it must hold an integer string there or the tap throws.
        /// </summary>
        public string Segment
        {
            get => (string)GetValue(SegmentProperty);
            set
            {

                SetValue(SegmentProperty, value);
            }
        }

        public static readonly BindableProperty SegmentProperty =
            BindableProperty.Create("Segment", typeof(string), typeof(OriginDestinationTemplate), null,
                defaultBindingMode: BindingMode.OneWay
        );

        /// <summary>
        /// Its binding mode defaults to TwoWay, unlike the other properties here, which are OneWay.
        /// </summary>
        public static readonly BindableProperty TripSegmentProperty
            = BindableProperty.Create("TripSegment", typeof(TripSegments), typeof(OriginDestinationTemplate),
                null,
                BindingMode.TwoWay);


        public static readonly BindableProperty IsOneWayProperty
        = BindableProperty.Create("IsOneWay", typeof(bool), typeof(OriginDestinationTemplate),
            null, BindingMode.OneWay);

        public static readonly BindableProperty IsOneLineProperty
            = BindableProperty.Create("IsOneLine", typeof(bool), typeof(OriginDestinationTemplate),
                false, BindingMode.OneWay, propertyChanged: ChangeGridRows);

        /// <summary>
        /// This is the first condition of SwapCommand's CanExecute; when false, the swap tap is
        /// refused whatever the cities are.
        /// </summary>
        public static readonly BindableProperty SwapEnabledProperty
                     = BindableProperty.Create("SwapEnabled", typeof(bool), typeof(OriginDestinationTemplate),
                        null, BindingMode.OneWay);




        public OriginDestinationTemplate()
        {
            // The command must exist before the tap recognizers below are created, because each
            // recognizer copies this reference when it is built.
            CityTappedCommand = new Command<bool>((isOrigin) =>
                                OpenFilteredSearchAsync(isOrigin));

            // This creates the named elements (labels, swapImage, tap areas, container), so every
            // element access after this line depends on it running first.
            InitializeComponent();
            
            {
                // If the AirlineCode resource is "PA" and the horizontal PNG resource exists, that
                // PNG is used as the swap icon. Otherwise the vertical SVG is used if present,
                // sized to the svgBig resource (25 if absent) and tinted with PrimaryColor or
                // white. If neither icon resource is found, swapImage keeps whatever the XAML gave
                // it.
                string airline = ((App.Instance.Resources.TryGetValue("AirlineCode", out object val)) ? (string)val : string.Empty);

                if (airline != null && airline.Equals("PA")
                    && App.Instance.Resources.TryGetValue("pngIconSwapHorizontalFilledWhite", out val))
                    swapImage.ImageSource = (string)val;
                else
                    if (App.Instance.Resources.TryGetValue("svgIconSwapVerticalFilledWhite", out val))
                {
                    swapImage.ImageSource = (string)val;

                    var smallHeight = ((App.Instance.Resources.TryGetValue("svgBig", out val)) ? (double)val : 25.0);
                    swapImage.IconHeight = smallHeight;
                    swapImage.IconWidth = smallHeight;
                    swapImage.IconImageColor = (App.Instance.Resources.TryGetValue("PrimaryColor", out val)) ? (Color)val : Color.White;
                }
            }

            // These are placeholders shown until the DepartureDate and ReturnDate callbacks
            // overwrite them with real dates.
            departureDate.Text = "Select";
            departureDateFull.Text = "departure date";

            returnDate.Text = "Select";
            returnDateFull.Text = "return date";

            //Add our tap command to each tap area.
            tapAreaLeftSide.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = CityTappedCommand,
                CommandParameter = true
            });
            // Here the parameter is false, so this area opens the city search for the destination,
            // while the left area passes true for the origin.
            tapAreaRightSide.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = CityTappedCommand,
                CommandParameter = false
            });

            // The swap is allowed only when SwapEnabled is true and TripSegment has both an Origin
            // and a Destination.
            SwapCommand = new Command(async () => await AnimateSwapAsync(), () => SwapEnabled && TripSegment.Origin != null && TripSegment.Destination != null);
            swapButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = SwapCommand
            });

            // BookFlightViewModel receives Segment as a string through its "OpenDateSelection"
            // command entry. ExchangeBookingPageViewModel receives it parsed to an int.
            datesTapArea.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    if (ParentContext is BookFlightViewModel vm)
                        vm.Commands["OpenDateSelection"].Execute(Segment);
                    else if (ParentContext is ExchangeBookingPageViewModel evm)
                    {
                        evm.OpenDateSelectionCommand.Execute(Int32.Parse(Segment));
                    }
                })
            });
        }



        /// <summary>
        /// The distance used is swapButton.X. For example, with X = 150, fromLabel and fromLabel2
        /// slide to +150 while toLabel and toLabel2 slide to -150 over 500 ms, fading out within
        /// the first 300 ms. After the data exchange, all four labels move back to 0 and fade in
        /// over 500 ms.
        /// </summary>
        async Task AnimateSwapAsync()
        {
            var mid = swapButton.X;

            Task moveRight = fromLabel.TranslateTo(mid, 0, 500, Easing.CubicIn);
            Task moveRight2 = fromLabel2.TranslateTo(mid, 0, 500, Easing.CubicIn);
            Task fadeRight = fromLabel.FadeTo(0, 300, Easing.SinIn);
            Task fadeRight2 = fromLabel2.FadeTo(0, 300, Easing.SinIn);

            Task moveLeft = toLabel.TranslateTo(-mid, 0, 500, Easing.CubicIn);
            Task moveLeft2 = toLabel2.TranslateTo(-mid, 0, 500, Easing.CubicIn);
            Task fadeLeft = toLabel.FadeTo(0, 300, Easing.SinIn);
            Task fadeLeft2 = toLabel2.FadeTo(0, 300, Easing.SinIn);

            // This waits for the longest (500 ms) moves, so the swap below happens only after
            // every label is fully faded and displaced.
            await Task.WhenAll(moveRight, moveRight2, fadeRight, fadeRight2, moveLeft, moveLeft2, fadeLeft, fadeLeft2);

            // The exchange runs while the labels are invisible, so their new values appear only as
            // they slide back in.
            SwapOriginDestination();

            Task moveCenter = fromLabel.TranslateTo(0, 0, 500, Easing.CubicInOut);
            Task moveCenter2 = fromLabel2.TranslateTo(0, 0, 500, Easing.CubicInOut);
            Task fadeCenter = fromLabel.FadeTo(1, 500, Easing.SpringIn);
            Task fadeCenter2 = fromLabel2.FadeTo(1, 500, Easing.SpringIn);

            Task moveCenter3 = toLabel.TranslateTo(0, 0, 500, Easing.CubicInOut);
            Task moveCenter4 = toLabel2.TranslateTo(0, 0, 500, Easing.CubicInOut);
            Task fadeCenter3 = toLabel.FadeTo(1, 500, Easing.SpringIn);
            Task fadeCenter4 = toLabel2.FadeTo(1, 500, Easing.SpringIn);

            await Task.WhenAll(moveCenter, moveCenter2, fadeCenter, fadeCenter2, moveCenter3, moveCenter4, fadeCenter3, fadeCenter4);

        }

        /// <summary>
        /// The temporary variable keeps the old Origin, because Origin is overwritten before
        /// Destination is assigned.
        /// </summary>
        private void SwapOriginDestination()
        {
            //Exchange TripSegment content.
            City Origin = TripSegment.Origin;
            TripSegment.Origin = TripSegment.Destination;
            TripSegment.Destination = Origin;
        }

        /// <summary>
        /// The same tuple of (TripSegment, isOrigin) goes to either view model. For
        /// ExchangeBookingPageViewModel, a null command is skipped, and ExecuteAsync is started
        /// without being awaited, so this method returns before the search finishes.
        /// </summary>
        private void OpenFilteredSearchAsync(bool isOrigin)
        {
            if (ParentContext is BookFlightViewModel vm)
            {
                vm.Commands["OpenCitySearch"].Execute((TripSegment, isOrigin));
            }
            else if (ParentContext is ExchangeBookingPageViewModel evm)
            {
                evm.OpenCitySearchCommand?.ExecuteAsync((TripSegment, isOrigin));
            }
        }

        public string OriginCode
        {
            get => (string)GetValue(OriginCodeProperty);
            set => SetValue(OriginCodeProperty, value);
        }

        public string OriginName
        {
            get => (string)GetValue(OriginNameProperty);
            set => SetValue(OriginNameProperty, value);
        }


        public string DestinationCode
        {
            get => (string)GetValue(DestinationCodeProperty);
            set => SetValue(DestinationCodeProperty, value);
        }

        public string DestinationName
        {
            get => (string)GetValue(DestinationNameProperty);
            set => SetValue(DestinationNameProperty, value);
        }


        public ImageIcon Icon
        {
            get => (ImageIcon)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public DateTime DepartureDate
        {
            get => (DateTime)GetValue(DepartureDateProperty);
            set => SetValue(DepartureDateProperty, value);
        }

        public DateTime ReturnDate
        {
            get => (DateTime)GetValue(ReturnDateProperty);
            set
            {
                SetValue(ReturnDateProperty, value);
            }
        }

        public bool SwapEnabled
        {
            get => (bool)GetValue(SwapEnabledProperty);
            set => SetValue(SwapEnabledProperty, value); 
        }

        public ICommand CityTappedCommand { get; set; }

        public ICommand DateTappedCommand { get; set; }

        /// <summary>
        /// This is set in the constructor and attached to swapButton. Its CanExecute checks
        /// SwapEnabled and both cities.
        /// </summary>
        public ICommand SwapCommand { get; set; }


        /// <summary>
        /// Only the change to true does anything; setting IsOneLine back to false leaves the layout
        /// as it was. The container grid must have at least six row definitions, because rows 3 to
        /// 5 are indexed directly.
        /// </summary>
        static void ChangeGridRows(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is OriginDestinationTemplate control && oldValue != newValue)
            {
                bool isOneLine = (bool)newValue;

                if (isOneLine)
                {
                    // Rows 3 and 4 size to their content, and row 5 is collapsed to zero height,
                    // removing the separate date line.
                    control.container.RowDefinitions[3].Height = GridLength.Auto;
                    control.container.RowDefinitions[4].Height = GridLength.Auto;
                    control.container.RowDefinitions[5].Height = new GridLength(0);

                    // The departure date labels move up into rows 0 and 1, beside the cities,
                    // instead of sitting on their own line.
                    Grid.SetRow(control.departureDate, 0); // Date should appear to be one line higher
                    Grid.SetRow(control.departureDateFull, 1);

                    // The dates tap area now covers rows 0 and 1 so it still sits over the moved
                    // date labels.
                    Grid.SetRow(control.datesTapArea, 0);
                    Grid.SetRowSpan(control.datesTapArea, 2);

                    // Narrowing the tap area to one column keeps it over the date column only, so
                    // it does not capture taps meant for the city areas.
                    Grid.SetColumnSpan(control.datesTapArea, 1);

                    // Add this so it doesn't pass over the column span below.
                    Grid.SetColumn(control.departureDate, 3);
                    Grid.SetColumn(control.departureDateFull, 3);
                    Grid.SetColumn(control.datesTapArea, 3);
                    control.departureDate.VerticalOptions = LayoutOptions.Start; // it should appear one line up.
                    control.departureDateFull.VerticalOptions = LayoutOptions.Start; // it should appear one line up.
                    control.departureDateFull.VerticalTextAlignment = TextAlignment.Start;


                    // With the dates moved up, the middle divider is widened to span four columns.
                    Grid.SetColumnSpan(control.middleDivider, 4);
                }
            }
        }


    }

}
