/*
 * Drives card payment for a booking through one of two paths, both chosen once in the constructor.
 * The redirect path runs only for the RenroVik gateway on Android and hands the work to
 * GatewayService. The direct path records a pending transaction, builds the payment data, and
 * either posts a form into the web view or finishes at once. Web view handlers watch page URLs,
 * fill in the terms page by script, and detect the finish page. Both paths end either by pushing a
 * PaymentResponsePage for mobile or OTC gateways or by sending PAYMENT_COMPLETE through
 * MessagingCenter with a (bool, PNR number) tuple.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using CalmeRia.Base;
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using AldaZo;
using Melmelor.Air.API.Client;
using Melmelor.CCGateway.API;
using System.Collections.Generic;
using Melmelor.Air;

namespace CalmeRia.ViewModel
{
    public class CCPaymentDataPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Set true while gateway work or a scripted page is running; the success and failure
        /// handlers and the direct finish handler set it back to false.
        /// </summary>
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Message key for PAYMENT_COMPLETE. Subscribers must register with this same string and
        /// the (bool, string) tuple type, or they will not receive the message.
        /// </summary>
        private const string PAYMENT_COMPLETE = "PaymentFinished";
        public PNRDisplayData PNRData;
        public bool IsRedirect { get; set; }
        CCUserData _ccData;
        private Model.Gateway _gatewayInfo;
        private GatewayService _gatewayService;

        /// <summary>
        /// Makes GatewayStart run its work at most once for each view model instance.
        /// </summary>
        private bool AlreadyStarted { get; set; }
        public bool IsRenroVikOnAndroid => App.Instance.OS.Equals("Android") && _gatewayInfo?.GatewayInfo?.GatewayName.Equals("RenroVik") == true;
        private double _total;

        /// <summary>
        /// Pops the current page; the returned task is not awaited.
        /// </summary>
        public Command BackButtonCommand { get; } =
            new Command(() => Shell.Current.Navigation.PopAsync());

        /// <summary>
        /// The stored _gatewayInfo is the inner gateway taken from gateway.GatewayInfo, so later
        /// code reads _gatewayInfo.GatewayInfo one level further down. IsRedirect, however, tests
        /// the type of the outer gateway. For example, a redirect-model gateway whose outer type is
        /// "MA" gets IsRedirect false and takes the direct path.
        /// </summary>
        public CCPaymentDataPageViewModel(PNRDisplayData pnrData, Model.Gateway gateway, double total,
            CCUserData ccData = null)
        {
            PNRData = pnrData;
            _ccData = ccData;
            _gatewayInfo = (Model.Gateway) gateway.GatewayInfo;
            _total = total;
            // The last argument is true when the booking was exchanged from another PNR.
            _gatewayService = new GatewayService(_gatewayInfo, pnrData, ccData, total, pnrData.ExchangedFromPNR != null);

            IsRedirect = _gatewayInfo.GatewayInfo.IsRedirectModel &&
                         (!gateway.GatewayType.Equals("MA") && !gateway.GatewayType.Equals("OTC"));
        }

        /// <summary>
        /// The flag is set before the first await, so a second call made while the first is still
        /// awaiting returns at once.
        /// </summary>
        public async Task GatewayStart(WebView webView)
        {
            if (!AlreadyStarted)
            {
                AlreadyStarted = true;
                if (IsRedirect) await RedirectGatewayStart();
                else await DirectGatewayStart(webView);
            }
        }

        public async Task RedirectGatewayStart()
        {
            // Any gateway other than RenroVik on Android falls through and does nothing, and
            // IsLoading keeps its value.
            var gateway = GatewayBase.GetGateway(_gatewayInfo.GatewayInfo.GatewayName, "", "-1");
            if (gateway is RenroVik renroVik && Device.RuntimePlatform == Device.Android)
            {
                IsLoading = true;
                // Handlers are added on every call; GatewayStart keeps this method from running
                // twice through it. Merchant errors are reported the same way as failures.
                _gatewayService.SuccessEvent +=
                    (async transaction => await GatewaySuccessEvent(transaction));
                _gatewayService.FailureEvent +=
                    (async transaction => await GatewayFailEvent(transaction));
                _gatewayService.MerchantErrorEvent +=
                    (async transaction => await GatewayFailEvent(transaction));
                // The currency comes from the first line item of the first payment detail; it is
                // null if any link in that chain is missing.
                var isSuccess = await _gatewayService.DoGatewayRedirect(_total, PNRData.PaymentDetails?.FirstOrDefault()?.LineItems?.FirstOrDefault()?.CurrencyCode);
                if (!isSuccess)
                {
                    // A false return is reported as a failure with empty event arguments.
                    await GatewayFailEvent(new TransactionEventArgs());
                }
            }
        }

        /// <summary>
        /// Handles the web view by checking its current URL. On the "#pnr_payment" anchor it clicks
        /// the first child of the first nav_next element. On a reservation view it reloads with
        /// that anchor. On the terms page it scripts the form and submits it. On a finish URL it
        /// sends the completion message. As an async void method, its exceptions cannot be awaited
        /// by the caller.
        /// </summary>
        public async void RedirectGatewayJavascript(object sender, EventArgs e)
        {
            bool clicked = false;
            bool popped = false;
            var prevUrl = "";

            if (sender is WebView _webView)
            {
                var webSource = _webView.Source as UrlWebViewSource;
                if (webSource.Url.Contains("#pnr_payment"))
                {
                    var js = "var el = document.getElementsByClassName('nav_next');";
                    js += "el[0].children[0].click();";
                    var result = await _webView.EvaluateJavaScriptAsync(js);
                }
                else if (webSource.Url.Contains("view_reservation"))
                {
                    // Setting Source starts a fresh load of the same page with the anchor
                    // appended; the anchor branch above handles it if this handler runs again for
                    // that load. On iOS the click is also tried right away.
                    _webView.Source = webSource.Url + "#pnr_payment";

                    if (App.Instance.OS.Equals("iOS"))
                    {
                        var js = "var el = document.getElementsByClassName('nav_next');";
                        js += "el[0].children[0].click();";
                        var result = await _webView.EvaluateJavaScriptAsync(js);
                    }
                }

                // The scripts run one after another, in this order: hide the home button, left
                // icons and footer; remove the top padding; tick and hide the first checkbox;
                // strip the class from the second checkbox's child; tick and hide the "agreed" and
                // "agreed_aspx" inputs; set paymentOption; then submit.
                if (webSource.Url.Contains("paymentTNC.aspx") && !clicked)
                {
                    IsLoading = true;
                    var customJS = "$('.ui-icon-home').hide();";
                    customJS += "$('.ui-btn-icon-left').hide();";
                    customJS += "document.getElementsByClassName('mobile_footer')[0].style.display = 'none';";
                    
                    var result = await _webView.EvaluateJavaScriptAsync(customJS);

                    customJS = string.Empty;
                    customJS += "document.getElementsByClassName('mobile_content')[0].style.paddingTop = 0;";
                    
                    result = await _webView.EvaluateJavaScriptAsync(customJS);

                    customJS = string.Empty;
                    customJS += "document.getElementsByClassName('ui-checkbox')[0].getElementsByTagName('input')[0].checked = true;";
                    customJS += "document.getElementsByClassName('ui-checkbox')[0].style.display = 'none';";

                    result = await _webView.EvaluateJavaScriptAsync(customJS);

                    customJS = string.Empty;
                    customJS += "document.getElementsByClassName('ui-checkbox')[1].children[0].removeAttribute('class');";

                    result = await _webView.EvaluateJavaScriptAsync(customJS);

                    customJS = string.Empty;
                    customJS += "document.getElementById('agreed').checked = true;";
                    customJS += "document.getElementById('agreed').style.display = 'none';";


                    result = await _webView.EvaluateJavaScriptAsync(customJS);


                    customJS = string.Empty;
                    customJS += "document.getElementById('agreed_aspx').checked = true;";
                    customJS += "document.getElementById('agreed_aspx').style.display = 'none';";


                    result = await _webView.EvaluateJavaScriptAsync(customJS);

                    customJS = string.Empty;
                    // The gateway name is placed inside a single-quoted JavaScript string literal.
                    customJS += "document.getElementById('paymentOption').value = '"+_gatewayInfo.GatewayInfo.GatewayName+"';";

                    result = await _webView.EvaluateJavaScriptAsync(customJS);
                    
                    customJS = string.Empty;
                    // Setting innerText removes the button's child nodes. The inner input is
                    // therefore saved first, put back after the label is changed, and then clicked
                    // to submit.
                    customJS += "var input = document.getElementById('btnSubmit').getElementsByClassName('ui-btn')[0].children[0];";
                    customJS += "document.getElementById('btnSubmit').getElementsByClassName('ui-btn')[0].innerText = 'agree and continue';";
                    customJS += "document.getElementById('btnSubmit').getElementsByClassName('ui-btn')[0].appendChild(input);";
                    customJS += "input.click();";

                    result = await _webView.EvaluateJavaScriptAsync(customJS);
                }
                else
                {
                    // Any page other than the terms page clears the loading indicator.
                    IsLoading = false;
                }

                // A reservation view that carries deposit_id, or a payment_response.aspx page,
                // counts as finished and always sends true with the PNR number.
                if ((webSource.Url.Contains("view_reservation") && webSource.Url.Contains("deposit_id")) ||
                    (webSource.Url.Contains("payment_response.aspx")))
                {
                    if (!popped)
                    {
                        popped = true;
                        MessagingCenter.Send(this, PAYMENT_COMPLETE, (true, PNRData.PNRNumber));
                    }
                }

                prevUrl = webSource.Url;
            }
        }

        /// <summary>
        /// Any of the three finish URLs triggers success, but only the first time: _alreadyFinished
        /// is an instance field and stays set for later navigations.
        /// </summary>
        public async void DirectPageNavigated(object sender, WebNavigatedEventArgs e)
        {
            if ((e.Url.Contains("view_reservation") || e.Url.Contains("payment_response.aspx") ||
                 e.Url.Contains("charge_response.aspx")) && !_alreadyFinished)
            {
                _alreadyFinished = true;
                IsLoading = false;
                await GatewaySuccessEvent(new TransactionEventArgs());
            }
        }

        private bool _alreadyFinished = false;

        public async Task DirectGatewayStart(WebView webview)
        {
            IsLoading = true;
            _gatewayService.SuccessEvent +=
                (async transaction => await GatewaySuccessEvent(transaction));
            // The ID is the PNR number followed by 14 digits: year, month, day, hour on the
            // 12-hour "hh" clock, minutes and seconds.
            var gatewayTransactionID = $"{PNRData.PNRNumber}{DateTime.Now:yyyyMMddhhmmss}";
            var orderID = string.Empty;
            var mergeData = new Dictionary<string, string>();
            var postURL = string.Empty;
            var message = string.Empty;
            // A web view that is not a ZoomableWebView makes this cast throw InvalidCastException.
            ZoomableWebView zoomableWebView = (ZoomableWebView) webview;
            var gateway =
                GatewayBase.GetDirectGateway(_gatewayInfo.GatewayInfo.GatewayName, null, "-1");
            orderID = gateway.MakeOrderID(PNRData.PNRNumber);
            CCTransactionUpdateData paymentData = null;
            // The HBL direct gateway builds its payment data before recording the pending
            // transaction, so any change ProcessPaymentData makes to gatewayTransactionID through
            // ref is what gets recorded. The other gateways record the original ID first.
            if (gateway is GatewayHBLDirect)
            {
                paymentData = _gatewayService.ProcessPaymentData(orderID, ref gatewayTransactionID, gateway,
                    ref mergeData, ref postURL, ref message);
                var isSuccess = await _gatewayService.RecordPendingTransactionAsync(orderID, gatewayTransactionID);
                if (isSuccess)
                {
                    // An empty post URL means there is nothing to load, and completion is sent
                    // with false.
                    if (!string.IsNullOrWhiteSpace(postURL))
                        zoomableWebView.WebPost(postURL, message);
                    else
                    {
                        IsLoading = false;
                        MessagingCenter.Send(this, PAYMENT_COMPLETE, (false, PNRData?.PNRNumber));
                    }
                }
                else
                {
                    IsLoading = false;
                    MessagingCenter.Send(this, PAYMENT_COMPLETE, (false, PNRData?.PNRNumber));
                }
            }
            else
            {
                var isSuccess = await _gatewayService.RecordPendingTransactionAsync(orderID, gatewayTransactionID);
                if (isSuccess)
                {
                    paymentData = _gatewayService.ProcessPaymentData(orderID, ref gatewayTransactionID, gateway,
                        ref mergeData, ref postURL, ref message);

                    // An ERROR status is sent to the CC gateway as a transaction update, and the
                    // failure handler then receives the transaction ID with no reference number.
                    if (paymentData.Status == CCStatus.ERROR)
                    {
                        var updateRequest = new CCTransactionUpdateRQ
                        {
                            TransactionUpdateData = paymentData
                        }.LoadCCGatewayBase<CCTransactionUpdateRQ>();
                        var result =
                            await Task.Run(() => App.Instance.CCGatewayClient.CCTransactionUpdate(updateRequest));
                        var updateResult = result;
                        result = null;
                        await GatewayFailEvent(new TransactionEventArgs
                        {
                            GatewayTransactionID = gatewayTransactionID,
                            TransactionRefNum = null
                        });
                    }
                    else
                    {
                        // The reference number is whatever ProcessPaymentData put into mergeData
                        // under "TransactionID", or null if that key is absent.
                        var refNum = mergeData.TryGetValue("TransactionID", out var refNumValue) ? refNumValue : null;
                        if (_ccData.SavePaymentToken)
                        {
                            // The expiry is the current month in the following year, as two-digit
                            // month, slash, four-digit year. For example, month 3 of year N gives
                            // "03/" followed by N+1.
                            int month, year;
                            month = DateTime.Now.Month;
                            year = DateTime.Now.AddYears(1).Year;
                            var expDate = $"{month.ToString("d2")}/{year}";
                            var rq = new ClubMemberCreatePaymentOptionRQ()
                            {
                                Token = await MemberDataHelper.GetUserSavedTokenAsync(),
                                PaymentOptionData = new PaymentOptionData()
                                {
                                    PaymentToken = _ccData.MobileNumber,
                                    CCNumber = _ccData.MobileNumber,
                                    ExpDate = expDate,
                                    CCAirlineGatewayID = _gatewayInfo.GatewayInfo.AirlineGatewayID,
                                    CardHolderName = _ccData.CardHolderName,
                                    TimeStamp = DateTime.UtcNow,
                                    Verified = true,
                                    Active = true
                                }
                            }.LoadBase<ClubMemberCreatePaymentOptionRQ>();
                            

                            var response =
                                await Task.Run(() => App.Instance.AirAPIClient.ClubMemberCreatePaymentOption(rq));
                            ClubMemberCreatePaymentOptionRS result = response;
                            response = null;

                            // Errors from saving the payment option are only written to the
                            // console; the payment still goes on to success.
                            if (result.Errors?.Errors?.Any() == true)
                            {
                                foreach (var error in result.Errors.Errors)
                                {
                                    Console.WriteLine($"Error {error.Code}: {error.ShortText}");
                                }
                            }
                        }

                        // For an OTC gateway the payment is recorded as PAY_AT_BANK, carrying the
                        // reference number, before success is reported.
                        if (_gatewayInfo.GatewayType.Equals("OTC"))
                        {
                            paymentData.Status = CCStatus.PAY_AT_BANK;
                            paymentData.TransactionID = refNum;
                            var result = await _gatewayService.UpdateTransactionAsync(paymentData);
                        }

                        // The double total is cast to decimal for the response page.
                        await GatewaySuccessEvent(new TransactionEventArgs
                        {
                            TransactionRefNum = refNum,
                            OrderID = orderID,
                            ChargeAmount = (decimal) _total
                        });
                        refNum = null;
                    }
                }
                else
                {
                    await GatewayFailEvent(new TransactionEventArgs());
                }
            }
        }

        /// <summary>
        /// Mobile and OTC gateways show a response page with SUCCESS. The other gateways send the
        /// completion message, whose flag is false only when the inner gateway type is "MA" or
        /// "OTC".
        /// </summary>
        private async Task GatewaySuccessEvent(TransactionEventArgs args)
        {
            IsLoading = false;
            var checkIfTicketed = !_gatewayInfo.GatewayType.Equals("MA") && !_gatewayInfo.GatewayType.Equals("OTC");
            if (_gatewayInfo.IsMobileOrOTC)
            {
                var vm = new PaymentResponsePageViewModel(_gatewayInfo,
                    GatewayResponse.SUCCESS, this,
                    args.OrderID, args.ChargeAmount, args.TransactionRefNum);
                await Shell.Current.Navigation.PushAsync(new PaymentResponsePage() {BindingContext = vm});
            }
            else
                MessagingCenter.Send(this, PAYMENT_COMPLETE, (checkIfTicketed, PNRData?.PNRNumber));
        }

        /// <summary>
        /// Mirrors the success handler: mobile and OTC gateways get an ERROR response page, and the
        /// other gateways send the completion message with true.
        /// </summary>
        private async Task GatewayFailEvent(TransactionEventArgs args)
        {
            IsLoading = false;
            if (_gatewayInfo.IsMobileOrOTC)
            {
                var vm = new PaymentResponsePageViewModel(_gatewayInfo,
                    GatewayResponse.ERROR, this,
                    args.OrderID, args.ChargeAmount, args.TransactionRefNum);
                await Shell.Current.Navigation.PushAsync(new PaymentResponsePage() {BindingContext = vm});
            }
            else
                MessagingCenter.Send(this, PAYMENT_COMPLETE, (true, PNRData?.PNRNumber));
        }

        /// <summary>
        /// Builds a query string with no leading "?" and no URL encoding. AUTH falls back to the
        /// first ticket's last name when PNRReference is null. For example, PNR "ABC123" with no
        /// reference and a first ticket for "Doe" gives "PNR=ABC123&amp;AUTH=Doe&amp;MBP=true".
        /// </summary>
        public string GetPNRWebUrl()
        {
            var ssoUrl = new StringBuilder();
            ssoUrl.Append("PNR=").Append(PNRData.PNRNumber).Append($"&");
            ssoUrl.Append("AUTH=").Append(PNRData.PNRReference ?? PNRData.PassengerTickets.FirstOrDefault()?.LastName)
                .Append($"&");
            ssoUrl.Append("MBP=").Append("true");
            return ssoUrl.ToString();
        }
    }
}
