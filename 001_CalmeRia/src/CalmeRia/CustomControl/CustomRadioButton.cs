/*
 * Adds four look settings to RadioButton as bindable properties, so XAML styles and bindings can
 * set them; the class itself only holds the values. ContentProperty sends child elements written
 * in XAML to Content.
 */
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    /// <summary>
    /// A RadioButton with the extra look settings the refund page gives it.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class CustomRadioButton : RadioButton
    {
        public static BindableProperty CheckedColorProperty = BindableProperty.Create(nameof(CheckedColor), typeof(Color), typeof(CustomRadioButton), Color.Default);
        public static BindableProperty UncheckedColorProperty = BindableProperty.Create(nameof(UncheckedColor), typeof(Color), typeof(CustomRadioButton), Color.Default);
        /// <summary>
        /// ButtonSize takes a NamedSize rather than a number and defaults to NamedSize.Default.
        /// </summary>
        public static BindableProperty ButtonSizeProperty = BindableProperty.Create(nameof(ButtonSize), typeof(NamedSize), typeof(CustomRadioButton), NamedSize.Default);
        public static BindableProperty BorderRadiusProperty = BindableProperty.Create(nameof(BorderRadius), typeof(int), typeof(CustomRadioButton), 0);

        /// <summary>
        /// The wrappers read and write through GetValue and SetValue, so styles, bindings and
        /// direct sets all share one stored value.
        /// </summary>
        public Color CheckedColor { get => (Color)GetValue(CheckedColorProperty); set => SetValue(CheckedColorProperty, value); }
        public Color UncheckedColor { get => (Color)GetValue(UncheckedColorProperty); set => SetValue(UncheckedColorProperty, value); }
        public NamedSize ButtonSize { get => (NamedSize)GetValue(ButtonSizeProperty); set => SetValue(ButtonSizeProperty, value); }
        public int BorderRadius { get => (int)GetValue(BorderRadiusProperty); set => SetValue(BorderRadiusProperty, value); }
    }
}
