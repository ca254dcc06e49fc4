/*
 * Xamarin.Forms view, compiled from XAML, that looks for a Flight whenever its binding context
 * changes.
 */
using CalmeRia.Domain.FlightSegment;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Domain.PNRDisplay.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRFlightSummary : ContentView
    {
        public PNRFlightSummary()
        {
            // Builds the elements declared in the paired XAML.
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // The base call raises the BindingContextChanged event.
            base.OnBindingContextChanged();

            if (BindingContext is Flight flightDetail)
            {
            }
        }
    }
}
