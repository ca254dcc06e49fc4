using System;
using System.Collections.Generic;
using System.Xml.Linq;
using AirClient.Utilities;
using CalmeRia.Database;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xamarin.Essentials;
using Xunit;

namespace CalmeRia.Tests
{
    public class UtilsRulesTests
    {
        // a saved card stays usable through its whole expiry month; a past month or an unreadable date is expired.
        [Fact]
        public void SavedCardIsValidThroughItsExpiryMonth()
        {
            static bool Expired(DateTime d) => new PaymentOptionDBModel { ExpDate = d.ToString("yyyy-MM-dd") }.CheckSavedCardExpired();
            var thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Assert.False(Expired(thisMonth));
            Assert.False(Expired(new DateTime(DateTime.Now.Year + 1, 1, 1)));
            Assert.True(Expired(thisMonth.AddMonths(-1)));
            Assert.True(new PaymentOptionDBModel { ExpDate = "soon" }.CheckSavedCardExpired());
        }

        // an earlier payment left pending (or to pay at a bank) is found whatever the case of its status.
        [Fact]
        public void PendingCardPaymentIsFoundByStatusInAnyCase()
        {
            PNRPaymentDetails Paid(params string[] statuses) => new PNRPaymentDetails
            {
                Payments = new[] { new PNRPaymentMethodDetails { CreditCardPaymentDetails = Array.ConvertAll(statuses, s => new CreditCardDetails { Status = s, OrderID = s }) } }
            };
            var pnr = new PNRDisplayData { PaymentDetails = new[] { Paid("APPROVED"), Paid("DECLINED", "Pay at Bank"), Paid("pending") } };
            Assert.Equal("Pay at Bank", pnr.LookupPendingCreditCardDetailsItem().OrderID);
            Assert.Null(new PNRDisplayData { PaymentDetails = new[] { Paid("APPROVED") } }.LookupPendingCreditCardDetailsItem());
        }

        // the price shown for a day is its lowest fare that can be booked (available or waitlisted).
        [Fact]
        public void LowestPriceCountsOnlyBookableFares()
        {
            FareDetails Fare(decimal total, FlightReservationStatusCode status) => new FareDetails { TotalFare = total, ReservationStatusCode = status };
            var options = new OriginDestinationOptions
            {
                FlightSegmentSets = new[]
                {
                    new FlightSegmentSet { PricedFlightSegmentGroups = new[] { new PricedFlightSegmentsGroup { FaresAvailable = new[] { Fare(50m, FlightReservationStatusCode.SOLDOUT), Fare(300m, FlightReservationStatusCode.AVAILABLE) } } } },
                    new FlightSegmentSet { PricedFlightSegmentGroups = new[] { new PricedFlightSegmentsGroup { FaresAvailable = new[] { Fare(200m, FlightReservationStatusCode.WAITLISTED) } } } },
                }
            };
            Assert.Equal(200m, options.LowestPrice());
        }

        // a server answer listing one error code twice is still read for the crash report.
        [Fact]
        public void RepeatedErrorCodesAreRead()
        {
            var rs = new ClubMemberGetRS { Errors = new Melmelor.Air.APICommon.ErrorsType { Errors = new[] { new Melmelor.Air.APICommon.ErrorType { Code = "197" }, new Melmelor.Air.APICommon.ErrorType { Code = "197" } } } };
            Assert.Single(rs.GetResponseErrors());
        }

        // a field read from XML with one value converts to a list or array without elements, and still to its value.
        [Fact]
        public void SingleValueFieldConvertsToAnEmptyList()
        {
            var field = new StaticLoaderField(new XElement("SET", new XAttribute("key", "Seats"), "12"));
            Assert.Empty((string[])field.Value);
            Assert.Empty((List<int?>)field.Value);
            Assert.Equal(12, (int?)field.Value);
            Assert.Empty((List<DayOfWeek?>)(Distill<DayOfWeek>)"Monday");
        }
    }

    // the settings the app loads from config.xml at start, as the forms read them.
    [Collection("app")]
    public class ConfigRulesTests
    {
        // the enroll form asks for an ID document unless that is unset, whether ticket pages show pricing or not.
        [Fact]
        public void EnrollAsksForAnIDDocumentUnlessUnset()
        {
            static bool Enrolls() => AppFixture.OnMain(() =>
            {
                var enroll = new EnrollViewModel();
                var d = enroll.EnrollPageData;
                (d.Title, d.FirstName, d.LastName, d.DateOfBirth, d.PhoneNumber, d.Email) = ("Mr", "Omar", "Farooq", new DateTime(1985, 3, 2), "3009876543", "omar@example.com");
                (d.MailingAddress1, d.City, d.Country, d.TermsAccepted) = ("5 Mall Road", "Lahore", "PK".GetCountry(), true);
                return enroll.ContinueCommand.CanExecute(null);
            });
            Preferences.Set("TicketDetailsPageShowPricing", false);
            try
            {
                Assert.False(Enrolls());
                Preferences.Set("IDDocumentRequiredOnEnrollment", false);
                Assert.True(Enrolls());
            }
            finally { Preferences.Remove("IDDocumentRequiredOnEnrollment"); Preferences.Set("TicketDetailsPageShowPricing", true); }
        }
    }
}
