using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AnyAirlineShared;
using CalmeRia.ViewModels;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TicketDetailsPage : ContentPage
    {
        public static BindableProperty TotalProperty = BindableProperty.Create("Total", typeof(double), typeof(TicketDetailsPage), 0d, BindingMode.OneWay);

        public double Total { get; set; }

        public TicketDetailsPage(Booking b)
        {
            _viewModel = new TicketDetailsPageViewModel();
            InitializeComponent();
            _viewModel.GetTicketDetailsTest(b);
            // The binding context is assigned only after the details call returns, so XAML
            // bindings are first evaluated against the populated view model.
            this.BindingContext = _viewModel;
        }

        TicketDetailsPageViewModel _viewModel { get; set; }
        /// <summary>
        /// This is async void because it is an event handler, so exceptions from OpenAsync are not
        /// caught here.
        /// </summary>
        async void OnEditBookingClicked(object sender, EventArgs e)
        {
            // Navigate to the specified URL in the system browser.
            await Xamarin.Essentials.Browser.OpenAsync("https://localhost:5001/your-project-id/europe-west3/manageBooking");
        }
        async void OnOfflinePdfTest(object sender, EventArgs e)
        {
            // When no booking is loaded, the tap does nothing and no PDF is created.
            if (_viewModel.tempBooking != null)
            {

                await _viewModel.CreateTicketPdfDocumentBuilder();
            }
        }
    }
}
