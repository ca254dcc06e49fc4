using AirClient;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xunit;

namespace CalmeRia.Tests
{
    // a coupon is refunded at its fare plus its paid, refundable items (an item without a count counts once),
    // and a passenger's coupons are all refundable only when each allows REFUND.
    public class ContractRulesTests
    {
        [Fact]
        public void CouponRefundValueIsFarePlusPaidRefundableItems()
        {
            var coupon = new TicketCouponDetails
            {
                FareDetails = new CouponFareDetails { TotalFare = 100m },
                AncillaryItemSelections = new[]
                {
                    new AncillaryItemSelection { IsPaid = true, IsRefundable = true, ChargeAmount = 20m, ItemCount = 2 },
                    new AncillaryItemSelection { IsPaid = true, IsRefundable = true, ChargeAmount = 5m },
                    new AncillaryItemSelection { IsPaid = false, IsRefundable = true, ChargeAmount = 7m },
                    new AncillaryItemSelection { IsPaid = true, IsRefundable = false, ChargeAmount = 9m },
                }
            };
            Assert.Equal(145m, coupon.TotalEffectiveValue());
        }

        [Fact]
        public void CouponsAreAllRefundableOnlyWhenEachAllowsRefund()
        {
            var refundable = new TicketCouponDetails { ActionsAllowed = new[] { CouponActionsAllowed.REFUND } };
            Assert.True(new[] { refundable, refundable }.AllRefundable());
            Assert.False(new[] { refundable, new TicketCouponDetails() }.AllRefundable());
            Assert.False(new TicketCouponDetails[0].AllRefundable());
        }
    }
}
