/*
 * Defines a compiled XAML page whose constructor only builds its markup-declared layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.ViewModel;


namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TicketDetailsPage : ContentPage
    {
        public TicketDetailsPage()
        {
            // Creates the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
