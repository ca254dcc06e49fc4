/*
 * A XAML-compiled content view that exposes a bindable Command property, so a host page can supply
 * a command through data binding.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FareDetails : ContentView
    {
        /// <summary>
        /// Has no default value, so TapCommand reads null until a binding or setter supplies one.
        /// </summary>
        public static BindableProperty TapCommandProperty =
                           BindableProperty.Create("TapCommand", typeof(Command), typeof(FareDetails));

        public Command TapCommand
        {
            get => (Command)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public FareDetails()
        {
            InitializeComponent();
        }
    }
}
