/*
 * Draws a badge as a two-part shield on a SkiaSharp canvas and lays two labels over it inside
 * Container. The canvas's paint handler outlines a lower pentagon and fills a rounded top band,
 * both in PrimaryColor. Setting CabinClass or LowestFare replaces that property's label with a new
 * one that is horizontally centred through relative constraints. The colour properties recolour
 * whichever label already exists. A label created later reads the current colour itself, so the
 * properties can be set in any order.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.CustomControl.Effects;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace CalmeRia.CustomControl
{	
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class CabinClassBadge : ContentView
	{
		#region Property



        /// <summary>
        /// The cabin class label takes SecondaryColor when it is built, so a colour set earlier
        /// still applies to it.
        /// </summary>
        public static readonly BindableProperty CabinClassProperty =
            BindableProperty.Create("CabinClass", typeof(string), typeof(CabinClassBadge), null,
               propertyChanged: (BindableObject bindable, object oldVal, object newVal) => {
                    if (oldVal != newVal)
                    {
                    
                         var template = bindable as CabinClassBadge;
                         var container = template.Container;
                         // The old label is removed before its replacement is added, so only one
                         // cabin class label stays in Container.
                         if (template.cabinClass != null)
                             container.Children.Remove(template.cabinClass);
                         template.cabinClass = new Label { Text = (string)newVal,Margin = new Thickness(0,4,0,0),FontAttributes = FontAttributes.Bold, TextColor = template.SecondaryColor } ;

                         (bindable as CabinClassBadge)
                         .Container
                         .Children.Add (template.cabinClass, Constraint.RelativeToParent ((parent) => {
                             // Centres the label horizontally: for a parent width of 200 and a
                             // label width of 80, x = 100 - 40 = 60.
                             return parent.Width/2 - template.cabinClass.Width/2;
						 }), Constraint.RelativeToParent ((parent) => {
                             // Pins the label to the top of the badge, and the label's top margin
                             // of 4 adds a small gap.
                             return 0;
						 }));
                    }
				});

		

		public static readonly BindableProperty LowestFareProperty =
			BindableProperty.Create("LowestFare", typeof(string), typeof(CabinClassBadge), null,
			   propertyChanged: (BindableObject bindable, object oldVal, object newVal) => {
					if (oldVal != newVal)
					{
						var template = bindable as CabinClassBadge;
						var container = template.Container;
						if (template.lowestFare != null)
							container.Children.Remove(template.lowestFare);
						
						// A null new value gives a label with null text, and that label is still
						// added.
						template.lowestFare = new Label {Text= newVal?.ToString(),FontSize = 18, FontAttributes = FontAttributes.Bold, TextColor = template.PrimaryColor};
						template.lowestFare.Behaviors.Add(new LabelFontResizeBehavior());

						(bindable as CabinClassBadge)
						.Container
						.Children.Add(template.lowestFare, Constraint.RelativeToParent((parent) =>
						{
							return parent.Width / 2 - template.lowestFare.Width / 2;
						}), Constraint.RelativeToParent((parent) =>
						{
							// Places the fare label's top at 45% of the parent height, so a
							// 100-high parent gives y = 45.
							return parent.Height * 0.45;
						}));
					}
				});




		public static readonly BindableProperty PrimaryColorProperty =
            BindableProperty.Create("PrimaryColor", typeof(Color), typeof(CabinClassBadge), Color.Gray,
               propertyChanged: (BindableObject bindable, object oldVal, object newVal) => {
                    if (oldVal != newVal)
                    {
                        // With no fare label yet there is nothing to recolour; a fare label
                        // created later reads PrimaryColor when it is built.
                        if ((bindable as CabinClassBadge).lowestFare == null)
                            return;

                        (bindable as CabinClassBadge).lowestFare.TextColor = (Color)newVal;
                    }
                });


        public static readonly BindableProperty SecondaryColorProperty =
            BindableProperty.Create("SecondaryColor", typeof(Color), typeof(CabinClassBadge), Color.Gray,
               propertyChanged: (BindableObject bindable, object oldVal, object newVal) => {
                    var view = bindable as CabinClassBadge;
                    
                    if (oldVal != newVal)
                    {
                       
                        // The pattern match also skips the update when the bindable is not a
                        // CabinClassBadge.
                        if (view is CabinClassBadge viewX)
                        {
                            
                            // With no cabin class label yet there is nothing to recolour; a label
                            // created later reads SecondaryColor itself.
                            if (viewX.cabinClass == null)
                                return;

                            viewX.cabinClass.TextColor = (Color)newVal;
                        }
                    }
                });

        #endregion

        
        /// <summary>
        /// Holds the label currently in Container, so the property handlers can remove or recolour
        /// it; it stays null until LowestFare is first set.
        /// </summary>
        Label lowestFare { get;set; }
        Label cabinClass { get; set; }
        
        public Color PrimaryColor
        {
            get { return (Color)GetValue(PrimaryColorProperty); }
            set { SetValue(PrimaryColorProperty, value); }
        }

        public Color SecondaryColor
        {
            get { return (Color)GetValue(SecondaryColorProperty); }
            set { SetValue(SecondaryColorProperty, value); }
        }

		public string CabinClass
		{
			get { return (string)GetValue(CabinClassProperty); }
			set { SetValue(CabinClassProperty, value); }
		}

		public string LowestFare
		{
			get { return (string)GetValue(LowestFareProperty); }
			set { SetValue(LowestFareProperty, value); }
		}


		public CabinClassBadge ()
		{
			InitializeComponent ();

            // Drawing happens only through this handler, each time the canvas raises PaintSurface.
            canvasView.PaintSurface += OnCanvasViewPaintSurface;
		}

        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKRectI rect = info.Rect;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;
            // Both requests are set from the view size in layout units, so the canvas asks the layout
            // for the size it was just drawn at.
            this.canvasView.HeightRequest = this.canvasView.Height;
            this.canvasView.WidthRequest = this.canvasView.Width;

            // Clearing first keeps the previous frame from showing through.
            canvas.Clear();

            SKPath path = new SKPath();
            // Pentagon coordinates are in canvas pixels: on a 100x200 surface the path runs
            // (0,150), (0,70), (100,70), (100,150), (50,180) and closes back to the start.
            path.MoveTo(0, 0.75f * info.Height);
            path.LineTo(0, 0.35f * info.Height);
            path.LineTo(1 * info.Width, 0.35f * info.Height);
            path.LineTo(1 * info.Width, 0.75f * info.Height);
            path.LineTo(0.5f * info.Width, 0.9f * info.Height);
            path.Close();
    

            // The top path starts where the pentagon's top edge begins and ends where it finishes,
            // so the band sits directly on top of the pentagon.
            var topPath = new SKPath();

            topPath.MoveTo(0, 0.35f * info.Height);
            topPath.LineTo(0, 0.1f * info.Height);
            // ArcTo with a radius of 8 rounds the corner at (0,0) on the way from the left edge to
            // the top edge; the second ArcTo rounds the top-right corner the same way.
            topPath.ArcTo(0, 0, 0.1f * info.Width, 0, 8);
            topPath.LineTo(0.9f * info.Width, 0);
            topPath.ArcTo(info.Width, 0, info.Width, 0.1f * info.Height, 8);
            topPath.LineTo(1 * info.Width, 0.35f * info.Height);

            SKPaint stroke = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                Color = this.PrimaryColor.ToSKColor(),
                StrokeWidth = 6,


                StrokeCap = SKStrokeCap.Round,
                StrokeJoin = SKStrokeJoin.Round,
                IsAntialias = true,
            };


            SKPaint fill = new SKPaint
            {
                Style = SKPaintStyle.Fill,
                Color = this.PrimaryColor.ToSKColor(),
               
                StrokeCap = SKStrokeCap.Round,
                StrokeJoin = SKStrokeJoin.Round,
                IsAntialias = true,
            };





            // The pentagon is only stroked, so its inside stays empty behind the labels, while the
            // top band is filled solid.
            canvas.DrawPath(path, stroke);
            canvas.DrawPath(topPath, fill);
        }
	}
}
