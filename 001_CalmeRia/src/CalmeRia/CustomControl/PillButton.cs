/*
 * Builds a pill-shaped button in code. A bold label and an optional icon sit in a horizontal stack
 * inside a frame, and the frame's background, border, padding and corner radius are bound to the
 * control's properties. A tap anywhere on the frame runs Command with CommandParameter. Setting
 * EnableFontResizeBehavior to true attaches LabelFontResizeBehavior to the label.
 */
using System.Windows.Input;
using CalmeRia.CustomControl.Effects;
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    /// <summary>
    /// A rounded button with a text and an optional icon after it; the pillButton* styles of
    /// ButtonResources set its colours, padding and corner radius.
    /// </summary>
    public class PillButton : ContentView
    {
        /// <summary>
        /// Defaults: empty text, font size 14, a gap of 6 between text and icon, padding 10 on
        /// every side, corner radius 20, and Color.Default for every colour.
        /// </summary>
        public static BindableProperty ButtonTextProperty = BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(PillButton), string.Empty);
        public static BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(PillButton));
        public static BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(PillButton));
        /// <summary>
        /// A null or empty Icon hides the icon image, through the converter binding in the
        /// constructor.
        /// </summary>
        public static BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(PillButton), string.Empty);
        public static BindableProperty ButtonTextFontSizeProperty = BindableProperty.Create(nameof(ButtonTextFontSize), typeof(double), typeof(PillButton), 14.0);
        public static BindableProperty ButtonTextIconSpacingProperty = BindableProperty.Create(nameof(ButtonTextIconSpacing), typeof(double), typeof(PillButton), 6.0);
        public static BindableProperty ButtonTextTransformProperty = BindableProperty.Create(nameof(ButtonTextTransform), typeof(TextTransform), typeof(PillButton), TextTransform.Default);
        public static BindableProperty ButtonTextColorProperty = BindableProperty.Create(nameof(ButtonTextColor), typeof(Color), typeof(PillButton), Color.Default);
        public static BindableProperty ButtonBackgroundColorProperty = BindableProperty.Create(nameof(ButtonBackgroundColor), typeof(Color), typeof(PillButton), Color.Default);
        public static BindableProperty ButtonBorderColorProperty = BindableProperty.Create(nameof(ButtonBorderColor), typeof(Color), typeof(PillButton), Color.Default);
        public static BindableProperty ButtonPaddingProperty = BindableProperty.Create(nameof(ButtonPadding), typeof(Thickness), typeof(PillButton), new Thickness(10));
        /// <summary>
        /// It is typed float to match Frame.CornerRadius, which it is bound to.
        /// </summary>
        public static BindableProperty FrameCornerRadiusProperty = BindableProperty.Create(nameof(FrameCornerRadius), typeof(float), typeof(PillButton), 20f);
        /// <summary>
        /// The callback runs only when the value changes, and it adds the behavior only when the
        /// new value is true; the default false adds nothing.
        /// </summary>
        public static BindableProperty EnableFontResizeBehaviorProperty = BindableProperty.Create(nameof(EnableFontResizeBehavior), typeof(bool), typeof(PillButton), false,
            propertyChanged: (bindable, oldVal, newVal) =>
            {
                // The label shrinks its font while its text needs more than one line.
                if ((bool)newVal) ((PillButton)bindable)._label.Behaviors.Add(new LabelFontResizeBehavior());
            });

        /// <summary>
        /// The wrappers go through GetValue and SetValue, so values from styles or bindings reach
        /// the inner views through the bindings below.
        /// </summary>
        public string ButtonText { get => (string)GetValue(ButtonTextProperty); set => SetValue(ButtonTextProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public string Icon { get => (string)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public double ButtonTextFontSize { get => (double)GetValue(ButtonTextFontSizeProperty); set => SetValue(ButtonTextFontSizeProperty, value); }
        public double ButtonTextIconSpacing { get => (double)GetValue(ButtonTextIconSpacingProperty); set => SetValue(ButtonTextIconSpacingProperty, value); }
        public TextTransform ButtonTextTransform { get => (TextTransform)GetValue(ButtonTextTransformProperty); set => SetValue(ButtonTextTransformProperty, value); }
        public Color ButtonTextColor { get => (Color)GetValue(ButtonTextColorProperty); set => SetValue(ButtonTextColorProperty, value); }
        public Color ButtonBackgroundColor { get => (Color)GetValue(ButtonBackgroundColorProperty); set => SetValue(ButtonBackgroundColorProperty, value); }
        public Color ButtonBorderColor { get => (Color)GetValue(ButtonBorderColorProperty); set => SetValue(ButtonBorderColorProperty, value); }
        public Thickness ButtonPadding { get => (Thickness)GetValue(ButtonPaddingProperty); set => SetValue(ButtonPaddingProperty, value); }
        public float FrameCornerRadius { get => (float)GetValue(FrameCornerRadiusProperty); set => SetValue(FrameCornerRadiusProperty, value); }
        public bool EnableFontResizeBehavior { get => (bool)GetValue(EnableFontResizeBehaviorProperty); set => SetValue(EnableFontResizeBehaviorProperty, value); }

        /// <summary>
        /// The label is kept as a field because the EnableFontResizeBehavior callback, a static
        /// lambda, reaches it through the instance.
        /// </summary>
        readonly Label _label = new Label { VerticalOptions = LayoutOptions.Center, FontAttributes = FontAttributes.Bold };

        public PillButton()
        {
            // Each binding uses this control as its source, so the inner views follow the
            // control's properties whatever BindingContext it inherits.
            _label.SetBinding(Label.TextProperty, new Binding(nameof(ButtonText), source: this));
            _label.SetBinding(Label.TextColorProperty, new Binding(nameof(ButtonTextColor), source: this));
            _label.SetBinding(Label.FontSizeProperty, new Binding(nameof(ButtonTextFontSize), source: this));
            _label.SetBinding(Label.TextTransformProperty, new Binding(nameof(ButtonTextTransform), source: this));
            // The icon is 20 by 20 and centred beside the label; its IconImageColor follows
            // ButtonTextColor.
            var icon = new ImageIcon { IconHeight = 20, IconWidth = 20, VerticalOptions = LayoutOptions.Center };
            icon.SetBinding(ImageIcon.ImageSourceProperty, new Binding(nameof(Icon), source: this));
            icon.SetBinding(ImageIcon.IconImageColorProperty, new Binding(nameof(ButtonTextColor), source: this));
            // With the default empty Icon, the converter returns false and only the label shows;
            // setting Icon to an image name makes the icon visible.
            icon.SetBinding(IsVisibleProperty, new Binding(nameof(Icon), source: this, converter: new Converters.NullToVisibilityConverter()));
            var stack = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _label, icon } };
            // The stack's Spacing is the gap between the label and the icon.
            stack.SetBinding(StackLayout.SpacingProperty, new Binding(nameof(ButtonTextIconSpacing), source: this));
            // The frame is flat, with no shadow, and carries all the pill's look settings.
            var frame = new Frame { HasShadow = false, Content = stack };
            frame.SetBinding(Frame.BackgroundColorProperty, new Binding(nameof(ButtonBackgroundColor), source: this));
            frame.SetBinding(Frame.BorderColorProperty, new Binding(nameof(ButtonBorderColor), source: this));
            frame.SetBinding(Frame.PaddingProperty, new Binding(nameof(ButtonPadding), source: this));
            frame.SetBinding(Frame.CornerRadiusProperty, new Binding(nameof(FrameCornerRadius), source: this));
            // The tap sits on the frame, so the padding responds as well as the text; because
            // Command and CommandParameter are bound, they can change after construction.
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParameter), source: this));
            frame.GestureRecognizers.Add(tap);
            Content = frame;
        }
    }
}
