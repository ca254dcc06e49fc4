/*
 * Xamarin.Forms page built from compiled XAML that exposes a bindable double Total.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class TicketDetailsPage : ContentPage
    {
        /// <summary>
        /// Kept in the bindable property store, not a field, so bindings see every change.
        /// </summary>
        public double Total { get => (double)GetValue(TotalProperty); set => SetValue(TotalProperty, value); }

        public TicketDetailsPage()
        {
            InitializeComponent();
        }
    }
}
