/*
 * Routes taps on the panel's square icon buttons by caption, either navigating to an absolute
 * Shell route or fading this panel out and hiding it; a property-change override animates opacity
 * whenever visibility changes.
 */
using System;
using System.Runtime.CompilerServices;
using CalmeRia.CustomControl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VQHomePageFrame : ContentView
    {
        public VQHomePageFrame()
        {
            InitializeComponent();
        }

        async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (sender is SquareIconButton button)
            {
                var label = button.Text;

                // Upper-casing makes the caption match case-insensitive; any other caption does
                // nothing.
                switch (label.ToUpper())
                {
                    case "BOOK NOW":
                        await Shell.Current.GoToAsync("//flight_selection");
                        break;

                    case "FLIGHT STATUS":
                        await Shell.Current.GoToAsync("//flight_status");
                        break;

                    case "FREQUENT FLYER":
                        // The fade finishes before IsVisible is cleared, so the panel disappears
                        // gradually rather than at once.
                        await this.FadeTo(0, 300, Easing.CubicIn);
                        this.IsVisible = false;
                        break;

                    case "MANAGE BOOKING":
                        await Shell.Current.GoToAsync("//manage_booking");
                        break;
                }
            }
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (propertyName.Equals(IsVisibleProperty.PropertyName))
            {
                // Not awaited, so the base notification proceeds at once; becoming visible again
                // restores full opacity.
                this.FadeTo(IsVisible ? 1 : 0.1, 100, Easing.CubicIn);
            }

            base.OnPropertyChanged(propertyName);
        }
    }
}
