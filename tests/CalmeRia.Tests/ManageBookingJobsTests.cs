/*
 * Drives the manage-booking screens end to end. Each test makes a real booking through the app's
 * air API client, finds it by reference and last name on the Find tab, then works its pages
 * through their view models and commands. UI work runs on the main thread through
 * AppFixture.OnMain, and AppFixture.Wait polls for results that arrive asynchronously. The helpers
 * build on each other: Book makes the reservation, Find opens it, and Ticketed adds PayAndApprove
 * and the Pay command. All tests share the one Shell and App.Instance, so each ends by popping to
 * the root with Home. One test builds transaction data offline, with no server call.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using CalmeRia.Views.Templates;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.CCGateway.API;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace CalmeRia.Tests
{
    // managing a booking from the Find tab. The booking is made with the app's own AirAPIClient calls, as
    // its search results page makes them (LowFareSearch → HoldSeats → ReserveSeats).
    [Collection("app")]
    public class ManageBookingJobsTests
    {
        /// <summary>
        /// Books three days ahead.
        /// </summary>
        internal static ReserveSeatsRS Book(params string[] lastNames) => Book(3, lastNames);

        /// <summary>
        /// Books one adult per last name: the count of names becomes PaxCount, and each passenger's
        /// first name gets the i-th letter of "abc" appended. Indexing "abc" caps a call at three
        /// names; a fourth raises IndexOutOfRangeException.
        /// </summary>
        internal static ReserveSeatsRS Book(int days, params string[] lastNames)
        {
            var client = App.Instance.AirAPIClient;
            var search = new LowFareSearchRQ
            {
                PaxTypes = new[] { new PaxTypeCount { PaxCode = "ADT", PaxCount = (uint)lastNames.Length } },
                OriginDestinationInformation = new[] { new FlightSearchOriginDestinationInformation { OriginCode = "KHI", DestinationCode = "LHE", DepartureDateTime = $"{DateTime.Today.AddDays(days):yyyy-MM-dd}" } },
            }.LoadBase();
            // Takes the first option's first segment set and first priced group, then its first
            // fare with family code FLEX. First throws InvalidOperationException if no such fare
            // is offered.
            var fare = client.LowFareSearch(search).OriginDestinationOptions[0].FlightSegmentSets[0].PricedFlightSegmentGroups[0].FaresAvailable.First(f => f.FamilyCode == "FLEX");
            // The hold's HeldSeatsReference is the only link between this call and ReserveSeats
            // below.
            var hold = client.HoldSeats(new HoldSeatsRQ { FareReferenceCodes = new[] { fare.FareReferenceCode }, RequestedSeatsType = ReservationType.Normal }.LoadBase());
            // ReturnFullPNRDetails makes the response carry PNRData, which callers read for the
            // reference, segments and fares.
            return client.ReserveSeats(new ReserveSeatsRQ
            {
                HeldSeatsReference = hold.HeldSeatsReference, ReturnFullPNRDetails = true,
                PassengersDetails = lastNames.Select((n, i) => new PassengerDetails { PaxCode = "ADT", PaxType = "ADT", Title = "MR", FirstName = "Ali" + "abc"[i], LastName = n, DateOfBirth = "1990-01-01" }).ToArray(),
            }.LoadBase());
        }

        /// <summary>
        /// The page on top of the Shell's navigation stack; when that yields nothing, the content
        /// of the current item, section and content, created if needed. Tests cast this to the page
        /// or view model they expect, so a wrong screen fails with InvalidCastException.
        /// </summary>
        internal static Page Current => Shell.Current.Navigation.NavigationStack.LastOrDefault()
            ?? ((IShellContentController)Shell.Current.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

        // booking reference + last name on the Find tab → PNRDisplayPage showing that booking.
        internal static async Task<PNRDisplayViewModel> Find(string pnr, string lastName)
        {
            // Popping to the root first means the navigation below starts from the Find tab, not
            // from a page left by an earlier call.
            await Home();
            var vm = await AppFixture.OnMain(async () =>
            {
                await Shell.Current.GoToAsync("//manage_booking");
                // After the route change, Current is the Find tab's content, whose binding context
                // holds the search fields and command.
                var find = (ManageBookingViewModel)Current.BindingContext;
                find.BookingNumber = pnr;
                find.LastName = lastName;
                // The command navigates to PNRDisplayPage, so the next line reads its binding
                // context.
                await find.GetPNRCommand.ExecuteAsync();
                return (PNRDisplayViewModel)((PNRDisplayPage)Current).BindingContext;
            });
            // The booking keeps loading after the command returns. Waiting for this PNR number and
            // a matching status keeps callers from reading stale or empty data.
            AppFixture.Wait(() => vm.PNRData?.PNRNumber == pnr && vm.PNRStatus == vm.PNRData.PNRStatus);
            return vm;
        }

        /// <summary>
        /// Ends each test at the root so the next test's Find starts from the same state.
        /// </summary>
        static Task Home() => AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync());

        [Fact]
        public async Task FindBookingShowsIt()
        {
            var booked = Book("Khan");
            // The lower-case last name shows that the lookup does not need the name's case as
            // booked.
            var vm = await Find(booked.PNRNumber, "khan");
            AppFixture.OnMain(() =>
            {
                Assert.Equal(PNRStatusType.Reserved, vm.PNRStatus);
                Assert.Equal("Khan", vm.PNRData.PassengerTickets.Single().LastName);
                // The flight found must be the one booked, compared by flight number.
                Assert.Equal(booked.PNRData.FlightSegments[0].FlightNumber, vm.PNRData.FlightSegments.Single().FlightNumber);
            });
            await Home();
        }

        // A passenger whose phone has no country code is still listed on the PNR page.
        [Fact]
        public async Task FindBookingListsAPassengerWhosePhoneHasNoCountryCode()
        {
            var booked = Book("Mirza");
            // Before the lookup, ticket reference "1" (the only passenger) gets a phone number
            // with no country code, straight through the API.
            App.Instance.AirAPIClient.UpdatePassengerInfo(new UpdatePassengerInfoRQ
            {
                PNRNumber = booked.PNRNumber,
                PassengerUpdateInfos = new[] { new PassengerUpdateInfo { TicketReference = "1", ContactInfos = new PassengerContactInfos { PhoneNumbers = new[] { new PhoneType { PhoneNumber = "3001234567" } } } } },
            }.LoadBase());
            var vm = await Find(booked.PNRNumber, "Mirza");
            // The passenger list fills after the PNR data, so the test waits for it separately.
            AppFixture.Wait(() => vm.PassengerInfoList?.Count == 1);
            Assert.Equal("3001234567", AppFixture.OnMain(() => vm.PassengerInfoList.Single().PrimaryPhone.PhoneNumber));
            await Home();
        }

        // A ticketed group sale whose paid payment holds both the installment credit and the ticket sale stays
        // listed among the booking's transactions.
        [Fact]
        public void GroupSalePaymentWithCreditAndTicketSaleStaysListed()
        {
            // Built in memory, with no server. One paid payment whose line items net 100 − 40 =
            // 60, equal to the single payment amount of 60.
            var pnr = new PNRDisplayData
            {
                PNRReference = "R1", PNRStatus = PNRStatusType.Ticketed, SpecialSaleType = SpecialSalesProcess.GRP, SpecialSaleAccount = 7,
                PaymentDetails = new[]
                {
                    new PNRPaymentDetails
                    {
                        PaymentRecID = 1, PaymentStatus = PaymentStatusType.Paid,
                        LineItems = new[]
                        {
                            new PNRPaymentLineItems { Description = "Ticket Sale", TotalFare = 100m },
                            new PNRPaymentLineItems { Description = "Installment Credit", TotalFare = -40m },
                        },
                        Payments = new[] { new PNRPaymentMethodDetails { Amount = 60m } },
                    },
                }
            };
            // Built on the main thread with currency "PKR" and null as the third argument.
            var data = AppFixture.OnMain(() => new TransactionsData(pnr, "PKR", null));
            // Assert.Single requires exactly one transaction, and both of its line items, the
            // negative credit included, must be kept.
            Assert.Equal(2, Assert.Single(data.transactions).lineItems.Count);
        }

        [Fact]
        public async Task CancelReservationCancelsIt()
        {
            var booked = Book("Shah");
            var vm = await Find(booked.PNRNumber, "Shah");
            // Cancellation is confirmed by the alert text the fixture records.
            AppFixture.OnMain(() => vm.Commands["CancelReservation"].Execute(null));
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Reservation Canceled"));
            // Finding the booking again reloads it from the server, so the status checked is the
            // stored one.
            vm = await Find(booked.PNRNumber, "Shah");
            Assert.Equal(PNRStatusType.Cancelled, AppFixture.OnMain(() => vm.PNRStatus));
            await Home();
        }

        // A payment through this gateway recorded as the payment pages record it, approved by the test itself.
        internal static void PayAndApprove(ReserveSeatsRS booked, string gatewayName)
        {
            // The order ID is "T" plus the PNR number. The same ID links the pending record, the
            // server's approval and the update.
            string order = "T" + booked.PNRNumber;
            var gateway = App.Instance.CCGatewayClient;
            // Recorded as PENDING under the given gateway name; the response supplies the
            // CCTransactionRefNum the update needs.
            var record = gateway.CCTransactionRecord(new CCTransactionRecordRQ { PNRNumber = booked.PNRNumber, PNRReferenceNumber = booked.PNRData.PNRReference, TransactionDetails = new CCTransactionDetails { OrderID = order, GatewayName = gatewayName, Status = CCStatus.PENDING } }.LoadCCGatewayBase<CCTransactionRecordRQ>());
            // The test server marks the order approved before the app-side update is sent.
            Servers.Server.ApprovePayment(order);
            // Marks the recorded transaction APPROVED with a masked card number, so the booking
            // then counts as paid by card.
            gateway.CCTransactionUpdate(new CCTransactionUpdateRQ { TransactionUpdateData = new CCTransactionUpdateData { CCTransactionRefNum = record.CCTransactionRefNum, OrderID = order, CCNumber = "411111******1111", Status = CCStatus.APPROVED } }.LoadCCGatewayBase<CCTransactionUpdateRQ>());
        }

        // A booking paid by card as the payment pages record it (CCTRANSACTIONRECORD, the test's own approval,
        // CCTRANSACTIONUPDATE), then ticketed from its PNR page's Pay command (ISSUEETICKETS).
        static Task<PNRDisplayViewModel> Ticketed(params string[] lastNames) => Ticketed(3, lastNames);

        /// <summary>
        /// Books, pays and tickets. Callers get the PNR page's view model once its status is
        /// Ticketed.
        /// </summary>
        static async Task<PNRDisplayViewModel> Ticketed(int days, params string[] lastNames)
        {
            var booked = Book(days, lastNames);
            PayAndApprove(booked, "Jazzcash Mobile");
            var vm = await Find(booked.PNRNumber, lastNames[0]);
            // Pay runs only after the page holds this booking's instance, so it acts on the paid
            // reservation.
            AppFixture.Wait(() => vm.PNRInstance == booked.PNRData.PNRReference);
            AppFixture.OnMain(() => vm.Commands["Pay"].Execute(null));
            // Ticketing finishes asynchronously after the command returns.
            AppFixture.Wait(() => vm.PNRStatus == PNRStatusType.Ticketed);
            return vm;
        }

        // What a page shows: the text of its labels that are visible with all their parents.
        static string Shown(Page page) => string.Join(" | ", ((IElementController)page).Descendants().OfType<Label>()
            .Where(l => Visible(l)).Select(l => l.Text ?? l.FormattedText?.ToString()));

        /// <summary>
        /// An element counts as hidden if it, or any ancestor, is a VisualElement with IsVisible
        /// false. Non-visual elements and the root count as visible.
        /// </summary>
        static bool Visible(Element e) => e is not VisualElement { IsVisible: false } && (e.Parent == null || Visible(e.Parent));

        // ticket details, payment transactions, refund/change rules and T&C, each opened from the PNR page.
        [Fact]
        public async Task PnrPagesShowTheBooking()
        {
            var vm = await Ticketed("Raza");
            // Ticket and first segment are read on the main thread, then used to build the text
            // each page must show.
            var (ticket, segment) = AppFixture.OnMain(() => (vm.PNRData.PassengerTickets.Single(), vm.PNRData.FlightSegments[0]));
            var coupon = ticket.CouponDetails.Single();
            // Each entry is a PNR page command, the page type it must open, and texts that must
            // appear in its visible labels. Fare amounts use N0, so a fare of 12345 must show as
            // "12,345".
            foreach (var (command, page, shows) in new (string, Type, string[])[]
            {
                ("TicketDetails", typeof(TicketDetailsPage), new[] { $"MR {ticket.FirstName} {ticket.LastName}", coupon.FareDetails.FareBasisCode, "OK" }),
                ("Transactions", typeof(TransactionsDetailsPage), new[] { $"PKR{coupon.FareDetails.TotalFare:N0}", "Reservation", $"{coupon.FareDetails.BaseFare:N0}", $"{coupon.FareDetails.TotalTaxes:N0}" }),
                ("RefundChangeRules", typeof(RefundChangeRulesPage), new[] { "Cancel", "PKR 1000", $"PA-{segment.FlightNumber:D3}", "Flex", $"{DateTime.Today.AddMonths(12):dd-MMM-yyyy}", $"{DateTime.Today:dd MMMM yyyy} - " }), // valid 12 months from issue
                ("TandCCommand", typeof(TermsAndConditionsPage), new[] { "reservation" }),
            })
            {
                AppFixture.OnMain(() => vm.Commands[command].Execute(null));
                // Some commands open a modal page, so the top modal is checked before the
                // navigation stack.
                AppFixture.Wait(() => (Shell.Current.Navigation.ModalStack.LastOrDefault() ?? Current).GetType() == page);
                // Taps every transaction row so the details it expands become visible labels.
                if (command == "Transactions") AppFixture.OnMain(() => vm.TransactionsList.ForEach(t => vm.Commands["TransactionClicked"].Execute(t))); // each row tapped open
                var text = AppFixture.OnMain(() => Shown(Shell.Current.Navigation.ModalStack.LastOrDefault() ?? Current));
                Assert.All(shows, s => Assert.Contains(s, text));
                // Closes whatever was opened, a modal or a pushed page, so the next command starts
                // from the PNR page.
                await AppFixture.OnMain(() => Shell.Current.Navigation.ModalStack.Count > 0 ? Shell.Current.Navigation.PopModalAsync() : Shell.Current.Navigation.PopAsync());
            }
            await Home();
        }

        // Refund Tickets → RefundPage (GETREFUNDDETAILS for the chosen passenger) → RefundStepTwoPage (REFUNDCOUPONS).
        [Fact]
        public async Task RefundTicketsRefundsThem()
        {
            var vm = await Ticketed("Iqbal");
            var (number, fare) = AppFixture.OnMain(() => (vm.PNRData.PNRNumber, vm.PNRData.PassengerTickets.Single().CouponDetails.Single().FareDetails.TotalFare));
            AppFixture.OnMain(() =>
            {
                // The refund command is available only when this flag is true.
                Assert.True(vm.ShowRefundTickets); // a Flex fare is refundable
                vm.Commands["RefundTicketsCommand"].Execute(null);
            });
            AppFixture.Wait(() => Current is RefundPage);
            AppFixture.OnMain(() =>
            {
                var one = (RefundStepOnePageViewModel)Current.BindingContext;
                // Selects the booking's only passenger, then asks for the refund calculation,
                // which opens step two.
                one.PassengerTappedCommand.Execute(one.Passengers.Single());
                one.CalculateRefundCommand.Execute(null);
            });
            AppFixture.Wait(() => Current is RefundStepTwoPage);
            AppFixture.OnMain(() =>
            {
                var two = (RefundStepTwoPageViewModel)Current.BindingContext;
                // With one passenger and one coupon, the refund before fees equals that coupon's
                // total fare.
                Assert.Equal(fare, two.RefundAmountWithoutFee);
                two.ProcessRefundCommand.Execute(null);
            });
            // Processing the refund returns to the PNR page.
            AppFixture.Wait(() => Current is PNRDisplayPage);
            // Reloads the booking so the coupon status comes from the server.
            vm = await Find(number, "Iqbal");
            Assert.Equal("REFUNDED", AppFixture.OnMain(() => vm.PNRData.PassengerTickets.Single().CouponDetails.Single().Status));
            await Home();
        }

        // Exchange → ExchangeBookingPage, its segment row ticked and a later date picked on the row → LOWFARESEARCH
        // results (the fare's change fee) → the fare held and reserved as a new instance of the booking, which the PNR page
        // then shows; till it is paid, the booking exchanged from is the one checked in.
        [Fact]
        public async Task ExchangeBooksTheNewDate()
        {
            // Booked one day ahead and moved below to five days ahead.
            var vm = await Ticketed(1, "Rehman");
            var from = AppFixture.OnMain(() => (vm.PNRData.PNRNumber, vm.PNRData.PNRReference));
            var day = DateTime.Today.AddDays(5);
            AppFixture.OnMain(() => vm.Commands["Exchange"].Execute(null));
            AppFixture.Wait(() => Current is ExchangeBookingPage);
            var exchange = AppFixture.OnMain(() =>
            {
                var row = ((IElementController)Current).Descendants().OfType<OriginDestinationTemplate>().Single();
                // The segment row's checkbox is the one with the same parent as the row, and it
                // must already be ticked and enabled.
                Assert.True(((IElementController)Current).Descendants().OfType<CheckBox>().Single(c => c.Parent == row.Parent) is { IsChecked: true, IsEnabled: true });
                var dates = row.FindByName<View>("datesTapArea");
                // Raises the tap on the row's date area, which opens the date picker as a modal
                // page.
                dates.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(dates);
                return (ExchangeBookingPageViewModel)Current.BindingContext;
            });
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.LastOrDefault() is ScrollableDatePickerModal);
            AppFixture.OnMain(() => ((ScrollableDatePickerViewModel)Shell.Current.Navigation.ModalStack.Last().BindingContext).Commands["DateSelectedCommand"].Execute(day));
            // Shown joins labels with " | ", so the weekday and the date must sit in adjacent
            // visible labels.
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.Count == 0 && Shown(Current).Contains($"{day:dddd} | {day:dd-MMM}"));
            AppFixture.OnMain(() => exchange.SearchFlightCommand.Execute(null));
            AppFixture.Wait(() => Current is FlightSearchResultsPage);
            var results = AppFixture.OnMain(() =>
            {
                // Without the appearing event the results page does not load its date tab, and its
                // segments stay empty.
                Current.SendAppearing(); // as shown on the phone: the page loads its date tab
                return (FlightSearchResultsViewModel)Current.BindingContext;
            });
            // Results arrive asynchronously; the wait ends once the first segment has flights.
            AppFixture.Wait(() => results.SearchResultsSegments[0].Segment?.Count > 0);
            // Picks the FLEX fare of the only flight found, matching the fare family of the
            // original booking.
            AppFixture.OnMain(() => results.Commands["FareSelectedCommand"].Execute(results.SearchResultsSegments[0].Segment.Single().FaresAvailable.First(f => f.FamilyCode == "FLEX")));
            var text = AppFixture.OnMain(() => Shown(Current));
            // Exchange fee: 1,500 | Fare Difference: 0 is the Flex change rule applied to the same
            // fare.
            Assert.Contains("Exchange fee: 1,500 | Fare Difference: 0", text); // the Flex change rule; same fare
            Assert.DoesNotContain("WAITLIST", text);
            AppFixture.OnMain(() =>
            {
                // The T&C switch is turned on before HoldSeats is run.
                results.TandCSwitchChecked = true;
                results.Commands["HoldSeats"].Execute(null);
            });
            // The wait ends on a PNR page showing the new date in "ddd dd-MMM" form.
            AppFixture.Wait(() => Current is PNRDisplayPage && Shown(Current).Contains($"{day:ddd dd-MMM}"));
            AppFixture.OnMain(() =>
            {
                // The new instance records where it came from: the number and reference of the
                // booking before the exchange.
                Assert.Equal(from, (vm.PNRData.ExchangedFromPNR.PNRNumber, vm.PNRData.ExchangedFromPNR.PNRReference));
                // Keeps the same PNR number under a new instance reference, with the 1500 change
                // fee as its total.
                Assert.Equal((from.PNRNumber, vm.PNRData.PNRReference, 1500m), (vm.PNRNumber, vm.PNRInstance, vm.TotalFare));
                Assert.False(vm.IsAgencyPNR);
                // Tapping the linked row switches the page to the exchanged-from booking.
                Assert.Equal("View Current Booking", TapLinked(vm.AssociatedPNRs.Single())); // the booking exchanged from
            });
            // Until the exchange is paid, check-in is offered on the original instance, which the
            // page now shows.
            AppFixture.Wait(() => vm.PNRInstance == from.PNRReference && vm.SegmentsSelection.Single().CheckInAvailable);
            await Home();
        }

        // The PNR page's row of a linked booking as drawn (its text), then tapped.
        static string TapLinked(Booking linked)
        {
            // Draws a linked booking's row as the list's template would and selects it. The caller
            // gets the row's text, and the selection has the effect of a tap.
            var list = (CollectionView)Current.FindByName("AssociatedPNRsList");
            // Expects the template to produce a Frame whose content is a Label; any other layout
            // fails the cast.
            var label = (Label)((Frame)list.ItemTemplate.SelectDataTemplate(linked, list).CreateContent()).Content;
            // The binding context fills the label's text, and setting SelectedItem triggers the
            // list's selection handling.
            label.BindingContext = list.SelectedItem = linked;
            return label.FormattedText?.ToString() ?? label.Text;
        }

        // What a booking's payments come to.
        static decimal Paid(PNRDisplayViewModel vm) => vm.PNRData.PaymentDetails.Sum(p => p.LineItems.Sum(l => l.TotalFare));

        // Exchange on a ticketed booking → its split passengers → SplitPNRPage, one of two moved → SPLITPASSENGERS →
        // the new PNR shown, with that passenger's share of the payments.
        [Fact]
        public async Task SplitMovesAPassengerToANewBooking()
        {
            var vm = await Ticketed("Malik", "Butt");
            // Keeps each passenger's coupon total in ticket order, so fares[0] is the first
            // passenger's and fares[1] the second's.
            var (number, fares) = AppFixture.OnMain(() => (vm.PNRData.PNRNumber, vm.PNRData.PassengerTickets.Select(t => t.CouponDetails.Single().FareDetails.TotalFare).ToArray()));
            AppFixture.OnMain(() => vm.Commands["Exchange"].Execute(null));
            AppFixture.Wait(() => Current is ExchangeBookingPage);
            await AppFixture.OnMain(async () =>
            {
                var exchange = (ExchangeBookingPageViewModel)Current.BindingContext;
                Assert.True(exchange.SplitButtonIsVisible);
                // The split page opens from the exchange page.
                await exchange.OpenSplitPNRPageCommand.ExecuteAsync();
                var split = (SplitPNRPageViewModel)Current.BindingContext;
                split.PassengerTappedCommand.Execute(split.Passengers.Single(p => p.LastName == "Butt"));
                // Finds the on-screen button bound to the split command, so the test checks that
                // it is enabled, as a user would see it.
                var button = ((IElementController)Current).Descendants().OfType<CustomButton>().Single(b => b.Command == split.SplitPassengersCommand);
                Assert.True(button.IsEnabled);
                await ((IAsyncCommand)button.Command).ExecuteAsync();
            });
            // The wait ends on a ticketed PNR page whose number differs from the original, which
            // is the new booking.
            AppFixture.Wait(() => Current is PNRDisplayPage { BindingContext: PNRDisplayViewModel { PNRData: { } data, PNRStatus: PNRStatusType.Ticketed } } && data.PNRNumber != number);
            var page = AppFixture.OnMain(() => (PNRDisplayViewModel)Current.BindingContext);
            var paid = AppFixture.OnMain(() =>
            {
                Assert.Equal(("Butt", number, false), (page.PNRData.PassengerTickets.Single().LastName, page.PNRData.SplitFromPNR.PNRNumber, page.IsAgencyPNR));
                Assert.Equal("Split From: " + number, TapLinked(page.AssociatedPNRs.Single()));
                // The new booking's share of the payments, compared below with the moved
                // passenger's fare.
                return Paid(page);
            });
            // The same view model later shows the original number again. The test waits for that
            // before checking what the remaining booking holds.
            AppFixture.Wait(() => page.PNRData.PNRNumber == number);
            // The original keeps the first passenger and pays that passenger's fare; the new
            // booking paid the second passenger's fare.
            AppFixture.OnMain(() => Assert.Equal(("Malik", fares[0], fares[1]), (page.PNRData.PassengerTickets.Single().LastName, Paid(page), paid)));
            await Home();
        }

        // Modify Traveller Info → PassengerInfoPage in update mode, contact and address filled in → UPDATEPASSENGERINFO;
        // the form opened again shows them.
        [Fact]
        public async Task ModifyTravellerInfoUpdatesThePassenger()
        {
            var booked = Book("Zaidi");
            var vm = await Find(booked.PNRNumber, "Zaidi");
            AppFixture.OnMain(() => vm.Commands["ModifyTravellerInfo"].Execute(null));
            // Update mode is the form reached from an existing booking, not the booking flow.
            AppFixture.Wait(() => Current is PassengerInfoPage { UpdateMode: true });
            AppFixture.OnMain(() =>
            {
                var form = (ItineraryViewModel)Current.BindingContext;
                var pax = form.PassengerInfoList.Single();
                pax.PrimaryPhone.PhoneNumber = "3001234567";
                pax.EmailAddress = "zaidi@example.com";
                pax.PassengerAddress.AddressLine1 = "1 Mall Road";
                pax.PassengerAddress.City = "Quetta";
                // The country must be one of the app's loaded Countries entries, chosen by code.
                pax.PassengerAddress.MailingAddressCountry = App.Instance.Countries.First(c => c.CountryCode == "PK");
                // ReturnToBooking saves the changes through the API and goes back to the PNR page.
                form.Commands["ReturnToBooking"].Execute(null);
            });
            AppFixture.Wait(() => Current is PNRDisplayPage);
            // A fresh lookup shows what the server stored, not what the form holds.
            vm = await Find(booked.PNRNumber, "Zaidi");
            var saved = AppFixture.OnMain(() => vm.PNRData.PassengerTickets.Single());
            Assert.Equal(("1 Mall Road", "Quetta", "PK"), (saved.PresentAddress, saved.PresentCity, saved.PresentCountry));
            Assert.Equal("zaidi@example.com", saved.ContactInfos.Emails.Single().Email);
            Assert.Contains(saved.ContactInfos.PhoneNumbers, p => p.PhoneNumber == "3001234567");
            AppFixture.OnMain(() => vm.Commands["ModifyTravellerInfo"].Execute(null));
            AppFixture.Wait(() => Current is PassengerInfoPage { UpdateMode: true });
            // Reopening the form must fill its entry fields from the saved passenger.
            var entries = AppFixture.OnMain(() => ((IElementController)Current).Descendants().OfType<Entry>().Select(e => e.Text).ToList());
            Assert.All(new[] { "3001234567", "zaidi@example.com", "1 Mall Road", "Quetta" }, t => Assert.Contains(t, entries));
            await Home();
        }

        // Send by e-mail from the booking → PNRSendByEmailPage, name and address typed, Send → EMAILSEND: the
        // server got the message for this booking, to that address, and the page closed.
        [Fact]
        public async Task SendByEmailSendsTheItinerary()
        {
            var booked = Book("Butt");
            var vm = await Find(booked.PNRNumber, "Butt");
            AppFixture.OnMain(() => vm.Commands["SendByEmail"].Execute(null));
            AppFixture.Wait(() => Current is PNRSendByEmailPage);
            // Clears recorded alerts so the "Error" awaited below can only come from this send.
            AppFixture.Alerts.Clear();
            var page = AppFixture.OnMain(() =>
            {
                var shown = (PNRSendByEmailPage)Current;
                // Marks the page as drawn so its alert is raised, where the fixture can record it.
                shown.IsPlatformEnabled = true; // as if drawn: its alert reaches the screen
                shown.RecipientName = "Sara Butt";
                shown.RecipientAddress = "sara.butt-at-example";
                shown.SendCommand.Execute(null); // not an e-mail address: refused, the page stays
                return shown;
            });
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Error"));
            AppFixture.OnMain(() =>
            {
                // After the refused send the same page is still on top.
                Assert.Same(page, Current);
                page.RecipientAddress = "sara@example.com";
                page.SendCommand.Execute(null);
            });
            AppFixture.Wait(() => Current is PNRDisplayPage);
            // The test server's mail store must hold a message for this PNR with the corrected
            // address as its only recipient.
            Assert.Contains(Servers.Server.Store.Mail, m => m.Pnr == booked.PNRNumber && m.Message.ToAddresses.Single().Address == "sara@example.com");
            await Home();
        }
    }
}
