/*
 * Lets a user email a reservation's itinerary. The page binds to itself so its markup can read the
 * recipient fields and the commands. Sending builds an email request from PNRData, calls the air
 * API off the UI thread, and then either leaves the page or shows an alert.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeRia.Utils;
using Melmelor.Air.API.Client;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PNRSendByEmailPage : ContentPage
    {
        public PNRDisplayData PNRData { get; set; }
        public string RecipientName { get; set; }
        public string RecipientAddress { get; set; }
        public ICommand SendCommand => new Command(async () => await SendItinerary());
        public ICommand CancelCommand => new Command(async () => await Navigation.PopAsync());

        public PNRSendByEmailPage()
        {
            InitializeComponent();
            BindingContext = this;

            Shell.SetNavBarIsVisible(this, false);
        }

        private async Task SendItinerary()
        {
            var rq = new EmailSendRQ
            {
                ToAddresses = new[] { new EmailAddress { Name = RecipientName, Address = RecipientAddress } },
                Subject = $"Reservation {PNRData?.PNRNumber}",
                MessageBody = string.Join("\n", new[] { $"Reservation {PNRData?.PNRNumber}" }.Concat(PNRData?.FlightSegments?.Select(fs =>
                    $"{fs.MarketingCarrier}{fs.FlightNumber} {fs.OriginCode}-{fs.DestinationCode} {fs.DepartureDateTime}") ?? Enumerable.Empty<string>()))
            }.LoadBase();
            // Task.Run keeps the synchronous EmailSend call off the UI thread.
            var rs = await Task.Run(() => App.Instance.AirAPIClient.EmailSend(rq));
            // A null response or any reported error counts as a failure, and the page stays open.
            if (rs != null && !rs.GetResponseErrors().Any())
                await Navigation.PopAsync();
            else
                await DisplayAlert("Error", "The itinerary could not be sent", "Ok");
        }
    }
}
