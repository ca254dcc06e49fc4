/*
 * Code-behind for a XAML-defined Xamarin.Forms content view, with its markup compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpcomingTravelWithButtonTemplate : ContentView
    {
        public UpcomingTravelWithButtonTemplate()
        {
            // Builds the child elements declared in the XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
