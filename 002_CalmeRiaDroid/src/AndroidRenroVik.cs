/*
 * Starts a card payment through the third-party library and passes its outcome on as events. The
 * setup builds an initializer from store credentials, amount, currency and transaction id, adds
 * card-scheme names derived from the allowed BINs, and adds a product profile that describes the
 * flight. It then launches the library on the current activity with this object as the listener.
 * The library later calls TransactionSuccess, TransactionFail or MerchantValidationError, and each
 * of them raises the matching event with RenroVikEventArgs. Any exception during setup is only
 * written to the console, so no event follows in that case.
 */
using Android.OS;
using CalmeRia.Utils;
using CalmeRia.AldaZo;
using Com.Quavono.Renroviklibrary.Model.Initializer;
using Com.Quavono.Renroviklibrary.Model.Response;
using Com.Quavono.Renroviklibrary.View.Singleton;
using Com.Quavono.Renroviklibrary.Viewmodel.Listener;
using System;
using System.Collections.Generic;
using System.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Droid.AndroidRenroVik))]
namespace CalmeRia.Droid
{
    public class AndroidRenroVik : Java.Lang.Object, IRenroVik, ISSLCTransactionResponseListener
    {
        private RenroVikInitialization _renroVikInitialization;
        private bool disposedValue;

        public event System.EventHandler TransactionSuccessEvent;
        public event System.EventHandler TransactionFailEvent;
        public event System.EventHandler MerchantValidationErrorEvent;
        public void StartRenroVikActivityForRedirect(string storeId, string passwd, double amount, string currency
            , string transactionId, string pnr, Melmelor.CCGateway.API.CCGatewayClient.FlightInfo flightInfo, List<string> ccbins, string productCategory = "Airline Ticket", string sdkType = "TESTBOX")
        {

            try
            {
                _renroVikInitialization = new RenroVikInitialization(storeId, passwd, amount, currency
                    , transactionId, productCategory, sdkType);

                // Collects a comma-separated list of scheme names. The Contains checks add each
                // scheme group only once even when several BINs share a first digit, so "411111",
                // "422222" and "512345" yield the visa group once and the master group once.
                string multiCardNames = "";
                ccbins.ForEach(bin => {
                    string binTrimmed = bin.Trim();

                    if (!string.IsNullOrWhiteSpace(binTrimmed))
                    {
                        // The first digit picks the group: '3' gives amex, '4' gives visa and '5'
                        // gives master. Any other digit adds nothing, and blank entries are
                        // skipped before this point.
                        switch (binTrimmed[0])
                        {
                            case '3':
                                if (!multiCardNames.Contains("amex")) multiCardNames += "city_amex,";
                                break;
                            case '4':
                                if (!multiCardNames.Contains("visa")) multiCardNames += "brac_visa,dbbl_visa,city_visa,ebl_visa,sbl_visa,";
                                break;
                            case '5':
                                if (!multiCardNames.Contains("master")) multiCardNames += "brac_master,dbbl_master,city_master,ebl_master,sbl_master,";
                                break;
                            default:
                                break;
                        }

                        // Runs again after every non-blank BIN with the whole list gathered so
                        // far. The trailing comma is trimmed off, and an empty list is passed as
                        // an empty string.
                        _renroVikInitialization = _renroVikInitialization.AddMultiCardName(multiCardNames.Trim().Trim(','));
                    }
                });
                // All BINs are passed here as given, including blank entries, which the loop above
                // skipped. A null list or a null entry throws earlier and lands in the catch.
                _renroVikInitialization = _renroVikInitialization.AddSAllowedBin(string.Join(",", ccbins));

                // Splits the route on '-' and drops empty parts, so "A--B-" gives [A, B].
                List<string> RouteList = flightInfo.CompleteRoute.Split('-', StringSplitOptions.RemoveEmptyEntries).ToList();

                string itenario = "Return";
                if (RouteList is not null && RouteList.Any())
                {
                    // Two points give "Oneway". Otherwise the same first and last point give
                    // "Return", so a single point or "A-B-A" counts as "Return", and "A-B-C" gives
                    // "Multicity". An empty route keeps the default "Return".
                    itenario = RouteList?.Count == 2 ? "Oneway" : RouteList.FirstOrDefault().Equals(RouteList.LastOrDefault()) ? "Return" : "Multicity";
                }

                // Hours from the local clock to departure, truncated toward zero: 90 minutes ahead
                // gives 1, and a departure in the past gives a negative number.
                int hour = (int)TimeSpan.FromMilliseconds((flightInfo.DepartureDateTime - System.DateTime.Now).TotalMilliseconds).TotalHours;

                SSLCProductInitializer SSLCP = new SSLCProductInitializer(
                   "Airline Ticket",
                   "Air Ticket",
                   new SSLCProductInitializer.
                   ProductProfile.
                   AirlinesTicket("airline-tickets",
                       hour.ToString(),
                       itenario,
                       pnr,
                       flightInfo.CompleteRoute,
                       "NO"
                       )
               );

                // Passing this object to BuildApiCall registers it as the listener for the three
                // callbacks below.
                IntegrateRenroVik.GetInstance(Xamarin.Essentials.Platform.CurrentActivity)
                    .AddRenroVikInitialization(_renroVikInitialization)
                    .AddProductInitializer(SSLCP)
                    .BuildApiCall(this);
            }
            catch (System.Exception ex)
            {
                // Setup failures raise no event, so callers that wait on the events get no result.
                System.Console.WriteLine("Exception thrown: " + ex.Message);
            }
        }

        public void TransactionFail(string message)
        {
            TransactionFailEvent?.Invoke(this, new RenroVikEventArgs() { Success = false, Message = message });
        }

        public void TransactionSuccess(SSLCTransactionInfoModel model)
        {
            // Copies every field of the library's model into the shared model type, so subscribers
            // receive no Java-bound object.
            TransactionSuccessEvent?.Invoke(this, new RenroVikEventArgs()
            {
                Success = true,
                SSLCTransactionInfoModel = new SSLCTransactionModel()
                {
                    ValueB = model.ValueB,
                    ValueA = model.ValueA,
                    ValidatedOn = model.ValidatedOn,
                    ValId = model.ValId,
                    TranId = model.TranId,
                    TranDate = model.TranDate,
                    StoreAmount = model.StoreAmount,
                    Status = model.Status,
                    Sessionkey = model.Sessionkey,
                    RiskTitle = model.RiskTitle,
                    RiskLevel = model.RiskLevel,
                    GwVersion = model.GwVersion,
                    CurrencyType = model.CurrencyType,
                    CurrencyRate = model.CurrencyRate,
                    CurrencyAmount = model.CurrencyAmount,
                    CardType = model.CardType,
                    CardNo = model.CardNo,
                    CardIssuerCountryCode = model.CardIssuerCountryCode,
                    CardIssuer = model.CardIssuer,
                    CardBrand = model.CardBrand,
                    BaseFair = model.BaseFair,
                    BankTranId = model.BankTranId,
                    Amount = model.Amount,
                    APIConnect = model.APIConnect,
                    ValueC = model.ValueC,
                    ValueD = model.ValueD,
                }
            });
        }

        public void MerchantValidationError(string message)
        {
            MerchantValidationErrorEvent?.Invoke(this, new RenroVikEventArgs() { Success = false, Message = message });
        }
    }
}
