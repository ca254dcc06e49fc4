/*
 * Takes a booking's (PNR's) card payment through a configured payment gateway and reports the
 * result to subscribers. The constructor picks a gateway implementation by the gateway's name. A
 * pending transaction is recorded with the gateway service first, and the reference number it
 * returns is kept for later updates. For the RenroVik redirect flow, DoGatewayRedirect records
 * that transaction, subscribes to the platform service's result events and starts its activity;
 * the result handlers post an update and raise SuccessEvent or FailureEvent through weak event
 * managers. ProcessPaymentData builds charge data and a form post for a direct gateway, and the
 * remaining async methods send status updates, each running the blocking client call on Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AirClient;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.CCGateway.API;
using static Melmelor.CCGateway.API.CCGatewayClient;
using CalmeRia;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.AldaZo;
using AldaZo;

namespace CalmeRia.Services
{
    public class GatewayService
    {
        /// <summary>
        /// Subscribers are held through a WeakEventManager, so subscribing does not keep the
        /// subscriber alive. TransactionSuccessEvent raises this after the redirect result has been
        /// handled.
        /// </summary>
        public event Action<TransactionEventArgs> SuccessEvent
        {
            add { _successEventManager.AddEventHandler(value); }
            remove { _successEventManager.RemoveEventHandler(value); }
        }

        /// <summary>
        /// Raised by TransactionFailEvent, which handles both a failed RenroVik transaction and a
        /// merchant validation error.
        /// </summary>
        public event Action<TransactionEventArgs> FailureEvent
        {
            add { _failureEventManager.AddEventHandler(value); }
            remove { _failureEventManager.RemoveEventHandler(value); }
        }

        /// <summary>
        /// RenroVik merchant validation errors are routed to FailureEvent, not to this event.
        /// </summary>
        public event Action<TransactionEventArgs> MerchantErrorEvent
        {
            add { _merchantErrorEventManager.AddEventHandler(value); }
            remove { _merchantErrorEventManager.RemoveEventHandler(value); }
        }

        private readonly WeakEventManager<TransactionEventArgs> _successEventManager = new WeakEventManager<TransactionEventArgs>();
        private readonly WeakEventManager<TransactionEventArgs> _failureEventManager = new WeakEventManager<TransactionEventArgs>();
        private readonly WeakEventManager<TransactionEventArgs> _merchantErrorEventManager = new WeakEventManager<TransactionEventArgs>();

        private Gateway _gateway;
        private GatewayBase _gatewayImplementation;
        private bool _isRedirect;
        private bool _isExchange;

        private PNRDisplayData _pnrData;
        private CCUserData _ccData;

        /// <summary>
        /// Set only when RecordPendingTransactionAsync succeeds. It is read by the RenroVik
        /// post-processing, by ProcessPaymentData and as the default in UpdateTransactionAsync, so
        /// those need a recorded transaction first.
        /// </summary>
        private string _ccTransactionRefNum;
        private string _orderId;

        /// <summary>
        /// Used only as the charge amount in ProcessPaymentData.
        /// </summary>
        private double _total;

        public GatewayService(Gateway gateway, PNRDisplayData pnr, CCUserData cCUserData = null, double total = 0, bool isExchange = false)
        {
            _gateway = gateway;
            // The implementation is chosen from the gateway's name, and the other three arguments
            // are fixed.
            _gatewayImplementation = GatewayBase.GetGateway(gateway.GatewayInfo.GatewayName, null, "-1", "");
            _isRedirect = gateway.GatewayInfo.IsRedirectModel;
            _pnrData = pnr;
            _ccData = cCUserData;
            _total = total;
            _isExchange = isExchange;
        }

        /// <summary>
        /// Sends a PENDING record that resets any earlier pending transaction for the booking. It
        /// returns true and stores the returned reference number when the response has no errors.
        /// It returns false on response errors or on any exception.
        /// </summary>
        public async Task<bool> RecordPendingTransactionAsync(string orderId, string transactionId)
        {
            try
            {
                // The loyalty number comes from the first passenger ticket, or is null when there
                // are no tickets.
                var LoyaltyNumber = _pnrData.PassengerTickets?.FirstOrDefault()?.LoyaltyNumber;
                var cardNumber = _ccData?.CardNumber;
                // Title-cases each space-separated word of the holder name, so "jOHN smITH"
                // becomes "John Smith".
                var cardHolderName = _ccData?.CardHolderName?.Split(" ")?.Select(s => char.ToUpper(s[0]) + s.Substring(1)?.ToLower()) ?? new List<string>();
                var holderName = string.Join(" ", cardHolderName) ?? "";
                if (!string.IsNullOrEmpty(cardNumber))
                {
                    // A number with no uppercase X keeps its first and last four digits, and the
                    // middle is replaced with lowercase x. A 16-digit "4111111111111111" becomes
                    // "4111xxxxxxxx1111". A number that already contains X is sent unchanged.
                    if (cardNumber.IndexOf("X") == -1)
                        cardNumber = cardNumber.Substring(0, 4) + "".PadLeft(cardNumber.Length - 8, 'x') + cardNumber.Substring(cardNumber.Length - 4);
                }

                // For gateway types "MA" and "OTC", the mobile number goes in the card number
                // field and no holder name is sent. The city is cleared on the shared _ccData
                // object itself, so the change stays after this call.
                if(_gateway.GatewayType.Equals("MA") || _gateway.GatewayType.Equals("OTC"))
                {
                    cardNumber = _ccData.MobileNumber;
                    _ccData.City = string.Empty;
                    holderName = null;
                }

                // Picks the first unpaid payment whose line items point at this PNR's own
                // reference. If none matches, paymentDetails is null, the next line throws, and
                // the method returns false.
                var paymentDetails = _pnrData.PaymentDetails.Where(pd => pd.PaymentStatus == PaymentStatusType.Unpaid).Where(pd => (pd.LineItems?.Any(item => item.PNRReference?.PNRReference == _pnrData.PNRReference) ?? false)).FirstOrDefault();

                // A null amount counts as 0.
                var amount = paymentDetails.Amount() ?? 0;
                // The gateway's convenience fee is taken from the card reference whose gateway
                // name matches case-insensitively. With an amount of 100 and a fee of 2.5, Amount
                // and AgentAmount are both 102.5. That reference's payment ref is used first, and
                // the payment detail's own CCPaymentReference is the fallback.
                var cardObj = paymentDetails.CCPaymentReferences?.Where(ccpr => ccpr.CCGatewayName?.Equals(_gateway.GatewayInfo.GatewayName, StringComparison.InvariantCultureIgnoreCase) ?? false).FirstOrDefault();
                var totalCardFee = cardObj?.TotalConvenienceFee ?? 0.00M;
                var paymentRef = cardObj?.CCPaymentRef;
                if (paymentRef == null)
                    paymentRef = paymentDetails.CCPaymentReference;


                var recordRQ = new CCTransactionRecordRQ
                {
                    CCPaymentReference = paymentRef,
                    PNRNumber = _pnrData.PNRNumber,
                    PNRReferenceNumber = _pnrData.PNRReference,
                    ResetPreviousPendingTransaction = true,
                    TransactionDetails = new CCTransactionDetails
                    {
                        AgentAmount = amount + totalCardFee,
                        AgentCurrencyCode = _pnrData.CurrencyCode(),
                        Amount = amount + totalCardFee,
                        BillingCity = _ccData?.City,
                        BillingCountryN3 = _ccData?.CountryCodeN3,
                        CCHolderName = holderName,
                        CCNumber = cardNumber,
                        CurrencyCode = _pnrData.CurrencyCode(),
                        CVV = _ccData?.CVVNumber,
                        ExpirationMonth = (uint)(_ccData?.ExpMonth ?? 0),
                        ExpirationYear = (uint)(_ccData?.ExpYear ?? 0),
                        GatewayName = _gateway.GatewayInfo.GatewayName,
                        GatewayRefNum = _gateway.GatewayInfo.GatewayRefNum,
                        OrderID = orderId,
                        Status = CCStatus.PENDING,
                        TimeStamp = DateTime.Now,
                        LoyaltyNumber = LoyaltyNumber,
                        MemberPaymentTokenRecID = _ccData?.MemberPaymentTokenRecId,
                    }
                };

                var recRQ = recordRQ.LoadCCGatewayBase<CCTransactionRecordRQ>();

                // The client call is synchronous, so it runs on the thread pool and the caller is
                // not blocked while awaiting.
                var response = await Task.Run(() =>
                {
                    var result = App.Instance.CCGatewayClient.CCTransactionRecord(recRQ);
                    return result;
                });
                
                // Any error entry fails the record. The descriptions go to the console, and
                // _ccTransactionRefNum keeps its previous value.
                if(response.Errors?.Any() ?? false)
                {
                    Console.WriteLine($"Error with payment");
                    Console.WriteLine(string.Join("\n", response.Errors?.Select(err => err.Description)));
                    return false;
                }
                else
                {
                    _ccTransactionRefNum = response.CCTransactionRefNum;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only the RenroVik gateway is handled. Any other gateway, or a failed pending record,
        /// returns false with no events raised.
        /// </summary>
        public async Task<bool> DoGatewayRedirect(double amount, string currency)
        {
            if (_gatewayImplementation is global::AldaZo.RenroVik renroVikGateway)
            {
                // The order id comes from the gateway implementation. The id with hyphens removed
                // is passed as the transaction id, but the hyphenated _orderId is what goes to the
                // SDK.
                _orderId = MakeOrderId();
                var transactionId = _orderId.Replace("-", string.Empty);
                if (await RecordPendingTransactionAsync(_orderId, transactionId))
                {
                    // DependencyService supplies the platform's RenroVik implementation. Its
                    // events fire later, after this method has returned.
                    var renroVik = DependencyService.Get<IRenroVik>();
                    // Handlers from an earlier call are removed before they are added again, and
                    // they are removed once a result arrives.
                    DetachRenroVikHandlers(renroVik);
                    renroVik.TransactionSuccessEvent += TransactionSuccessEvent;
                    renroVik.TransactionFailEvent += TransactionFailEvent;
                    // Merchant validation errors share the failure handler.
                    renroVik.MerchantValidationErrorEvent += TransactionFailEvent;

                    // The SDK type is always "LIVE" here, whatever SystemType reports.
                    var sdkType = "LIVE";

                    // Properties are matched by uppercased name. If a property is missing,
                    // FirstOrDefault gives null and reading Value throws out of this method after
                    // the handlers are attached.
                    string storeId = _gateway.GatewayInfo.DataProperties.Where(P => P.Name.ToUpper() == "STORE_ID").FirstOrDefault().Value;
                    string storePassword = _gateway.GatewayInfo.DataProperties.Where(P => P.Name.ToUpper() == "-SECRET_KEY").FirstOrDefault().Value;
                    var totalAmount = amount;
                    var currencyType = currency;
                    var pnrRef = _pnrData.PNRNumber;
                    var flightInfo = new FlightInfo
                    {
                        CompleteRoute = _pnrData.FlightSegments.FirstOrDefault().OriginCode + '-' + string.Join('-', _pnrData.FlightSegments.Select(fs => fs.DestinationCode).ToList()),
                        DepartureDateTime = DateTime.Parse(_pnrData.FlightSegments?.FirstOrDefault()?.DepartureDateTime),
                        Origin = _pnrData.FlightSegments.FirstOrDefault().OriginCode,
                        Destination = _pnrData.FlightSegments.LastOrDefault().DestinationCode
                    };

                    // Despite its name, this holds the BIN strings of every discount code on any
                    // line item across all payment details. It is empty when none have BINs.
                    var paymentDetails = _pnrData.PaymentDetails.Where(p => p.LineItems != null).SelectMany(p => p.LineItems)?.Where(l => l.DiscountCode?.CreditCardBINs != null)?.SelectMany(l => l.DiscountCode?.CreditCardBINs)?.Select(b => b.BIN)?.ToList();

                    renroVik.StartRenroVikActivityForRedirect(storeId, storePassword, totalAmount, currencyType,

                    _orderId,
                    pnrRef,
                    flightInfo,
                    paymentDetails,
                    "Airline Ticket",
                    sdkType);

                    // True only means the activity was started. The payment result arrives through
                    // the handlers.
                    return true;
                }
                else
                    return false;

            }
            else
                return false;
        }

        private void TransactionFailEvent(object sender, EventArgs e)
        {
            // Detaching before raising means one SDK result triggers the handlers only once, even
            // if the service fires again.
            DetachRenroVikHandlers(DependencyService.Get<IRenroVik>());
            _failureEventManager?.HandleEvent(new TransactionEventArgs(), nameof(FailureEvent));
        }

        private void DetachRenroVikHandlers(IRenroVik renroVik)
        {
            renroVik.TransactionSuccessEvent -= TransactionSuccessEvent;
            renroVik.TransactionFailEvent -= TransactionFailEvent;
            // All three subscriptions are removed, including the merchant validation one, which
            // uses the fail handler.
            renroVik.MerchantValidationErrorEvent -= TransactionFailEvent;
        }

        /// <summary>
        /// async void, so an exception from the update call is logged here and SuccessEvent is
        /// still raised.
        /// </summary>
        private async void TransactionSuccessEvent(object sender, EventArgs e)
        {
            DetachRenroVikHandlers(DependencyService.Get<IRenroVik>());
            // Post-processing runs only on Android and only when the args carry RenroVik
            // transaction info. Otherwise SuccessEvent is raised with no update sent.
            if (_gatewayImplementation is global::AldaZo.RenroVik renroVikGateway && App.Instance.OS.Equals("Android") && e is RenroVikEventArgs args)
            {
                var transaction = args.SSLCTransactionInfoModel;

                // DoPostProcess receives the reference number stored by the pending record.
                var updateData = renroVikGateway.DoPostProcess(transaction, _ccTransactionRefNum, _gateway.GatewayInfo);

                var updateRequest = (new CCTransactionUpdateRQ { TransactionUpdateData = updateData }).LoadCCGatewayBase<CCTransactionUpdateRQ>();

                try
                {
                    // The update response is not inspected. Success is raised whether or not the
                    // update changed anything.
                    var updateResponse = await Task.Run(() =>
                    {
                        var result = App.Instance.CCGatewayClient.CCTransactionUpdate(updateRequest);
                        return result;
                    });
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
            }

            // Exchange flows wait 3 seconds before SuccessEvent is raised.
            if (_isExchange)
                await Task.Delay(3000);

            _successEventManager?.HandleEvent(new TransactionEventArgs(), nameof(SuccessEvent));
        }

        /// <summary>
        /// The ref parameters act as outputs. transactionID and formFields are filled by
        /// ChargeTheCard, then postData and url are set from them for the caller to post.
        /// </summary>
        public CCTransactionUpdateData ProcessPaymentData(string orderID, ref string transactionID, DirectGateway directGWay, ref Dictionary<string, string> formFields, ref string postData, ref string url)
        {
            if (_ccData != null)
            {
                _ccData.CardName = directGWay.GetCardName(_ccData.CardNumber);
                // A card named VERVE, in any case, is typed "ATM". Every other card, including one
                // with no name, is "CREDITCARD".
                _ccData.CardType = _ccData.CardName?.Equals("VERVE", StringComparison.InvariantCultureIgnoreCase) ?? false ? "ATM" : "CREDITCARD";
                _ccData.CCTransRefNum = _ccTransactionRefNum;
            }

            var flightInfo = new FlightInfo
            {
                Origin = _pnrData.FlightSegments.FirstOrDefault().OriginCode,
                Destination = _pnrData.FlightSegments.FirstOrDefault().DestinationCode,
                CompleteRoute = _pnrData.FlightSegments.FirstOrDefault().OriginCode + '-' + string.Join('-', _pnrData.FlightSegments.Select(seg => seg.DestinationCode)),
                DepartureDateTime = DateTime.Parse(_pnrData.FlightSegments.FirstOrDefault().DepartureDateTime),
                NumberOfPax = _pnrData.PassengerTickets.Length
            };

            var pnrTimes = new global::AldaZo.PNRTimes
            {
                // ReservationDateTime must parse or this throws. An unparseable expiration time
                // falls back to 90 minutes from now.
                TimeBookedUTC = DateTime.Parse(_pnrData.ReservationDateTime).ToUniversalTime(),
                TimeOfExpirationUTC = DateTime.TryParse(_pnrData.ExpirationDateTime, out var expTime) ? expTime.ToUniversalTime() : DateTime.UtcNow.AddMinutes(90)
            };

            // The amount is the constructor total converted to decimal. The currency comes from
            // the first payment detail, and the system type from the app's Target setting.
            var transactionData = directGWay.ChargeTheCard(_pnrData.PNRNumber, orderID, (decimal)_total, _pnrData.PaymentDetails.FirstOrDefault().CurrencyCode(), _ccData, ref transactionID, _gateway.GatewayInfo, SystemType, string.Empty, ref formFields, pnrTimes, flightInfo);
            // Values are URL-encoded and keys are not. Fields {a: "x y", b: "1&2"} give
            // "a=x+y&b=1%262".
            postData = string.Join("&", formFields.Select(k => k.Key + "=" + System.Web.HttpUtility.UrlEncode(k.Value)));
            url = _gateway.GatewayInfo.ServerURL;

            return transactionData;
        }
        /// <summary>
        /// Gives an empty string when there is no gateway implementation.
        /// </summary>
        private string MakeOrderId() => _gatewayImplementation?.MakeOrderID(_pnrData.PNRNumber) ?? string.Empty;
        /// <summary>
        /// Only a Production target maps to Production. Any other target maps to Test.
        /// </summary>
        private static ESystemType SystemType => Configuration.GetTarget(ConfigHelper.Target) == Melmelor.ServicesCommon.Target.Production ? ESystemType.Production : ESystemType.Test;

        /// <summary>
        /// "hh" is the 12-hour clock, so 02:00 and 14:00 both give "02" in the id.
        /// </summary>
        private string MakeTransactionId() => $"{_pnrData.PNRNumber}{DateTime.Now:yyyyMMddhhmmss}";

        public async Task<bool> AbortPendingTransactionAsync(CreditCardDetails ccDetails)
        {
            // Nothing is sent when the details or their OrderID are missing, and the method
            // returns false.
            if (ccDetails != null && !string.IsNullOrWhiteSpace(ccDetails.OrderID))
            {
                var updateData = new CCTransactionUpdateData
                {
                    Status = CCStatus.ABORTED,
                    OrderID = ccDetails.OrderID,
                    CCTransactionRefNum = ccDetails.CCTransactionRefNum
                };
                return await UpdateTransactionAsync(updateData);
            }
            return false;
        }

        public async Task<bool> UpdateTransactionAsync(CCTransactionUpdateData updateData)
        {
            // A missing reference number is filled from the pending record by writing to the
            // caller's updateData object.
            if (updateData.CCTransactionRefNum == null) updateData.CCTransactionRefNum = _ccTransactionRefNum;
            var updateRequest = (new CCTransactionUpdateRQ { TransactionUpdateData = updateData }).LoadCCGatewayBase<CCTransactionUpdateRQ>();

            var response = await Task.Run(() =>
            {
                var result = App.Instance.CCGatewayClient.CCTransactionUpdate(updateRequest);
                return result;
            });

            // True means the service reported a status change, not that the requested status was
            // reached.
            return response.NewStatus != response.OldStatus;
        }

        /// <summary>
        /// Asks the gateway implementation for the order's status, forwards that status to the
        /// service as an update, and returns true only when both the gateway's status and the
        /// service's new status are APPROVED. It returns false when there is no implementation.
        /// </summary>
        internal async Task<bool> QueryTransactionStatusAsync(string orderID, GatewayInfo gwInfo, decimal chargeAmount)
        {
            if (_gatewayImplementation != null)
            {
                var updateData = new CCTransactionUpdateData { OrderID = orderID };
                // The implementation fills updateData through ref, including its Status, before
                // the update is sent.
                _gatewayImplementation.QueryTransactionStatus(ref updateData, gwInfo, SystemType, chargeAmount);

                var rq = new CCTransactionUpdateRQ { TransactionUpdateData = updateData }.LoadCCGatewayBase<CCTransactionUpdateRQ>();

                var rs = await Task.Run(() =>
                {
                    var result = App.Instance.CCGatewayClient.CCTransactionUpdate(rq);
                    return result;
                });

                return updateData.Status == CCStatus.APPROVED && rs.NewStatus == CCStatus.APPROVED;
            }
            return false;
        }
    }
}
