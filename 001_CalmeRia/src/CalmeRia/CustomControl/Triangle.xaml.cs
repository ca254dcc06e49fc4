/*
 * A view that draws a triangle with bindable fill colour, stroke colour and flipped state.
 * Changing a colour swaps the brush on the inner triangle shape, and changing IsFlipped animates a
 * half-turn rotation with cubic easing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Shapes;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Triangle : ContentView
    {
        /// <summary>
        /// Each change rotates relative to the current Rotation: starting at 0, true targets 180 -
        /// 0 = 180, then false targets 180 + 180 = 360, which looks upright again.
        /// </summary>
        public static BindableProperty IsFlippedProperty = BindableProperty.Create
            ("IsFlippedProperty", typeof(bool), typeof(Triangle), false,BindingMode.TwoWay, propertyChanged:
            async (b, o, n) => {
                if (o != n) {
                    Triangle triangle = b as Triangle;
                    await triangle.RotateTo((bool)n ? 180 - triangle.Rotation : 180 + triangle.Rotation, easing: Easing.CubicOut);
                }
            });

        public static BindableProperty FillColorProperty = BindableProperty.Create
            (nameof(FillColor), typeof(Color), typeof(Triangle), Color.Gray, BindingMode.TwoWay, propertyChanged:
            (b, o, n) => {
                if (o != n) {
                    (b as Triangle).triangle.Fill = new SolidColorBrush((Color)n);
                }
            });

        /// <summary>
        /// Any stroke colour change also sets StrokeThickness to 1, so the outline appears once a
        /// colour is set.
        /// </summary>
        public static BindableProperty StrokeColorProperty = BindableProperty.Create
            (nameof(StrokeColor), typeof(Color), typeof(Triangle), Color.Transparent, BindingMode.TwoWay, propertyChanged:
            (b, o, n) => {
                if (o != n) {
                    (b as Triangle).triangle.Stroke = new SolidColorBrush((Color)n);
                    (b as Triangle).triangle.StrokeThickness = 1;
                }
            });

        public Color FillColor
        {
            get => (Color)base.GetValue(FillColorProperty);
            set => base.SetValue(FillColorProperty, value);
        }

        public Color StrokeColor
        {
            get => (Color)base.GetValue(StrokeColorProperty);
            set => base.SetValue(StrokeColorProperty, value);
        }

        public bool IsFlipped
        {
            get => (bool)base.GetValue(IsFlippedProperty);
            set => base.SetValue(IsFlippedProperty, value);
        }

        /// <summary>
        /// This must run before any colour handler fires, since those handlers dereference the
        /// triangle field.
        /// </summary>
        public Triangle()
        {
            InitializeComponent();
        }
    }
}
