/*
 * Code-behind for a content page compiled from XAML at build time, with no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddPassengersModal : ContentPage
    {
        public AddPassengersModal()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
