/*
 * Checks that CalculateIssueAmount adds only the payments whose status is Unpaid and whose line
 * items reference this booking's PNR reference, taking every payment method amount in each.
 */
using AirClient;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xunit;

namespace CalmeRia.Tests
{
    // the amount to pay is the unpaid payments of this booking.
    public class PnrRulesTests
    {
        /// <summary>
        /// Every payment carries the given amount plus a second method amount of 1, so the sum must
        /// include all methods of a payment.
        /// </summary>
        static PNRPaymentDetails Payment(PaymentStatusType status, string pnrReference, decimal amount) => new PNRPaymentDetails
        {
            PaymentStatus = status,
            LineItems = new[] { new PNRPaymentLineItems { PNRReference = new PNRID { PNRReference = pnrReference } } },
            Payments = new[] { new PNRPaymentMethodDetails { Amount = amount }, new PNRPaymentMethodDetails { Amount = 1m } },
        };

        [Fact]
        public void IssueAmountSumsOnlyThisBookingsUnpaidPayments()
        {
            var pnr = new PNRDisplayData
            {
                PNRReference = "R1",
                PaymentDetails = new[]
                {
                    Payment(PaymentStatusType.Unpaid, "R1", 100m),
                    Payment(PaymentStatusType.Paid, "R1", 1000m),
                    Payment(PaymentStatusType.Unpaid, "R2", 10000m),
                }
            };
            // Only the unpaid R1 payment counts: 100 + 1 = 101. The paid R1 payment and the unpaid
            // R2 payment add nothing.
            Assert.Equal(101m, pnr.CalculateIssueAmount());
        }
    }
}
