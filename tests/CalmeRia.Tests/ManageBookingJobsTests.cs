using System;
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // J15..J23: managing a booking from the Find tab. The booking is made with the app's own AirAPIClient calls, as
    // its search results page makes them (LowFareSearch → HoldSeats → ReserveSeats).
    [Collection("app")]
    public class ManageBookingJobsTests
    {
        static ReserveSeatsRS Book(params string[] lastNames)
        {
            var client = App.Instance.AirAPIClient;
            var search = new LowFareSearchRQ
            {
                PaxTypes = new[] { new PaxTypeCount { PaxCode = "ADT", PaxCount = (uint)lastNames.Length } },
                OriginDestinationInformation = new[] { new FlightSearchOriginDestinationInformation { OriginCode = "KHI", DestinationCode = "LHE", DepartureDateTime = $"{DateTime.Today.AddDays(3):yyyy-MM-dd}" } },
            }.LoadBase();
            var fare = client.LowFareSearch(search).OriginDestinationOptions[0].FlightSegmentSets[0].PricedFlightSegmentGroups[0].FaresAvailable.First(f => f.FamilyCode == "FLEX");
            var hold = client.HoldSeats(new HoldSeatsRQ { FareReferenceCodes = new[] { fare.FareReferenceCode }, RequestedSeatsType = ReservationType.Normal }.LoadBase());
            return client.ReserveSeats(new ReserveSeatsRQ
            {
                HeldSeatsReference = hold.HeldSeatsReference, ReturnFullPNRDetails = true,
                PassengersDetails = lastNames.Select((n, i) => new PassengerDetails { PaxCode = "ADT", PaxType = "ADT", Title = "MR", FirstName = "Ali" + "abc"[i], LastName = n, DateOfBirth = "1990-01-01" }).ToArray(),
            }.LoadBase());
        }

        static Page Current => Shell.Current.Navigation.NavigationStack.LastOrDefault()
            ?? ((IShellContentController)Shell.Current.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

        // J15: booking reference + last name on the Find tab → PNRDisplayPage showing that booking.
        static async Task<PNRDisplayViewModel> Find(string pnr, string lastName)
        {
            await Home();
            await Shell.Current.GoToAsync("//manage_booking");
            var find = (ManageBookingViewModel)Current.BindingContext;
            find.BookingNumber = pnr;
            find.LastName = lastName;
            await find.GetPNRCommand.ExecuteAsync();
            var page = (PNRDisplayPage)Current;
            var vm = (PNRDisplayViewModel)page.BindingContext;
            AppFixture.Wait(() => vm.PNRData?.PNRNumber == pnr && vm.PNRStatus == vm.PNRData.PNRStatus);
            return vm;
        }

        static Task Home() => Shell.Current.Navigation.PopToRootAsync();

        [Fact]
        public async Task FindBookingShowsIt()
        {
            var booked = Book("Khan");
            var vm = await Find(booked.PNRNumber, "khan");
            Assert.Equal(PNRStatusType.Reserved, vm.PNRStatus);
            Assert.Equal("Khan", vm.PNRData.PassengerTickets.Single().LastName);
            Assert.Equal(booked.PNRData.FlightSegments[0].FlightNumber, vm.PNRData.FlightSegments.Single().FlightNumber);
            await Home();
        }

        [Fact]
        public async Task CancelReservationCancelsIt()
        {
            var booked = Book("Shah");
            var vm = await Find(booked.PNRNumber, "Shah");
            vm.Commands["CancelReservation"].Execute(null);
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Reservation Canceled"));
            vm = await Find(booked.PNRNumber, "Shah");
            Assert.Equal(PNRStatusType.Cancelled, vm.PNRStatus);
            await Home();
        }

        // J22: Send by e-mail from the booking → PNRSendByEmailPage, name and address typed, Send → EMAILSEND: the
        // server got the message for this booking, to that address, and the page closed.
        [Fact]
        public async Task SendByEmailSendsTheItinerary()
        {
            var booked = Book("Butt");
            var vm = await Find(booked.PNRNumber, "Butt");
            vm.Commands["SendByEmail"].Execute(null);
            AppFixture.Wait(() => Current is PNRSendByEmailPage);
            var page = (PNRSendByEmailPage)Current;
            page.RecipientName = "Sara Butt";
            page.RecipientAddress = "sara@example.com";
            page.SendCommand.Execute(null);
            AppFixture.Wait(() => Current is PNRDisplayPage);
            Assert.Contains(Servers.Server.Store.Mail, m => m.Pnr == booked.PNRNumber && m.Message.ToAddresses.Single().Address == "sara@example.com");
            await Home();
        }
    }
}
