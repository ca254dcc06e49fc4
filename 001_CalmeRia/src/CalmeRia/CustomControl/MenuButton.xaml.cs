/*
 * A reusable menu button view whose appearance and action are set through ten bindable properties,
 * each stored in the Xamarin.Forms property system with a default value and TwoWay as its default
 * binding mode. Each CLR property below only casts and forwards to GetValue or SetValue on its
 * static BindableProperty field. The constructor builds the view from its compiled XAML, so that
 * any bindings inside the markup can read these values.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuButton : ContentView
    {
        /// <summary>
        /// TwoWay as the default mode means a binding that names no mode also writes changes on
        /// this control back to its source. The text starts as an empty string, not null.
        /// </summary>
        public static readonly BindableProperty ButtonTextProperty = BindableProperty.Create(
            nameof(ButtonText),
            typeof(string),
            typeof(MenuButton),
            string.Empty,
            BindingMode.TwoWay);

        /// <summary>
        /// Unset, this reads false, which is default(bool).
        /// </summary>
        public static readonly BindableProperty ButtonTextIsBoldProperty = BindableProperty.Create(
            nameof(ButtonTextIsBold),
            typeof(bool),
            typeof(MenuButton),
            default(bool),
            BindingMode.TwoWay);

        /// <summary>
        /// Text defaults to black, while the background, border and icon background colors all
        /// default to Transparent.
        /// </summary>
        public static readonly BindableProperty ButtonTextColorProperty = BindableProperty.Create(
            nameof(ButtonTextColor),
            typeof(Color),
            typeof(MenuButton),
            Color.Black,
            BindingMode.TwoWay);

        public static readonly BindableProperty ButtonBackgroundColorProperty = BindableProperty.Create(
            nameof(ButtonBackgroundColor),
            typeof(Color),
            typeof(MenuButton),
            Color.Transparent,
            BindingMode.TwoWay);

        public static readonly BindableProperty ButtonBorderColorProperty = BindableProperty.Create(
            nameof(ButtonBorderColor),
            typeof(Color),
            typeof(MenuButton),
            Color.Transparent,
            BindingMode.TwoWay);

        /// <summary>
        /// Thickness(0) gives zero padding on all four sides.
        /// </summary>
        public static readonly BindableProperty ButtonPaddingProperty = BindableProperty.Create(
            nameof(ButtonPadding),
            typeof(Thickness),
            typeof(MenuButton),
            new Thickness(0),
            BindingMode.TwoWay);

        /// <summary>
        /// Unlike ButtonText, an unset icon is null rather than an empty string.
        /// </summary>
        public static readonly BindableProperty ButtonIconProperty = BindableProperty.Create(
            nameof(ButtonIcon),
            typeof(string),
            typeof(MenuButton),
            default(string),
            BindingMode.TwoWay);

        public static readonly BindableProperty ButtonIconBackgroundColorProperty = BindableProperty.Create(
            nameof(ButtonIconBackgroundColor),
            typeof(Color),
            typeof(MenuButton),
            Color.Transparent,
            BindingMode.TwoWay);

        /// <summary>
        /// The command is null until a page sets or binds one.
        /// </summary>
        public static readonly BindableProperty ButtonCommandProperty = BindableProperty.Create(
            nameof(ButtonCommand),
            typeof(ICommand),
            typeof(MenuButton),
            default(ICommand),
            BindingMode.TwoWay);

        /// <summary>
        /// With no value set, ButtonIconStyle is null.
        /// </summary>
        public static readonly BindableProperty ButtonIconStyleProperty = BindableProperty.Create(
            nameof(ButtonIconStyle),
            typeof(Style),
            typeof(MenuButton),
            default(Style),
            BindingMode.TwoWay);

        /// <summary>
        /// Bindings, styles and XAML setters write through the BindableProperty rather than these
        /// wrappers, so logic added to a setter would not run for bound values.
        /// </summary>
        public string ButtonText
        {
            get { return (string)GetValue(ButtonTextProperty); }
            set { SetValue(ButtonTextProperty, value); }
        }

        public bool ButtonTextIsBold
        {
            get { return (bool)GetValue(ButtonTextIsBoldProperty); }
            set { SetValue(ButtonTextIsBoldProperty, value); }
        }

        public Color ButtonTextColor
        {
            get { return (Color)GetValue(ButtonTextColorProperty); }
            set { SetValue(ButtonTextColorProperty, value); }
        }

        public Color ButtonBackgroundColor
        {
            get { return (Color)GetValue(ButtonBackgroundColorProperty); }
            set { SetValue(ButtonBackgroundColorProperty, value); }
        }

        public Color ButtonBorderColor
        {
            get { return (Color)GetValue(ButtonBorderColorProperty); }
            set { SetValue(ButtonBorderColorProperty, value); }
        }

        public Thickness ButtonPadding
        {
            get { return (Thickness)GetValue(ButtonPaddingProperty); }
            set { SetValue(ButtonPaddingProperty, value); }
        }

        public string ButtonIcon
        {
            get { return (string)GetValue(ButtonIconProperty); }
            set { SetValue(ButtonIconProperty, value); }
        }

        public Color ButtonIconBackgroundColor
        {
            get { return (Color)GetValue(ButtonIconBackgroundColorProperty); }
            set { SetValue(ButtonIconBackgroundColorProperty, value); }
        }

        public ICommand ButtonCommand
        {
            get { return (ICommand)GetValue(ButtonCommandProperty); }
            set { SetValue(ButtonCommandProperty, value); }
        }

        public Style ButtonIconStyle
        {
            get { return (Style)GetValue(ButtonIconStyleProperty); }
            set { SetValue(ButtonIconStyleProperty, value); }
        }

        public MenuButton()
        {
            // InitializeComponent has to run first, because it builds the visual tree from the
            // markup that XamlCompilation compiled at build time.
            InitializeComponent();
        }
    }
}
