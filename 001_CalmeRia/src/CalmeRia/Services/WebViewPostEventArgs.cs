/*
 * Defines two event-argument types with public fields: posted data and URL from a web view, and a
 * transaction's references and charge amount.
 */
using System;

namespace CalmeRia.Services
{
    public class WebViewPostEventArgs : EventArgs
    {
        public string PostData;
        public string Url;
    }

    public class TransactionEventArgs : EventArgs
    {
        public string TransactionRefNum;

        public string GatewayTransactionID;

        public string OrderID;

        public decimal ChargeAmount;
    }
}
