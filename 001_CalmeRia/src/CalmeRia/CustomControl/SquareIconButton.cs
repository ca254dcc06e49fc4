/*
 * Draws a tile whose background and caption follow the control's own Color and Text through
 * bindings whose source is the control itself, while the icon is assigned directly whenever
 * IconSource changes. The frame is input-transparent, so a touch on it reaches the gesture
 * recognisers attached to the tile.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    /// <summary>
    /// A square tile in Color with an embedded image (IconSource, a resource name) above its Text.
    /// The page adds the tap gesture to the tile itself.
    /// </summary>
    public class SquareIconButton : ContentView
    {
        public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SquareIconButton), string.Empty);
        public static BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(SquareIconButton), Color.Default);
        public static BindableProperty IconSourceProperty = BindableProperty.Create(nameof(IconSource), typeof(string), typeof(SquareIconButton), null,
            propertyChanged: (bindable, oldVal, newVal) =>
                ((SquareIconButton)bindable)._image.Source = ImageSource.FromResource((string)newVal, typeof(SquareIconButton).Assembly));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
        public string IconSource { get => (string)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        /// <summary>
        /// Field initialisers run before the constructor, so the image exists before any IconSource
        /// change can reach it; the property's null default raises no change, so the image shows
        /// nothing until IconSource is set.
        /// </summary>
        readonly Image _image = new Image { HeightRequest = 48, WidthRequest = 48, HorizontalOptions = LayoutOptions.Center };

        public SquareIconButton()
        {
            var label = new Label { HorizontalTextAlignment = TextAlignment.Center, TextColor = Color.White, FontAttributes = FontAttributes.Bold };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            var frame = new Frame { HasShadow = false, InputTransparent = true, Content = new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { _image, label } } };
            frame.SetBinding(Frame.BackgroundColorProperty, new Binding(nameof(Color), source: this));
            Content = frame;
        }
    }
}
