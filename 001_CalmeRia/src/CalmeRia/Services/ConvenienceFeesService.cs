/*
 * Works out card convenience fees for a booking from fee rules fetched from the air API client.
 * SetConvenienceFees fills a dictionary keyed by upper-cased gateway name, and rules that name no
 * gateway go under the empty key. CalculateConvenienceFees loads that dictionary on first use and
 * returns the subtotal with a fee added. GetGatewayConvenienceCharge returns the charge alone. A
 * flat fee is multiplied by the coupon count, and a percentage fee scales an amount.
 */
using AirClient;
using AirClient.Utilities;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Services.ConvenienceFeesService))]
namespace CalmeRia.Services
{
    public class ConvenienceFeesService : IConvenienceFeeService
    {
        /// <summary>
        /// Null until SetConvenienceFees fills it. GetGatewayConvenienceCharge reads it without
        /// loading it, so one of the other public methods must run first.
        /// </summary>
        private Dictionary<string, ConvenienceFeeModel> Fees;

        /// <summary>
        /// This will get the total convenience fee to display the price
        /// </summary>
        public async Task<double> CalculateConvenienceFees(PNRDisplayData pnrData, Model.Gateway gateway, double total)
        {
            // A missing issue amount counts as 0.
            decimal subtotal = pnrData.CalculateIssueAmount().GetValueOrDefault();
            if (Fees == null)
                await SetConvenienceFees();

            // With no fee rules, the caller's total comes back unchanged. Every branch below
            // returns the recomputed subtotal instead.
            if (Fees?.Any() == true)
            {
                ConvenienceFeeModel fee;
                // A rule with no gateway name applies to every gateway and comes before
                // gateway-specific rules. For example, a flat 2.5 with 4 coupons adds 10, and a
                // percentage of 10 turns 100 into 110.
                if (Fees.ContainsKey(string.Empty))
                {
                    fee = Fees[string.Empty];

                    double paxTotals = 0;
                    if (!fee.IsPercentage)
                    {
                        paxTotals = fee.Amount * pnrData.PassengerTickets.SelectAll(tix => tix.CouponDetails).Count();
                        subtotal += (decimal)paxTotals;
                    }
                    else
                        subtotal *= (decimal)(1 + fee.Amount / 100);
                }
                else
                {
                    // A gateway with no rule gets the subtotal with no fee added.
                    if (!Fees.ContainsKey(gateway.GatewayInfo.GatewayName.ToUpper())) return (double)subtotal;
                    var paxCouponCounts = GetPaxCouponCounts(pnrData);
                    fee = Fees[gateway.GatewayInfo.GatewayName.ToUpper()];
                    if(fee != null)
                    {
                        // A flat fee is added per coupon over all passenger codes, and a
                        // percentage fee once on the subtotal.
                        subtotal += GetConvenienceFeeAmount(subtotal, fee, paxCouponCounts.Values.Sum());
                    }
                }

                return (double)subtotal;
            }

            return total;
        }

        private decimal GetConvenienceFeeAmount(decimal subtotal, ConvenienceFeeModel fee, int count)
        {
            // For example, a flat amount of 3 with count 4 gives 12, and a percentage of 5 on a
            // subtotal of 200 gives 10.
            return fee.IsPercentage ? (subtotal * (decimal)(fee.Amount / 100)) : count * (decimal)fee.Amount;
        }

        #region SetConvenienceFees()
        public async Task<bool> SetConvenienceFees()
        {
            try
            {
                // Only web-channel fees are kept; of several fees with the same upper-cased gateway
                // name the first is kept.
                ConvenienceFeesRS rs = await Task.Run(() => App.Instance.AirAPIClient.ConvenienceFees(new ConvenienceFeesRQ().LoadBase()));
                // A response with only errors leaves Fees untouched, so the next
                // CalculateConvenienceFees call loads again. The method still returns true; it
                // returns false only when an exception is caught.
                if (!rs.ConvenienceFees.Any() && rs.Errors?.Errors?.Any() == true)
                {
                    Crashes.TrackError(new Exception(rs.Errors?.Errors?.FirstOrDefault()?.ShortText));
                }
                else
                {
                    //WebOnly For Now~~~
                    Fees = rs.ConvenienceFees?.Where(fee => fee.SalesChannel.Equals("WB", StringComparison.InvariantCultureIgnoreCase)).GroupBy(fee => fee.CCGatewayName?.ToUpper() ?? string.Empty).ToDictionary(fees => fees.Key, fees => (ConvenienceFeeModel)fees.First());
                }
                

                return true;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Gets the charge for the selected gateway and sets the total
        /// </summary>
        public double GetGatewayConvenienceCharge(Model.Gateway gateway, double total, PNRDisplayData pnr)
        {
            // Only the gateway-specific rule is looked up here, not the empty-key rule. A
            // percentage applies to the total passed in, not to the issue amount.
            ConvenienceFeeModel fee = Fees.TryGetValue(gateway.GatewayInfo.GatewayName.ToUpper(), out ConvenienceFeeModel feeModel) ? feeModel : null;
            if(fee != null)
            {
                var paxCouponCounts = GetPaxCouponCounts(pnr);
                double val = 0;
                val += fee.IsPercentage ? (total * (fee.Amount / 100)) : paxCouponCounts.Values.Sum() * fee.Amount;

                return val;
            }

            return 0;
        }

        private static Dictionary<string, int> GetPaxCouponCounts(PNRDisplayData pnrData)
        {
            var query = from pt in pnrData.PassengerTickets
                        group pt by pt.PaxCode;

            // Groups tickets by passenger code and counts coupons per group. Two tickets of 2
            // coupons under one code and one ticket of 1 coupon under another give 4 and 1,
            // summing to 5.
            var dict = query.ToDictionary(k => k.FirstOrDefault().PaxCode, v => v.SelectAll(a => a.CouponDetails).Count());
            return dict;
        }
    }
}
