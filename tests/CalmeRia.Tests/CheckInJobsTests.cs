using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.CustomControl;
using CalmeRia.Generic_CustomControl;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using CalmeRia.Views.Templates;
using Melmelor.Air.API.Client;
using Melmelor.CCGateway.API;
using Servers;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace CalmeRia.Tests
{
    // ancillaries and seat map, check-in, boarding pass: from the booking's PNRDisplayPage, as the app opens them.
    [Collection("app")]
    public class CheckInJobsTests
    {
        // A booking for tomorrow (check-in is open), paid by card with the app's own client (the test approves the payment), so ticketed.
        static ReserveSeatsRS Ticketed(string lastName)
        {
            var booked = ManageBookingJobsTests.Book(1, lastName);
            ManageBookingJobsTests.PayAndApprove(booked, "Flutterwave");
            return booked;
        }

        static TicketCouponDetails Coupon(string pnr) => Server.Store.Pnrs[pnr].PassengerTickets[0].CouponDetails[0];

        // The page the app pushed, told it appears as the phone's screen does.
        static T Pushed<T>() where T : Page
        {
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is T, 20);
            return AppFixture.OnMain(() =>
            {
                var page = (T)Shell.Current.Navigation.NavigationStack.Last();
                page.IsPlatformEnabled = true;
                page.SendAppearing();
                return page;
            });
        }

        // Opens the booking's seat map or item page, picks with the page's own commands or tiles, taps "done".
        static void Choose(PNRDisplayViewModel pnr, string command, Action<AncillaryItemsPage, SeatMapSegmentViewModel> pick)
        {
            AppFixture.OnMain(() => pnr.Commands[command].Execute(0));
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.LastOrDefault() is AncillaryItemsPage, 20);
            var page = AppFixture.OnMain(() => (AncillaryItemsPage)Shell.Current.Navigation.ModalStack.Last());
            AppFixture.OnMain(() => pick(page, (SeatMapSegmentViewModel)page.BindingContext));
            AppFixture.OnMain(() => page.FindByName<CustomButton>("continueButton").Command.Execute(null));
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.Count == 0, 20);
        }

        // the booking's Seat Selection, Meals and Extra baggage open AncillaryItemsPage (SEATMAP, ANCILLARYITEMS), the
        // meal's tile (title, price) tapped; "done" saves (ANCILLARYITEMSELECTIONS), each extra charged once.
        [Fact]
        public async Task SeatAndMealChosenOnTheBookingAreSaved()
        {
            var booked = Ticketed("Raza");
            var pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Raza");
            Choose(pnr, "OpenSeatMap", (_, seats) => seats.SelectSeatCommand.Execute(seats.Seats.Single(s => s.Row == 5 && s.SeatNumber == "C")));
            pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Raza");
            Choose(pnr, "OpenMEALSelections", (page, _) =>
            {
                var tile = ((IElementController)page).Descendants().OfType<Frame>().Single(f => ((IElementController)f).Descendants().OfType<Label>().Any(l => l.Text == "Vegetarian meal"));
                Assert.Contains("PKR 900", ((IElementController)tile).Descendants().OfType<Label>().Select(l => l.Text));
                tile.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(tile);
            });
            // A second group saved from the booking found again re-sends the meal by its ReferenceCode: it stays booked once.
            pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Raza");
            Choose(pnr, "OpenXBAGSelections", (page, _) =>
            {
                var tile = ((IElementController)page).Descendants().OfType<Frame>().Single(f => ((IElementController)f).Descendants().OfType<Label>().Any(l => l.Text == "Extra 10 kg"));
                tile.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(tile);
            });
            var coupon = Coupon(booked.PNRNumber);
            Assert.Equal((5u, "C"), (coupon.Seats.Single().RowNumber, coupon.Seats.Single().SeatNumber));
            // The booking page shows them, and each of its groups (seat, extra baggage, meals, assistance) opens its page.
            pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Raza");
            string chosen(string group) => pnr.PNRAncillaryGroups.Single(g => g.GroupCode == group).PassengerAncillarySelections.Single().AncillarySelections.Single().AncillaryItemLabel;
            AppFixture.Wait(() => (chosen("SEAT"), chosen("MEAL"), chosen("XBAG")) == ("5C", "VGML", "40kg")); // 30 kg free + 10 kg bought
            AppFixture.OnMain(() =>
            {
                Assert.Equal((900m + 3000, (double)(coupon.FareDetails.TotalFare + 900 + 3000)), (pnr.TotalFare, pnr.TicketDetails.Single().TotalFare));
                Assert.Equal(new[] { "SEAT", "XBAG", "MEAL", "WCHR" }, pnr.PNRAncillaryGroups.Where(g => g.OpenAncillaryPageCommand != null).Select(g => g.GroupCode));
            });
            await AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync());
        }

        // Meals allow more than one; a chosen meal tapped again is taken off: "done" books and charges only the other.
        [Fact]
        public async Task MealTappedAgainIsNotBooked()
        {
            var booked = Ticketed("Shah");
            var pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Shah");
            Choose(pnr, "OpenMEALSelections", (page, _) =>
            {
                foreach (var meal in new[] { "Vegetarian meal", "Child meal", "Child meal" })
                {
                    var tile = ((IElementController)page).Descendants().OfType<Frame>().Single(f => ((IElementController)f).Descendants().OfType<Label>().Any(l => l.Text == meal));
                    tile.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(tile);
                }
            });
            var fare = Coupon(booked.PNRNumber).FareDetails.TotalFare;
            pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Shah");
            AppFixture.Wait(() => pnr.PNRAncillaryGroups.Single(g => g.GroupCode == "MEAL").PassengerAncillarySelections.Single().AncillarySelections.Single().AncillaryItemLabel == "VGML");
            AppFixture.OnMain(() => Assert.Equal((900m, (double)(fare + 900)), (pnr.TotalFare, pnr.TicketDetails.Single().TotalFare)));
            await AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync());
        }

        // Check In on the booking's flight → terms → passenger page with a seat picked on its map (DCSSEAT) → verification
        // with an ID document (UPDATEPASSENGERINFO) → DCSCHECKIN → boarding pass.
        [Fact]
        public async Task CheckInWithAChosenSeatOpensTheBoardingPass()
        {
            var booked = Ticketed("Iqbal");
            var pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Iqbal");
            var flight = AppFixture.OnMain(() => pnr.SegmentsSelection.Single());
            AppFixture.Wait(() => flight.CheckInAvailable);
            await AppFixture.OnMain(() => flight.CheckInCommand.ExecuteAsync(flight.Flight));
            var terms = (CheckInTNCViewModel)Pushed<CheckInTNCPage>().BindingContext;
            AppFixture.Wait(() => terms.Source?.Html.Contains("Dangerous goods") == true);
            AppFixture.OnMain(() => terms.AcceptCommand.Execute(null));

            var page = Pushed<PassengerCheckInPage>();
            var checkIn = (CheckInPageViewModel)page.BindingContext;
            AppFixture.Wait(() => checkIn.SeatMapViewModel != null && checkIn.SeatMapHeaderLabel.StartsWith("Seat Map - "));
            // The flight's times show with their AM/PM marker, as the booking's segments do.
            AppFixture.OnMain(() =>
            {
                var shown = ((IElementController)page).Descendants().OfType<Label>().Select(l => l.Text).ToList();
                Assert.Contains(checkIn.FlightSegmentForCheckIn.DepartureDateTime.Value.ToString("h:mm tt"), shown);
                Assert.Contains(checkIn.FlightSegmentForCheckIn.ArrivalDateTime.Value.ToString("h:mm tt"), shown);
            });
            AppFixture.OnMain(() =>
            {
                var seats = checkIn.SeatMapViewModel.CurrentSegmentData;
                seats.SelectSeatCommand.Execute(seats.Seats.Single(s => s.Row == 7 && s.SeatNumber == "A"));
            });
            AppFixture.Wait(() => Coupon(booked.PNRNumber).Seats?.Single().RowNumber == 7);
            string validate = Preferences.Get("ValidateIDDocsAtCheckin", ""); // as an airline that checks ID documents on domestic flights too
            Preferences.Set("ValidateIDDocsAtCheckin", "Both");
            try { AppFixture.OnMain(() => checkIn.VerifyCommand.Execute(checkIn.Passengers.Single())); }
            finally { Preferences.Set("ValidateIDDocsAtCheckin", validate); }
            var verify = (CheckInVerificationPageViewModel)Pushed<CheckInVerificationPage>().BindingContext;
            await AppFixture.OnMain(() =>
            {
                verify.Passenger.IDInfo.IDNumber = "4210112345671";
                verify.Passenger.IDInfo.Country = App.Instance.Countries.First(c => c.CountryCode == "PK");
                return verify.CheckInCommand.ExecuteAsync();
            });

            var pass = (BoardingPassPageViewModel)Pushed<BoardingPassPage>().BindingContext;
            AppFixture.Wait(() => pass.BoardingPasses.Count == 1);
            Assert.Equal("CHECKEDIN", Coupon(booked.PNRNumber).Status);
            Assert.Equal("4210112345671", Server.Store.Pnrs[booked.PNRNumber].PassengerTickets[0].IDDocuments.Single().IDNumber);
            AppFixture.OnMain(() => Assert.Equal(("7", "A", "Alia Iqbal"), (pass.BoardingPasses[0].SeatGroup, pass.BoardingPasses[0].SeatNumber, pass.BoardingPasses[0].PassengerName)));
            await AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync());
        }

        // a checked-in booking's "View Boarding Pass" shows the pass; its barcode reads back as the server's, and
        // "add to Google Wallet" opens the wallet with a pass the server signed; "save to gallery" saves it and opens it there.
        [Fact]
        public async Task BoardingPassShowsTheBarcodeAndGoesToTheWallet()
        {
            var booked = Ticketed("Butt");
            string coupon = Coupon(booked.PNRNumber).CouponReference;
            DependencyService.Get<ICheckinServices>().CheckInPassenger(new() { coupon });
            var pnr = await ManageBookingJobsTests.Find(booked.PNRNumber, "Butt");
            var flight = AppFixture.OnMain(() => pnr.SegmentsSelection.Single());
            AppFixture.Wait(() => flight.BoardingPassAvailable);
            await AppFixture.OnMain(() => flight.CheckInCommand.ExecuteAsync(flight.Flight));
            var page = Pushed<BoardingPassPage>();
            var vm = (BoardingPassPageViewModel)page.BindingContext;
            AppFixture.Wait(() => vm.BoardingPasses.Count == 1);

            var pass = Find<PassTemplate>(page);
            Assert.Contains($"PA-{Server.Store.Pnrs[booked.PNRNumber].FlightSegments[0].FlightNumber:D3}  KHI - LHE", AppFixture.OnMain(() => ((IElementController)pass).Descendants().OfType<Label>().Select(l => l.FormattedText?.ToString()).ToList()));
            var image = Find<BarcodeImageView>(page);
            using var bitmap = SKBitmap.Decode(await AppFixture.OnMain(() => ((IStreamImageSource)image.Source).GetStreamAsync()));
            var read = new ZXing.BarcodeReaderGeneric { Options = { PossibleFormats = new[] { ZXing.BarcodeFormat.PDF_417 } } }
                .Decode(new ZXing.RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, ZXing.RGBLuminanceSource.BitmapFormat.BGRA32));
            Assert.Equal(Server.Store.CheckedIn[coupon].BarcodeText, read.Text);

            var console = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                AppFixture.OnMain(() => vm.Commands["AddPassToWalletCommand"].Execute(vm.BoardingPasses[0]));
                AppFixture.Wait(() => printed.ToString().Contains("/wallet/google/save/"));
                AppFixture.Alerts.Clear(); // "save to gallery": a screenshot saved as a PNG, which "View in gallery" opens
                var template = Find<BoardingPassTemplate>(page);
                AppFixture.OnMain(() => template.AddPassToGalleryCommand.Execute(null));
                AppFixture.Wait(() => printed.ToString().Contains("[activity] start android.intent.action.VIEW /"), 20);
            }
            finally { Console.SetOut(console); }
            string saveLink = printed.ToString().Split(' ', '\n').First(w => w.Contains("/wallet/google/save/"));
            Assert.Contains("saved to your wallet", await new System.Net.Http.HttpClient().GetStringAsync(saveLink));
            Assert.Equal(new[] { "Success" }, AppFixture.Alerts);
            using (var codec = SKCodec.Create(printed.ToString().Split(' ', '\n').Last(w => w.EndsWith(".png"))))
                Assert.Equal(SKEncodedImageFormat.Png, codec.EncodedFormat);
            await AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync());
        }

        static T Find<T>(Element parent) where T : Element
        {
            T found = null;
            AppFixture.Wait(() => (found = Search<T>(parent)) != null, 20);
            return found;
        }

        static T Search<T>(Element e) where T : Element =>
            e as T ?? ((IElementController)e).LogicalChildren.Select(Search<T>).FirstOrDefault(x => x != null);
    }
}
