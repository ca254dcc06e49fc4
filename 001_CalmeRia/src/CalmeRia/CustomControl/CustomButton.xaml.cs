/*
 * Wraps a XAML-defined frame and label as a reusable button with bindable text, colors and
 * command, and points both inner elements at the control so their bindings read those properties.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomButton : ContentView
    {
        /// <summary>
        /// Each property registers a default that holds until a value is set: empty text, gray
        /// background, black border and black text.
        /// </summary>
        public static BindableProperty ButtonTextProperty = BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(CustomButton), string.Empty); 
        /// <summary>
        /// No default is given, so Command stays null until a consumer sets or binds one.
        /// </summary>
        public static BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CustomButton));
        public static BindableProperty ButtonBackgroundColorProperty = BindableProperty.Create(nameof(ButtonBackgroundColor), typeof(Color), typeof(CustomButton), Color.Gray);
        public static BindableProperty ButtonBorderColorProperty = BindableProperty.Create(nameof(ButtonBorderColor), typeof(Color), typeof(CustomButton), Color.Black);
        public static BindableProperty ButtonTextColorProperty = BindableProperty.Create(nameof(ButtonTextColor), typeof(Color), typeof(CustomButton), Color.Black); 

        /// <summary>
        /// These wrappers only read and write the registered properties, so XAML bindings and code
        /// share one stored value.
        /// </summary>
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
        public Color ButtonTextColor
        {
            get { return (Color)GetValue(ButtonTextColorProperty); }
            set { SetValue(ButtonTextColorProperty, value); }
        }
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        public string ButtonText
        {
            get { return (string)GetValue(ButtonTextProperty); }
            set { SetValue(ButtonTextProperty, value); }
        }

        public CustomButton()
        {
            // Must run first, because it creates btnFrame and btnLabel from the XAML.
            InitializeComponent();
            // Without these, the inner elements would inherit the page's binding context, and
            // bindings to this control's properties would not resolve.
            btnFrame.BindingContext = this; 
            btnLabel.BindingContext = this;
        }
    }
}
