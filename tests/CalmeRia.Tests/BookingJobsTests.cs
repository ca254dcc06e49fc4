using System;
using System.Collections.Generic;
using System.Linq;
using CalmeRia.CustomControl;
using CalmeRia.Database;
using CalmeRia.Domain.FlightSegment;
using Melmelor.Air.API;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using CalmeRia.Views.Templates;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace CalmeRia.Tests
{
    // the Book tab's search, the results with fare pick and seat hold, the passengers and the payment.
    [Collection("app")]
    public class BookingJobsTests
    {
        static readonly DateTime Day = DateTime.Today.AddDays(3);

        // a one-way KHI → LHE search three days ahead from the Book tab's form opens the results and is kept as a recent search.
        internal static FlightSearchResultsViewModel Search()
        {
            AppFixture.OnMain(() => Shell.Current.GoToAsync("//flight_selection")).Wait();
            AppFixture.OnMain(() =>
            {
                var form = (BookFlightViewModel)((IShellContentController)Shell.Current.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent().BindingContext;
                form.Commands["ToggleTripType"].Execute("O");
                var leg = form.FlightSearchSegments[0];
                leg.Origin = form.Cities.First(c => c.OriginCode == "KHI");
                leg.Destination = form.Cities.First(c => c.OriginCode == "LHE");
                leg.DepartureDate = Day;
                form.Commands["SearchFlightCommand"].Execute(null);
            });
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is FlightSearchResultsPage);
            var results = AppFixture.OnMain(() =>
            {
                var page = Shell.Current.Navigation.NavigationStack.Last();
                page.SendAppearing(); // as shown on the phone: the page loads its date tab
                return (FlightSearchResultsViewModel)page.BindingContext;
            });
            AppFixture.Wait(() => results.SearchResultsSegments[0].Segment?.Count > 0);
            return results;
        }

        [Fact]
        public void SearchFormOpensResultsAndKeepsTheSearch()
        {
            var results = Search();
            try
            {
                AppFixture.OnMain(() => Assert.Contains(results.SearchResultsSegments[0].Segment, f => f.FlightNumber == 301 && f.Origin == "KHI" && f.Destination == "LHE"));
                Assert.Contains(new FlightSearchDao().GetPreviousSearchInfo(), s => s.OriginCode == "KHI" && s.DestinationCode == "LHE" && s.DepartureDate == Day);
            }
            finally { AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait(); }
        }

        // the flight card under a picked fare: a flight of two legs opened by a tap and then changed straight for PA301
        // shows PA301 collapsed; a flight whose leg list is empty or missing shows with no flight number.
        [Fact]
        public void FlightCardShowsEachFlightAsItIs()
        {
            var results = Search();
            try
            {
                AppFixture.OnMain(() =>
                {
                    var leg = results.SearchResultsSegments[0];
                    results.Commands["FareSelectedCommand"].Execute(leg.Segment.First(f => f.FlightNumber == 301).FaresAvailable.First(f => f.FamilyCode == "FLEX"));
                    var card = ((IElementController)Shell.Current.Navigation.NavigationStack.Last()).Descendants().OfType<FlightGraphicTemplate>().Single();
                    var connected = (Flight)leg.SelectedSegment;
                    connected.FlightSegments.Add(connected.FlightSegments[0]);
                    leg.SelectedFlight = connected;
                    card.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(card);
                    Assert.True(card.IsExpanded);
                    leg.SelectedFlight = (Flight)leg.SelectedSegment;
                    Assert.Equal(("PA301", false), (card.FlightNumber, card.IsExpanded));
                    foreach (var segments in new[] { new List<Segment>(), null })
                    {
                        leg.SelectedFlight = new Flight { FlightSegments = segments };
                        Assert.Equal(string.Empty, card.FlightNumber);
                    }
                });
            }
            finally { AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait(); }
        }

        // a round trip whose departure lies before this month (as a search kept from last month leaves it) opens the
        // form's date picker, and the two days then picked become the trip's dates.
        [Fact]
        public void DatePickerOpensOnATripDepartingLastMonth()
        {
            AppFixture.OnMain(() => Shell.Current.GoToAsync("//flight_selection")).Wait();
            var leg = AppFixture.OnMain(() =>
            {
                var form = (BookFlightViewModel)((IShellContentController)Shell.Current.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent().BindingContext;
                form.Commands["ToggleTripType"].Execute("R");
                var trip = form.FlightSearchSegments[0];
                trip.DepartureDate = DateTime.Today.AddMonths(-1);
                trip.ArrivalDate = Day;
                form.Commands["OpenDateSelection"].Execute("0");
                return trip;
            });
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.LastOrDefault() is ScrollableDatePickerModal);
            AppFixture.OnMain(() =>
            {
                var picker = (ScrollableDatePickerViewModel)Shell.Current.Navigation.ModalStack.Last().BindingContext;
                picker.Commands["DateSelectedCommand"].Execute(Day);
                picker.Commands["DateSelectedCommand"].Execute(Day.AddDays(4));
            });
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.Count == 0);
            AppFixture.OnMain(() => Assert.Equal((Day, Day.AddDays(4)), (leg.DepartureDate.Date, leg.ArrivalDate.Date)));
        }

        // Flex on PA301 picked from the results, its terms shown, then HOLDSEATS opens the passengers page.
        internal static ItineraryViewModel Hold()
        {
            var results = Search();
            AppFixture.OnMain(() => results.Commands["FareSelectedCommand"].Execute(results.SearchResultsSegments[0].Segment.First(f => f.FlightNumber == 301).FaresAvailable.First(f => f.FamilyCode == "FLEX")));
            AppFixture.OnMain(() => results.Commands["TandCCommand"].Execute(null));
            AppFixture.Wait(() => Shell.Current.Navigation.ModalStack.LastOrDefault() is TermsAndConditionsPage);
            AppFixture.OnMain(() =>
            {
                var terms = (TermsAndConditionsPage)Shell.Current.Navigation.ModalStack.Last();
                Assert.Contains("Fares are per person", ((HtmlWebViewSource)terms.FindByName<WebView>("WebView").Source).Html);
                terms.Commands["ActionBarRightButtonCommand"].Execute(null);
            });
            AppFixture.OnMain(() =>
            {
                results.TandCSwitchChecked = true;
                results.Commands["HoldSeats"].Execute(null);
            });
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is PassengerInfoPage);
            return AppFixture.OnMain(() => (ItineraryViewModel)Shell.Current.Navigation.NavigationStack.Last().BindingContext);
        }

        [Fact]
        public void PickedFareIsHeldUntilThePassengersPageIsLeft()
        {
            var vm = Hold();
            string held = AppFixture.OnMain(() => vm.HoldSeatsResponse.HeldSeatsReference);
            var quote = Servers.Server.Store.Holds[held].Quotes.Single();
            Assert.Equal(("FLEX", 301u), (quote.Fare.FamilyCode, quote.Segment.FlightNumber));
            AppFixture.OnMain(() => vm.Commands["NewSearch"].Execute(null)); // "modify search", answered Yes
            AppFixture.Wait(() => !Servers.Server.Store.Holds.ContainsKey(held) && Shell.Current.Navigation.NavigationStack.Count == 1);
        }

        // the passenger's form filled as config.xml's rules ask (an adult on a National ID: no birth date), then
        // "Book and Hold" → RESERVESEATS → the new booking on PNRDisplayPage.
        internal static PNRDisplayViewModel Reserve(string lastName)
        {
            var vm = Hold();
            AppFixture.OnMain(() =>
            {
                var pax = vm.PassengerInfoList.Single();
                (pax.Name.Title, pax.Name.FirstName, pax.Name.LastName) = ("MR", "Ali", lastName);
                (pax.IDInfo.IDNumber, pax.PrimaryPhone.PhoneNumber, pax.EmailAddress) = ("4210112345671", "3001234567", "ali@example.com");
                (pax.PassengerAddress.AddressLine1, pax.PassengerAddress.City) = ("1 Main Road", "Karachi");
                pax.PassengerAddress.MailingAddressCountry = App.Instance.Countries.First(c => c.CountryCode == "PK");
            });
            AppFixture.Choice = "No"; // not enrolling in the rewards club
            AppFixture.OnMain(() =>
            {
                var book = vm.Commands["ContinueFromPassengerPage"]; // "Book and Hold", tapped: the form is checked first
                Assert.True(book.CanExecute(null), string.Join(", ", AppFixture.Alerts));
                book.Execute(null);
            });
            AppFixture.Choice = null;
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is PNRDisplayPage);
            var pnr = AppFixture.OnMain(() => (PNRDisplayViewModel)Shell.Current.Navigation.NavigationStack.Last().BindingContext);
            AppFixture.Wait(() => pnr.PNRData?.PNRNumber != null);
            return pnr;
        }

        [Fact]
        public void PassengerInfoReservesTheBooking()
        {
            var pnr = Reserve("Raza");
            var booked = Servers.Server.Store.Pnrs[AppFixture.OnMain(() => pnr.PNRData.PNRNumber)];
            Assert.Equal(PNRStatusType.Reserved, booked.PNRStatus);
            var ticket = booked.PassengerTickets.Single();
            Assert.Equal(("ALI", "RAZA", 301u), (ticket.FirstName.ToUpper(), ticket.LastName.ToUpper(), booked.FlightSegments.Single().FlightNumber));
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
        }

        // The page the app shows now, told it appears as the phone does when it draws it.
        static T Shown<T>() where T : Page
        {
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is T);
            return AppFixture.OnMain(() =>
            {
                var page = (T)Shell.Current.Navigation.NavigationStack.Last();
                page.SendAppearing();
                return page;
            });
        }

        // From the new booking's Pay: PaymentPage (CCGATEWAYDATA) → the gateway picked (→ a card's T&C accepted).
        static string Pay(string lastName, string gateway)
        {
            var pnr = Reserve(lastName);
            AppFixture.Alerts.Clear();
            AppFixture.OnMain(() => pnr.Commands["Pay"].Execute(null));
            var pay = (PaymentPageViewModel)Shown<PaymentPage>().BindingContext;
            AppFixture.Wait(() => pay.AvailableGateways?.Count > 1 && !pay.IsLoading);
            AppFixture.OnMain(() => pay.Commands["PaymentGatewaySelectedCommand"].Execute(pay.AvailableGateways.First(g => g.GatewayNameLabel == gateway)));
            AppFixture.OnMain(() => pay.Commands["ContinueCommand"].Execute(null));
            if (gateway != "EZP") // a card's T&C, accepted
            {
                var terms = (CCTermsAndConditionsViewModel)Shown<CCTermsAndConditions>().BindingContext;
                AppFixture.OnMain(() =>
                {
                    terms.TermsAccepted = true;
                    terms.ContinueCommand.Execute(null);
                });
            }
            return AppFixture.OnMain(() => pnr.PNRData.PNRNumber);
        }

        // The payment ends unpaid: the booking's page again, telling so, with the payment the gateway recorded.
        static void Unpaid(string number, string gateway, decimal amount)
        {
            AppFixture.Wait(() => AppFixture.Alerts.Contains("Payment failure") && Shell.Current.Navigation.NavigationStack.Last() is PNRDisplayPage);
            var payment = Servers.Server.Store.Payments.Values.Single(p => p.Pnr == number);
            Assert.Equal((gateway, amount), (payment.Gateway, payment.Amount));
            Assert.Equal(PNRStatusType.Reserved, Servers.Server.Store.Pnrs[number].PNRStatus);
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
        }

        // when the server allows no gateway, only Pay Cash is left and opens by itself: its contact step, not a card's T&C.
        [Fact]
        public void CashOnlyOpensItsContactStep()
        {
            var pnr = Reserve("Aslam");
            var gateways = Servers.Server.Store.Gateways;
            Servers.Server.Store.Gateways = new Servers.Store.Gateway[0];
            try
            {
                AppFixture.OnMain(() => pnr.Commands["Pay"].Execute(null)); // PaymentPage, which goes on by itself
                AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.Last() is PaymentInfoPage or CCTermsAndConditions);
                var info = Assert.IsType<PaymentInfoPage>(AppFixture.OnMain(() => Shell.Current.Navigation.NavigationStack.Last()));
                Assert.Equal("PayCashOption", AppFixture.OnMain(() => ((PaymentInfoPageViewModel)info.BindingContext).Gateway.GatewayInfo.GatewayName));
            }
            finally
            {
                Servers.Server.Store.Gateways = gateways;
                AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            }
        }

        // a server listing two web fees for one gateway (as for two card types) charges the first of them, on the payment
        // page and through the fee service.
        [Fact]
        public void GatewayWithTwoFeesChargesTheFirst()
        {
            var fees = Servers.Server.Store.Fees;
            Servers.Server.Store.Fees = fees.Append(new Servers.Store.Fee { Gateway = "Flutterwave", Percent = true, Amount = 3, Mop = "Credit_Card", Channel = "WB" }).ToArray();
            try
            {
                var pnr = Reserve("Ansari");
                AppFixture.OnMain(() => pnr.Commands["Pay"].Execute(null));
                var pay = (PaymentPageViewModel)Shown<PaymentPage>().BindingContext;
                AppFixture.Wait(() => pay.AvailableGateways?.Count > 1 && !pay.IsLoading);
                AppFixture.OnMain(() => pay.Commands["PaymentGatewaySelectedCommand"].Execute(pay.AvailableGateways.First(g => g.GatewayNameLabel == "FLW")));
                AppFixture.OnMain(() => Assert.Equal(21560 + 539, pay.Total)); // the fare and Flutterwave's 2.5 % fee
                Assert.Equal(25, AppFixture.OnMain(() => DependencyService.Get<CalmeRia.Services.IConvenienceFeeService>().GetGatewayConvenienceCharge(pay.GatewaySelection, 1000, pay.PNRData)));
            }
            finally
            {
                Servers.Server.Store.Fees = fees;
                AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            }
        }

        // a card gateway → PaymentInfoPage (the card typed) → CCPaymentDataPage → GatewayService: CCTRANSACTIONRECORD,
        // the gateway declines. Flutterwave's adapter charges the card itself; HBL's signed form is posted by 002's web view
        // renderer, and the gateway sends the browser on to the response page the app waits for.
        [Theory]
        [InlineData("Malik", "FLW", "Flutterwave", 22099)] // the fare, 21560, and Flutterwave's 2.5 % fee
        [InlineData("Sheikh", "HBL", "HBL Secure Acceptance Direct Pay", 21991)] // and HBL's 2 %, in whole rupees
        public void CardPaymentIsRecordedAndDeclined(string lastName, string gateway, string name, int amount)
        {
            string number = Pay(lastName, gateway);
            var info = (PaymentInfoPageViewModel)Shown<PaymentInfoPage>().BindingContext;
            AppFixture.OnMain(() =>
            {
                var card = info.PaymentInfo;
                (card.CCNumber, card.CCExpMonth, card.CCExpYear, card.CCCVN) = ("4111111111111111", 12, DateTime.Today.Year + 2, "123");
                Assert.Equal(("1 Main Road", "Karachi", "PK"), (card.BillingAddress.AddressLine1, card.BillingAddress.City, card.BillingAddress.MailingAddressCountry?.CountryCode));
                card.BillingAddress.PostalCode = "75500";
                info.Commands["CompletePurchaseCommand"].Execute(null);
            });
            Shown<CCPaymentDataPage>();
            Unpaid(number, name, amount);
        }

        // RenroVik → CCPaymentDataPage → GatewayService.DoGatewayRedirect → AndroidRenroVik → the SDK's
        // buildApiCall, whose unpaid answer (transactionFail) comes back to GatewayService as a failure.
        [Fact]
        public void RenroVikPaymentEndsUnpaid()
        {
            string number = Pay("Butt", "RV");
            Shown<CCPaymentDataPage>();
            Unpaid(number, "RenroVik", 21560m + 323m); // the fare and RenroVik's 1.5 % fee
        }

        // Easypaisa over the counter → PaymentInfoPage → CCPaymentDataPage → PaymentResponsePage: the payment waits to
        // be paid at the counter, the booking stays reserved; continue goes back to it.
        [Fact]
        public void CounterPaymentIsPending()
        {
            string number = Pay("Qureshi", "EZP");
            var info = (PaymentInfoPageViewModel)Shown<PaymentInfoPage>().BindingContext;
            AppFixture.OnMain(() =>
            {
                ((IElementController)Shell.Current.Navigation.NavigationStack.Last()).Descendants().OfType<Entry>().Single(e => e.IsVisible).Text = "pay@example.com";
                Assert.Equal("pay@example.com", info.PaymentInfo.Email);
                info.Commands["CompletePurchaseCommand"].Execute(null);
            });
            Shown<CCPaymentDataPage>();
            var response = (PaymentResponsePageViewModel)Shown<PaymentResponsePage>().BindingContext;
            var payment = Servers.Server.Store.Payments.Values.Single(p => p.Pnr == number);
            Assert.Equal(("Easypaisa OTC", Melmelor.CCGateway.API.CCStatus.PAY_AT_BANK), (payment.Gateway, payment.Status));
            Assert.Equal(PNRStatusType.Reserved, Servers.Server.Store.Pnrs[number].PNRStatus);
            AppFixture.OnMain(() => Assert.Contains(response.OTCToken, response.ResponseMessage)); // the voucher, in the gateway's instruction
            AppFixture.OnMain(() => response.ContinueCommand.Execute(null));
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.Last() is PNRDisplayPage);
            AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
        }

        // Easypaisa over the counter set to skip its terms and ask no e-mail goes straight to CCPaymentDataPage, and the
        // gateway is charged the amount with its fee, as on the e-mail step's way; continue tells the booking's page so.
        [Fact]
        public void CounterPaymentWithoutEmailStepChargesTheFee()
        {
            var props = Servers.Server.Store.Gateways.Single(g => g.Short == "EZP").Props;
            (props["-ignore_tandc"], props["-show_email_field"]) = ("true", "false");
            double charged = 0;
            MessagingCenter.Subscribe<PaymentResponsePageViewModel, PNRRefreshData>(this, "PaymentResponseFinished", (vm, data) => charged = data.amount);
            try
            {
                Pay("Hashmi", "EZP");
                Shown<CCPaymentDataPage>();
                var response = (PaymentResponsePageViewModel)Shown<PaymentResponsePage>().BindingContext;
                AppFixture.OnMain(() => response.ContinueCommand.Execute(null));
                AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.Last() is PNRDisplayPage);
                Assert.Equal(21560 + 150, charged); // the fare and Easypaisa's fee
            }
            finally
            {
                MessagingCenter.Unsubscribe<PaymentResponsePageViewModel, PNRRefreshData>(this, "PaymentResponseFinished");
                props.Remove("-ignore_tandc");
                props.Remove("-show_email_field");
                AppFixture.OnMain(() => Shell.Current.Navigation.PopToRootAsync()).Wait();
            }
        }
    }
}
