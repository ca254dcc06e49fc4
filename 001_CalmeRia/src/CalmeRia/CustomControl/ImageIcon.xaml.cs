/*
 * Wraps a named image element in a reusable view whose bindable properties carry size, tint,
 * source and aspect. Changes to source and tint are pushed onto the image by property-changed
 * callbacks. The constructor sets the image's binding context to the view itself, so bindings
 * declared on the image read these properties.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using FFImageLoading.Transformations;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageIcon : ContentView
    {
        public static BindableProperty IconHeightProperty = BindableProperty.Create(
            "IconHeight",
            typeof(double),
            typeof(ImageIcon),
            null,
            BindingMode.TwoWay);

        public static BindableProperty IconWidthProperty = BindableProperty.Create(
            "IconWidth",
            typeof(double),
            typeof(ImageIcon),
            null,
            BindingMode.TwoWay);

        public static BindableProperty IconImageColorProperty = BindableProperty.Create(
            "IconImageColor",
            typeof(Color),
            typeof(ImageIcon),
            null,
            BindingMode.TwoWay,
            null,
            (bindable, oldVal, newVal) =>
            {
                if (oldVal != newVal)
                {
                    var controls = (ImageIcon)bindable;
                    var color = (Color)newVal;
                    // Color channels run from 0 to 1 and are scaled to 0–255 with truncation; for
                    // example, a channel of 0.5 gives (int)127.5 = 127. Solid-color mode tints the
                    // image with this color.
                    var tintTransformation = new TintTransformation
                    {
                        R = (int)(color.R * 255),
                        G = (int)(color.G * 255),
                        B = (int)(color.B * 255),
                        A = (int)(color.A * 255),
                        EnableSolidColor = true
                    };

                    // Each color change appends a new transformation to the image's transformation
                    // list.
                    controls.imageIcon.Transformations.Add(tintTransformation);
                }
            });

        public static BindableProperty ImageSourceProperty = BindableProperty.Create(
            "ImageSource",
            typeof(string),
            typeof(ImageIcon),
            null,
            BindingMode.TwoWay,
            null,
            (bindable, oldVal, newVal) =>
            {
                if (oldVal != newVal)
                {
                    var controls = (ImageIcon)bindable;
                    // A null, empty or whitespace string clears the source. Any other value must
                    // parse as an absolute URI, because the Uri constructor throws on a relative
                    // string. The parsed URI is then loaded as an embedded resource.
                    controls.imageIcon.Source = !string.IsNullOrWhiteSpace(newVal?.ToString()) ? new EmbeddedResourceImageSource(new Uri(newVal.ToString())) : null;
                }
            });

        /// <summary>
        /// Unlike the other properties, aspect defaults to AspectFit.
        /// </summary>
        public static BindableProperty ImageAspectProperty = BindableProperty.Create(
            "ImageAspect",
            typeof(Aspect),
            typeof(ImageIcon),
            Aspect.AspectFit,
            BindingMode.TwoWay);

        public double IconHeight
        {
            get { return (double)GetValue(IconHeightProperty); }
            set { SetValue(IconHeightProperty, value); }
        }

        public double IconWidth
        {
            get { return (double)GetValue(IconWidthProperty); }
            set { SetValue(IconWidthProperty, value); }
        }

        public Color IconImageColor
        {
            get { return (Color)GetValue(IconImageColorProperty); }
            set { SetValue(IconImageColorProperty, value); }
        }

        public string ImageSource
        {
            get { return (string)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public Aspect ImageAspect
        {
            get { return (Aspect)GetValue(ImageAspectProperty); }
            set { SetValue(ImageAspectProperty, value); }
        }

        public ImageIcon()
        {
            InitializeComponent();
            // Without this, bindings on the inner image would resolve against whatever context the
            // view inherits rather than against this control.
            imageIcon.BindingContext = this;
        }
    }
}
