/*
 * Displays one FlightSegmentGroup as a flight card. When the binding context becomes such a group,
 * the card takes a price background colour from its position in the parent StackLayout's items,
 * and then builds one dot and one label per stop or connection in two side-by-side grids. The
 * SoldOut and ShowLowestFare bindable properties act on the grid from the XAML: SoldOut switches
 * its visual state, and ShowLowestFare, when set to false, removes a column and moves the fare
 * elements. All of these handlers need the named elements that InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using SkiaSharp.Views.Forms;
using SkiaSharp;
using System.IO;

using CalmeRia;
using CalmeRia.Model;


using System.ComponentModel;
using System.ComponentModel.Design;


namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightInfo : ContentView
    {

        /// <summary>
        /// This must match the visual state name declared on the grid in InitializeComponent.
        /// </summary>
        public static string DISABLED = "Disabled";

        /// <summary>
        /// When set to false, the XAML grid is rearranged through ShowLowestFareChanged.
        /// </summary>
        public bool ShowLowestFare
        {
            get { return (bool)GetValue(ShowLowestFareProperty); }
            set { SetValue(ShowLowestFareProperty, value); }
        }

        /// <summary>
        /// Builds a one-entry map from a black-stroke SVG style attribute to the same attribute
        /// recoloured with the given colour. Components run from 0 to 1 and are scaled to 0–255
        /// with truncation: 0.5 gives 127, written as 7F.
        /// </summary>
        private static Dictionary<string, string> GetColorReplacementDictionary(Color color, bool isFilled = false)
        {
            Dictionary<string, string> colors = new Dictionary<string, string>();
            int red = (int)(color.R * 255);
            int green = (int)(color.G * 255);
            int blue = (int)(color.B * 255);
            int alpha = (int)(color.A * 255);
            // The hex is in ARGB order, so opaque red gives FFFF0000. The fill takes the colour
            // only when isFilled is true and stays white otherwise.
            string hex = isFilled ? $"{alpha:X2}{red:X2}{green:X2}{blue:X2}" : $"ffffff";
            string rep = $"style=\"stroke: #{alpha:X2}{red:X2}{green:X2}{blue:X2}; fill: #{hex}\"";
            // The key's fill matches the source style: black for filled shapes and white for
            // outlined ones.
            string fill = isFilled ? $"000000" : $"ffffff";

            colors.Add($"style=\"stroke: #000000; fill: #{fill}\"", rep);
            return colors;
        }


        /// <summary>
        /// The default White lasts only until OnBindingContextChanged finds a parent StackLayout
        /// and replaces it.
        /// </summary>
        public static readonly BindableProperty PriceBackgroundColorProperty =
            BindableProperty.Create(nameof(PriceBackgroundColor),
                typeof(Color),
                typeof(FlightInfo),
                defaultValue: Color.White,
                propertyChanged: (bindable, oldValue, newValue) => { }
            );

        /// <summary>
        /// Two-way by default, so a binding source can receive changes made on the view.
        /// </summary>
        public static readonly BindableProperty SoldOutProperty =
            BindableProperty.Create(
                propertyName: nameof(SoldOut),
                returnType: typeof(bool),
                declaringType: typeof(FlightInfo),
                defaultValue: false,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: SoldOutPropertyChanged
            );

        private static void SoldOutPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is FlightInfo parent && oldValue != newValue)
            {
                var value = (bool)newValue;
                // True moves the grid to the Disabled state and false moves it back to Normal.
                VisualStateManager.GoToState(parent.grid, value ? DISABLED : VisualStateManager.CommonStates.Normal);
            }
        }

        public static readonly BindableProperty ShowLowestFareProperty =
            BindableProperty.Create(
                propertyName: nameof(ShowLowestFare),
                returnType: typeof(bool),
                declaringType: typeof(FlightInfo),
                defaultValue: false,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: ShowLowestFareChanged
            );

        private static void ShowLowestFareChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (oldValue != newValue && bindable is FlightInfo parent)
            {
                var value = (bool)newValue;
                // Only a change to false alters the layout. A change to true leaves the grid as it
                // is.
                if (value == false)
                {
                    // Drops the last column. Indices 0 and 2 are then replaced, so at least three
                    // columns must remain after the removal.
                    parent.grid.ColumnDefinitions.RemoveAt(parent.grid.ColumnDefinitions.Count - 1);
                    parent.grid.ColumnDefinitions[0] = new ColumnDefinition { Width = GridLength.Auto };
                    parent.grid.ColumnDefinitions[2] = new ColumnDefinition { Width = GridLength.Auto };
                    // With that column gone, the labels move to row 3, the borders span the three
                    // remaining columns, and every fare element moves into column 2, the new last
                    // column.
                    Grid.SetRow(parent.labelsStack, 3);
                    Grid.SetColumnSpan(parent.topBorder, 3);
                    Grid.SetColumnSpan(parent.bottomBorder, 3);
                    Grid.SetColumn(parent.farePriceBox, 2);
                    Grid.SetColumn(parent.farePriceTopLabel, 2);
                    Grid.SetColumn(parent.farePriceLabel, 2);
                }
            }
        }


        public static readonly BindableProperty ParentLayoutProperty =
            BindableProperty.Create(nameof(ParentLayout),
                typeof(object),
                typeof(FlightInfo),
                defaultValue: null,
                propertyChanged: (bindable, oldValue, newValue) => { });

        public object ParentLayout
        {
            get
            {
                return GetValue(ParentLayoutProperty);
            }
            set
            {
                SetValue(ParentLayoutProperty, value);
            }
        }

        public static readonly BindableProperty PricingInfoTextColorProperty =
            BindableProperty.Create(nameof(PricingInfoTextColor),
                typeof(Color),
                typeof(FlightInfo),
                defaultValue: Color.Gray,
                propertyChanged: (bindable, oldValue, newValue) => { }
            );

        public Color PricingInfoTextColor
        {
            get
            {
                return (Color)GetValue(PricingInfoTextColorProperty);
            }
            set
            {
                SetValue(PricingInfoTextColorProperty, value);
            }
        }

        public Color PriceBackgroundColor
        {
            get
            {
                return (Color)GetValue(PriceBackgroundColorProperty);
            }
            set
            {
                SetValue(PriceBackgroundColorProperty, value);
            }
        }

        public bool SoldOut
        {
            get { return (bool)GetValue(SoldOutProperty); }
            set { SetValue(SoldOutProperty, value); }
        }

        /// <summary>
        /// InitializeComponent creates grid, labelsStack, the borders and the fare elements used by
        /// the property-changed handlers.
        /// </summary>
        public FlightInfo()
        {
            InitializeComponent();
        }


        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is FlightSegmentGroup segmentGroup)
            {
                // Reads the AccentColor resource and falls back to DarkGray if it is missing.
                var greyColor = Xamarin.Forms.Application.Current.Resources.TryGetValue("AccentColor", out object _grayPrimaryColorObject)
                    ? (Color)_grayPrimaryColorObject
                    : Color.DarkGray;

                // The alternating background is applied only when ParentLayout is a StackLayout.
                // Otherwise PriceBackgroundColor keeps its current value.
                if (ParentLayout is StackLayout parentLayout)
                {
                    
                    // The items source must be a List<FlightSegmentGroup>, because the as-cast
                    // yields null for any other type.
                    var dataSource = BindableLayout.GetItemsSource(parentLayout) as List<FlightSegmentGroup>;
                    var currentIndex = dataSource.IndexOf(segmentGroup);


                    var accentColorLight = Xamarin.Forms.Application.Current.Resources.TryGetValue("AccentColorLight", out object _accentColorLight)
                        ? (Color)_accentColorLight
                        : Color.LightGray;
                    // Even indices get AccentColor and odd ones AccentColorLight: rows 0, 1 and 2
                    // give accent, light, accent. A group that is not found has index −1, and −1 %
                    // 2 is −1, so it gets the light colour.
                    PriceBackgroundColor = (currentIndex % 2 == 0) ? greyColor : accentColorLight;

                }

                // Each entry is a tuple of isStop, station and connection. The loop reorders these
                // into named fields so they can be read below.
                if (segmentGroup.StopsAndConnectionsList.Any())
                {

                    var list = new List<(string Station, bool isStop, string Connection)>();

                    for (int i = 0; i <= segmentGroup.StopsAndConnectionsList.Count() - 1; i++)
                    {
                        var stopsAndConnections = segmentGroup.StopsAndConnectionsList[i];
                        list.Add(
                                (Station: stopsAndConnections.Item2, isStop: stopsAndConnections.Item1, Connection: stopsAndConnections.Item3)
                            );
                    }


                    // Each entry adds one 1* column to both grids, so n entries split the width
                    // equally. A dot and its label share column index x, which keeps them aligned.
                    for (int x = 0; x < list.Count(); x++)
                    {
                        StopsAndConenctionsDots.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                        StopsAndConenctionsLabels.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });


                        var isStop = list[x].isStop;
                        // Unlike the resource lookup above, this goes through App.Instance and
                        // falls back to Red.
                        var accentColor = App.Instance.Resources.TryGetValue("AccentColor", out object _accentColor)
                            ? (Color)_accentColor
                            : Color.Red;


                        // A stop is drawn as a white dot with an accent outline, and a connection
                        // as a solid accent dot.
                        StopsAndConenctionsDots.Children.Add(new Xamarin.Forms.Shapes.Ellipse
                        {
                            VerticalOptions = LayoutOptions.Center,
                            StrokeThickness = 0.8,
                            Aspect = Xamarin.Forms.Stretch.Uniform,
                            WidthRequest = 10,
                            HeightRequest = 10,
                            Fill = list[x].isStop
                                    ? new SolidColorBrush(Color.White)
                                    : new SolidColorBrush(accentColor),
                            Stroke = new SolidColorBrush(accentColor),
                            HorizontalOptions = LayoutOptions.Center
                        }, x, 0);


                        var stackLayout = new StackLayout
                        {
                            VerticalOptions = LayoutOptions.Start,
                            HorizontalOptions = LayoutOptions.Center,
                            Spacing = 0,
                        };


                        // A stop shows its station followed by its connection text, while a
                        // connection shows only the station. Wrapping is turned off, so long text
                        // stays on one line.
                        var label = new Label
                        {
                            Text = (isStop)
                                ? $"{list[x].Station} {list[x].Connection}"
                                : $"{list[x].Station}",
                            HorizontalOptions = LayoutOptions.Center,
                            FontAttributes = FontAttributes.Bold,
                            FontSize = 12,
                            LineBreakMode = LineBreakMode.NoWrap,
                        };

                        // Attaches the font-resize behaviour to each stop label.
                        label.Behaviors.Add(new CustomControl.Effects.LabelFontResizeBehavior());

                        stackLayout.Children.Add(label);
                        // The stack goes into column x, row 0, under the dot in the other grid.
                        StopsAndConenctionsLabels.Children.Add(stackLayout, x, 0);


                    }

                }
            }
        }

        /// <summary>
        /// Acts only when the changed property's name matches the view's WidthProperty name.
        /// </summary>
        public void stopsStack_SizeChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == WidthProperty.PropertyName)
            {
            }
        }
    }
}
