/*
 * Asks the card gateway service which gateways fit the reservation's currency and issue amount,
 * then returns the one whose name matches.
 */
using AirClient;
using CalmeRia.Base;
using CalmeRia.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Melmelor.CCGateway.API;
using static AirClient.Utilities.ReservationExtensions;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : BaseViewModel
    {
        private async Task<GatewayInfo> LookupThisPaymentGoesToGateway(string ccgatewayname)
        {
            // A null issue amount is sent as zero.
            var rq = Extensions.LoadCCGatewayBase(new CCGatewayDataRQ()
            {
                ChargeCurrencyCode = PNRData.CurrencyCode(),
                ChargeAmount = PNRData.CalculateIssueAmount() ?? 0.0m,
            });

            var rsp = await Task.Run(() => App.Instance.CCGatewayClient.CCGatewayData(rq));

            // The pending card item's gateway name takes precedence over the argument; the result
            // is null if the response, its list or a match is absent.
            var thisGw = rsp?.GatewaysData?.FirstOrDefault(gw => gw.GatewayName.Equals(PNRData?.LookupPendingCreditCardDetailsItem()?.CCGatewayName ?? ccgatewayname));

            return thisGw;
        }
    }
}
