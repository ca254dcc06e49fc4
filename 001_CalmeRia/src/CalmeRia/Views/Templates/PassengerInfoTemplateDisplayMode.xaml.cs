/*
 * Read-only passenger-info view that exposes a bindable edit command to its host and hides itself
 * when the edit frame is tapped.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
using CalmeRia.CustomControl;
using CalmeRia.Converters;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerInfoTemplateDisplayMode : ContentView
    {
        public ICommand EditPassengerCommand { get => (ICommand)GetValue(EditPassengerCommandProperty); set { SetValue(EditPassengerCommandProperty, value); } }
        /// <summary>
        /// Defaults to null and binds one-way, so the command comes from the binding source into
        /// this view.
        /// </summary>
        public static BindableProperty EditPassengerCommandProperty = BindableProperty.Create(nameof(EditPassengerCommand), typeof(ICommand), typeof(PassengerInfoTemplateDisplayMode), null, defaultBindingMode: BindingMode.OneWay);

        public PassengerInfoTemplateDisplayMode()
        {
            InitializeComponent();
        }

        private void FrameEditButton_Tapped(object sender, EventArgs e)
        {
            // Hides this whole view, not just the tapped frame.
            this.IsVisible = false;
        }
    }
}
