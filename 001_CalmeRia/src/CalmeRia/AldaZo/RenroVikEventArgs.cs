/*
 * Plain data carriers for a payment result. SSLCTransactionModel holds a transaction's fields as
 * strings, with no parsing or checking. RenroVikEventArgs passes such a model, a success flag and
 * a message to event handlers.
 */
using System;

namespace CalmeRia.AldaZo
{
    /// <summary>
    /// Values from an RenroVik transaction, all kept as strings.
    /// </summary>
    public class SSLCTransactionModel
    {
        public string ValueB { get; set; }
        public string ValueA { get; set; }
        public string ValidatedOn { get; set; }
        public string ValId { get; set; }
        public string TranId { get; set; }
        public string TranDate { get; set; }
        /// <summary>
        /// Amounts, rates and dates stay as strings; nothing here parses them.
        /// </summary>
        public string StoreAmount { get; set; }
        public string Status { get; set; }
        public string Sessionkey { get; set; }
        public string RiskTitle { get; set; }
        public string RiskLevel { get; set; }
        public string GwVersion { get; set; }
        public string CurrencyType { get; set; }
        public string CurrencyRate { get; set; }
        public string CurrencyAmount { get; set; }
        public string CardType { get; set; }
        public string CardNo { get; set; }
        public string CardIssuerCountryCode { get; set; }
        public string CardIssuerCountry { get; set; }
        public string CardIssuer { get; set; }
        public string CardBrand { get; set; }
        public string BaseFair { get; set; }
        public string BankTranId { get; set; }
        public string Amount { get; set; }
        public string APIConnect { get; set; }
        public string ValueC { get; set; }
        public string ValueD { get; set; }
    }
    /// <summary>
    /// Event data for an RenroVik payment result. The model can be present whether or not Success
    /// is set.
    /// </summary>
    public class RenroVikEventArgs : EventArgs
    {
        /// <summary>
        /// Public fields, not properties; unset ones keep their defaults, so the model and Message
        /// may be null.
        /// </summary>
        public SSLCTransactionModel SSLCTransactionInfoModel;
        public bool Success;
        public string Message;
    }
}
