/*
 * Holds one convenience fee rule built from the API client's ConvenienceFee through an explicit
 * cast, so callers write (ConvenienceFeeModel)fee to get the app-side copy.
 */
using System;

namespace CalmeRia.Services
{
    public class ConvenienceFeeModel
    {
        public string GatewayName { get; set; }
        public bool IsPercentage { get; set; }
        public Double Amount { get; set; }
        public string MethodOfPayment { get; set; }
        public string CurrencyCode { get; set; }
        public string CardType { get; set; }
        public DateTime? EffectiveFromDate { get; set; }
        public string PaxType { get; set; }
        /// <summary>
        /// The initializer reads fee's members directly, so casting a null fee throws
        /// NullReferenceException. CCGatewayName lands in GatewayName and IsPercent in
        /// IsPercentage; the other members keep their names.
        /// </summary>
        public static explicit operator ConvenienceFeeModel(Melmelor.Air.API.Client.ConvenienceFee fee) =>
            new ConvenienceFeeModel
            {
                GatewayName = fee.CCGatewayName,
                IsPercentage = fee.IsPercent,
                Amount = fee.Amount,
                MethodOfPayment = fee.MethodOfPayment,
                CurrencyCode = fee.CurrencyCode,
                CardType = fee.CardType,
                EffectiveFromDate = fee.EffectiveFromDate,
                PaxType = fee.PaxType
            };
    }
}
