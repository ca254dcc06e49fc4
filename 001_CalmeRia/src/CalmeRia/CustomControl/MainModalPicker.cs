/*
 * Builds a tappable, picker-like field in code. The constructor assembles a frame holding a
 * header, a required marker, the text, an icon and an optional bottom line, and binds most of them
 * to the control's own bindable properties. A tap runs Command with CommandParameter. The control
 * never changes Text itself, so the chosen value must come back through Text's two-way binding.
 * Refresh runs on every property change and decides what the text label shows and which colour the
 * frame border takes.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    /// <summary>
    /// A field that looks like MainPicker but opens its choices elsewhere: a tap runs Command
    /// (for example a modal search page), and Text shows the choice made there.
    /// </summary>
    public class MainModalPicker : ContentView
    {
        /// <summary>
        /// Each setting is a bindable property whose default is empty text, false, null or
        /// Color.Default, so XAML styles and bindings can set any of them.
        /// </summary>
        public static BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(MainModalPicker));
        public static BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(MainModalPicker));
        /// <summary>
        /// Text binds two-way by default, so a value set on the control also flows back to a bound
        /// view-model property.
        /// </summary>
        public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(MainModalPicker), string.Empty, BindingMode.TwoWay);
        public static BindableProperty PlaceholderTextProperty = BindableProperty.Create(nameof(PlaceholderText), typeof(string), typeof(MainModalPicker), string.Empty);
        public static BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(string), typeof(MainModalPicker), string.Empty);
        public static BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(MainModalPicker), string.Empty);
        /// <summary>
        /// While Invalid is true, Refresh gives the frame border InvalidColor.
        /// </summary>
        public static BindableProperty InvalidProperty = BindableProperty.Create(nameof(Invalid), typeof(bool), typeof(MainModalPicker), false);
        public static BindableProperty IsRequiredProperty = BindableProperty.Create(nameof(IsRequired), typeof(bool), typeof(MainModalPicker), false);
        public static BindableProperty ParentContextProperty = BindableProperty.Create(nameof(ParentContext), typeof(object), typeof(MainModalPicker));
        public static BindableProperty BackgroundProperty = BindableProperty.Create(nameof(Background), typeof(Color), typeof(MainModalPicker), Color.Default);
        public static BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(MainModalPicker), Color.Default);
        public static BindableProperty HeaderColorProperty = BindableProperty.Create(nameof(HeaderColor), typeof(Color), typeof(MainModalPicker), Color.Default);
        public static BindableProperty PlaceHolderColorProperty = BindableProperty.Create(nameof(PlaceHolderColor), typeof(Color), typeof(MainModalPicker), Color.Default);
        public static BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(MainModalPicker), Color.Default);
        public static BindableProperty InvalidColorProperty = BindableProperty.Create(nameof(InvalidColor), typeof(Color), typeof(MainModalPicker), Color.Default);
        /// <summary>
        /// ShowBottomBorder shows a one-unit line under the row, drawn in BorderColor.
        /// </summary>
        public static BindableProperty ShowBottomBorderProperty = BindableProperty.Create(nameof(ShowBottomBorder), typeof(bool), typeof(MainModalPicker), false);

        /// <summary>
        /// The wrappers store values through SetValue, and each change raises OnPropertyChanged,
        /// which calls Refresh.
        /// </summary>
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
        public string Header { get => (string)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public string Icon { get => (string)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public bool Invalid { get => (bool)GetValue(InvalidProperty); set => SetValue(InvalidProperty, value); }
        public bool IsRequired { get => (bool)GetValue(IsRequiredProperty); set => SetValue(IsRequiredProperty, value); }
        public object ParentContext { get => GetValue(ParentContextProperty); set => SetValue(ParentContextProperty, value); }
        public Color Background { get => (Color)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public Color HeaderColor { get => (Color)GetValue(HeaderColorProperty); set => SetValue(HeaderColorProperty, value); }
        public Color PlaceHolderColor { get => (Color)GetValue(PlaceHolderColorProperty); set => SetValue(PlaceHolderColorProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Color InvalidColor { get => (Color)GetValue(InvalidColorProperty); set => SetValue(InvalidColorProperty, value); }
        public bool ShowBottomBorder { get => (bool)GetValue(ShowBottomBorderProperty); set => SetValue(ShowBottomBorderProperty, value); }

        /// <summary>
        /// Field initializers run before any constructor code, so the frame and the text label
        /// already exist when a property change first calls Refresh.
        /// </summary>
        readonly Frame _frame = new Frame { HasShadow = false, Padding = 4, CornerRadius = 6 };
        /// <summary>
        /// FillAndExpand lets the text take the row's spare width, which pushes the icon to the
        /// end.
        /// </summary>
        readonly Label _textLabel = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };

        public MainModalPicker()
        {
            // Each inner binding names this control as its source, so the views keep reading the
            // control's properties whatever binding context the page gives it.
            var header = new Label { FontSize = 12 };
            header.SetBinding(Label.TextProperty, new Binding(nameof(Header), source: this));
            header.SetBinding(Label.TextColorProperty, new Binding(nameof(HeaderColor), source: this));
            var required = new Label { Text = "*" };
            required.SetBinding(IsVisibleProperty, new Binding(nameof(IsRequired), source: this));
            // The icon's IconImageColor follows HeaderColor, matching the header text.
            var icon = new ImageIcon { IconHeight = 20, IconWidth = 20 };
            icon.SetBinding(ImageIcon.ImageSourceProperty, new Binding(nameof(Icon), source: this));
            icon.SetBinding(ImageIcon.IconImageColorProperty, new Binding(nameof(HeaderColor), source: this));
            var border = new BoxView { HeightRequest = 1 };
            border.SetBinding(IsVisibleProperty, new Binding(nameof(ShowBottomBorder), source: this));
            border.SetBinding(BoxView.ColorProperty, new Binding(nameof(BorderColor), source: this));
            // The layout is the header on top, then a row of marker, text and icon, then the
            // border line; Spacing 0 leaves no gaps between them.
            _frame.Content = new StackLayout
            {
                Spacing = 0,
                Children = { header, new StackLayout { Orientation = StackOrientation.Horizontal, Children = { required, _textLabel, icon } }, border }
            };
            // Only the background is bound here; the border colour is set in Refresh because it
            // depends on both Invalid and BorderColor.
            _frame.SetBinding(Frame.BackgroundColorProperty, new Binding(nameof(Background), source: this));
            // The recognizer binds to Command and CommandParameter, so replacing either later
            // takes effect without rebuilding the frame.
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
            _frame.GestureRecognizers.Add(tap);
            Content = _frame;
            // Default values raise no property change, so this call gives the label and the border
            // their first state.
            Refresh();
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Refresh reads all of its inputs every time, so it does not matter in which order
            // Text, Invalid and the colours are set.
            Refresh();
        }

        // The text shows the choice, or the placeholder in PlaceHolderColor while none is made;
        // an invalid field gets InvalidColor as its border.
        void Refresh()
        {
            // Null and empty Text both count as no choice. For example, with Text empty and
            // PlaceholderText "Select", the label shows "Select" in PlaceHolderColor; once Text
            // becomes "Lisbon", it shows "Lisbon" in TextColor.
            var empty = string.IsNullOrEmpty(Text);
            _textLabel.Text = empty ? PlaceholderText : Text;
            _textLabel.TextColor = empty ? PlaceHolderColor : TextColor;
            // Clearing Invalid restores BorderColor on the next refresh; the bottom line stays in
            // BorderColor even while the field is invalid.
            _frame.BorderColor = Invalid ? InvalidColor : BorderColor;
        }
    }
}
