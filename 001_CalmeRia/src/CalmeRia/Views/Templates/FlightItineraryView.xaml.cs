using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using CalmeRia.Model;
using Melmelor.Air.API.Client;
using System.Windows.Input;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightItineraryView : ContentView
    {
        /// <summary>
        /// A default of null can't be converted to the double return type. ParentWidth is also
        /// never read in the code shown.
        /// </summary>
        public BindableProperty ParentWidthProperty = BindableProperty.Create(
             propertyName: "ParentWidth",
             returnType: typeof(double),
             declaringType: typeof(FlightItineraryView),
             defaultValue: null,
             defaultBindingMode: BindingMode.TwoWay,
             propertyChanged: (bindable, oldVal, newVal) =>
             {
             });
        public BindableProperty StopsProperty = BindableProperty.Create(
            propertyName: "Stops",
            returnType: typeof(IList<string>),
            declaringType: typeof(FlightItineraryView),
            defaultValue: default(IList<string>),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldVal, newVal) =>
            {
                // Any change of list, including to null or empty, repaints the canvas.
                if (oldVal != newVal)
                {
                    ((FlightItineraryView)bindable).canvasView.InvalidateSurface();
                }
            });

        public BindableProperty ConnectionsProperty = BindableProperty.Create(
             propertyName: "Connections",
             returnType: typeof(IList<string>),
             declaringType: typeof(FlightItineraryView),
             defaultValue: default(IList<string>),
             defaultBindingMode: BindingMode.TwoWay);

        public ICommand FareDetailsTapCommand
        {
            get;
            private set;
        }

        public FlightItineraryView()
        {
            InitializeComponent();

            FareDetailsTapCommand = new Command(() =>
            {
                Console.WriteLine("Tapped");
            });

            // The canvas is redrawn only on PaintSurface. Setting Stops triggers a repaint through
            // the Stops change handler.
            canvasView.PaintSurface += StopsCanvas_PaintSurface;
        }
        private void ToggleDetails(FlightSegmentGroup fsg)
        {
            Console.WriteLine("Hello");
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context leaves the earlier Stops and Connections in place.
            if(this.BindingContext is FlightSegmentGroup)
            {
                var FSG = this.BindingContext as FlightSegmentGroup;
                // Stops becomes null when the group has no StopLocations, and the painter then
                // skips drawing any markers.
                Stops = FSG.StopLocations?.Select(stop => stop.LocationCode).ToList();

                Connections = FSG.Connections;
            }
        }

        public IList<string> Connections
        {
            get { return (IList<string>)GetValue(ConnectionsProperty); }
            set { SetValue(ConnectionsProperty, value); }
        }

        public IList<string> Stops
        {
            get { return (IList<string>)GetValue(StopsProperty); }
            set { SetValue(StopsProperty, value); }
        }

        public double ParentWidth
        {
            get { return (double)GetValue(ParentWidthProperty); }
            set { SetValue(ParentWidthProperty, value); }
        }

        void StopsCanvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKImageInfo info = e.Info;
            SKRectI bounds = info.Rect;
            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;

            // Clear canvas
            canvas.Clear();

            // Draw line, stretching across the view horizontally
            SKPaint linePaint = new SKPaint()
            {
                Style = SKPaintStyle.Stroke,
                Color = Color.White.ToSKColor(),
                StrokeWidth = 2
            };
            SKPath path = new SKPath();
            // The line sits at half the canvas height, in whole pixels, because the integer
            // division drops any odd row.
            path.MoveTo(0, info.Height / 2);
            path.LineTo(info.Width, info.Height / 2);
            canvas.DrawPath(path, linePaint);

            // When Stops is null or empty, only the route line is drawn.
            if (Stops?.Count > 0)
            {
                //Draw circles on the line, at a distance apart related to the desired number of stops
                SKPaint circlePaint = new SKPaint()
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.White.ToSKColor(),
                    StrokeWidth = 2,
                    IsAntialias = true
                };

                float circleRadius = 10;
                float circleYPosition = info.Height / 2;

                List<int> stopsPointsList = new List<int>();

                //Calculate circle positions based on number of stops to be shown
                for (int i = 0; i < Stops.Count; i++)
                {
                    // Integer arithmetic divides the width into Count + 1 equal gaps, so stops
                    // never sit on either end of the line. With a width of 900 and 2 stops, the
                    // markers land at 300 and 600. The product is taken before the division so
                    // that the truncation happens only once.
                    int xPoint = ((i + 1) * info.Width) /
                        (Stops.Count + 1);

                    stopsPointsList.Add(xPoint);
                }

                //Stops are stored internally, this function iterates through the list of stops at the calculated positions, drawing a 'white circle with a navy circle outline over it
                //For each stop
                for (int i = 0; i < Stops.Count; i++)
                {
                    var stopX = stopsPointsList[i];
                    circlePaint.Style = SKPaintStyle.Fill;
                    circlePaint.Color = Color.White.ToSKColor();
                    //Draw White Circle
                    canvas.DrawCircle(stopX, circleYPosition, circleRadius, circlePaint);

                    circlePaint.Style = SKPaintStyle.Stroke;
                    // This overwrites the same paint on every stop, so the fill colour and style
                    // at the top of the loop must be reset before each white circle.
                    circlePaint.Color = Color.FromHex("1c2b39").ToSKColor();
                    circlePaint.IsAntialias = true;

                    //Draw Navy Circle Outline
                    canvas.DrawCircle(stopX, circleYPosition, 8, circlePaint);

                    //Draw Location Code
                    string text = Stops[i];  // Your airport code
                    // The text size is in canvas pixels, not device-independent units, so the code
                    // looks smaller on denser screens.
                    SKPaint textPaint = new SKPaint
                    {
                        Color = Color.White.ToSKColor(),
                        IsAntialias = true,
                        TextSize = 24,  // Adjust the text size
                    };

                    // The width of the code centres the label on its marker, so longer codes shift
                    // further to the left.
                    float textWidth = textPaint.MeasureText(text);  // Get the width of the text

                    // Calculate starting point for the text
                    float xPos = stopX - textWidth / 2;
                    // The baseline is placed three radii below the line's centre. With a radius of
                    // 10 that is 30 pixels, which leaves the 24-pixel text clear of the marker.
                    float yPos = circleYPosition + (3 * circleRadius);

                    canvas.DrawText(text, xPos, yPos, textPaint);
                }
            }
        }
    }
}
