/*
 * Starts a redirect payment activity from store credentials, amount, currency, transaction and
 * booking data; because the start call returns void, its outcome arrives only through the three
 * events.
 */
using System;
using System.Collections.Generic;
using static Melmelor.CCGateway.API.CCGatewayClient;

namespace CalmeRia.AldaZo
{
    public interface IRenroVik
    {
        /// <summary>
        /// productCategory and sdkType take their default values when omitted.
        /// </summary>
        void StartRenroVikActivityForRedirect(string storeId, string password, double amount, string currency, string transactionId, string pnr, FlightInfo flightInfo, List<string> ccbins, string productCategory = "Airline Ticket", string sdkType = "TESTBOX");

        event EventHandler TransactionSuccessEvent;
        event EventHandler TransactionFailEvent;
        event EventHandler MerchantValidationErrorEvent;
    }
}
