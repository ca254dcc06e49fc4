/*
 * Draws the stops of a bound flight segment as three column-aligned grids: a dot row, a "stop"
 * caption row and a stop-name row. Each binding-context change empties all three grids and
 * rebuilds their columns and children from the segment's Stops, then asks for a new layout.
 * HasStop reads the Stops property, not the bound segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;
using Point = Xamarin.Forms.Point;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SegmentGraphicTemplate : ContentView
    {
        /// <summary>
        /// True only when Stops is non-null and has at least one entry, because a null Stops makes
        /// the lifted comparison false.
        /// </summary>
        public bool HasStop => Stops?.Count() > 0;

        private List<(string name, bool stop)> _stops;
        /// <summary>
        /// The setter only stores the list and raises no property-changed notification.
        /// </summary>
        public List<(string name, bool stop)> Stops
        {
            get { return _stops; }
            set
            {
                _stops = value;
            }
        }

        public SegmentGraphicTemplate()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Clearing first means a rebind leaves no columns or markers from the previous
            // segment, including when the new context has no stops.
            StopDots.ColumnDefinitions.Clear();
            StopLabels.ColumnDefinitions.Clear();
            StopCities.ColumnDefinitions.Clear();

            StopDots.Children.Clear();
            StopLabels.Children.Clear();
            StopCities.Children.Clear();

            // A context that is not a Segment becomes null, so the grids stay empty.
            var segment = BindingContext as Domain.FlightSegment.Segment;
            if (segment?.Stops != null)
            {
                // With n stops, the loop builds 2n+1 columns, star-width spacers on even indexes
                // and auto-width slots on odd ones. For example, 2 stops give star, auto, star,
                // auto, star, with the stops in columns 1 and 3 spread evenly across the width.
                for (int i = 0; i < segment.Stops.Count() * 2 + 1; i++)
                {
                    if (i % 2 == 0)
                    {
                        StopDots.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                        StopLabels.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                        StopCities.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    }
                    else
                    {
                        StopDots.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
                        StopLabels.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
                        StopCities.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
                    }
                }

                // Stop i goes into column 2*i+1 of row 0 in every grid, which keeps its dot,
                // caption and name vertically aligned.
                for (int i = 0; i < segment.Stops.Count(); i++)
                {
                    // The colour falls back to red when the app resources hold no AccentColor
                    // entry. It is looked up again for each stop.
                    var accent = App.Instance.Resources.TryGetValue("AccentColor", out var color) ?
                            (Color)color :
                            Color.Red;
                    // A 10-unit white circle outlined in the accent colour.
                    StopDots.Children.Add(new Ellipse()
                    {
                        VerticalOptions = LayoutOptions.Center,
                        StrokeThickness = 0.8,
                        Aspect = Stretch.Uniform,
                        WidthRequest = 10,
                        HeightRequest = 10,
                        Fill = new SolidColorBrush(Color.White),
                        Stroke = new SolidColorBrush(accent),
                        HorizontalOptions = LayoutOptions.Center
                    }, 2 * i + 1, 0);

                    StopLabels.Children.Add(new StackLayout
                    {
                        Spacing = 0,
                        Children =
                        {
                            new Label
                            {
                                Text="stop",
                                HorizontalOptions = LayoutOptions.Center,
                                FontSize = 10
                            }
                        }
                    }, 2 * i + 1, 0);

                    StopCities.Children.Add(new StackLayout
                    {
                        Spacing = 0,
                        Children =
                        {
                            new Label
                            {
                                // Stops is indexed by position here as well as counted, and each
                                // entry is used as label text.
                                Text=segment.Stops[i],
                                HorizontalOptions = LayoutOptions.Center,
                                FontAttributes = FontAttributes.Bold,
                                FontSize = 10
                            }
                        }
                    }, 2 * i + 1, 0);
                }
            }

            // Requests a new layout pass once the columns and children have been replaced.
            ForceLayout();
        }
    }
}
