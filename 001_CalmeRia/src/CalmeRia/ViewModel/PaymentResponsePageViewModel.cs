/*
 * Builds the message shown after a payment attempt and, when the user continues, reports the
 * outcome to subscribers. The constructor stores the gateway, outcome, order and amount. It then
 * picks the message from the gateway's data properties by outcome, falling back to defaults. The
 * continue command packs the stored values into a PNRRefreshData and sends it through
 * MessagingCenter as "PaymentResponseFinished".
 */
using CalmeRia.Base;
using CalmeRia.Model;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class PaymentResponsePageViewModel : BaseViewModel
    {
        #region CONSTS
        private const string SUCCESS_PROPERTY = "-ResponseText";
        private const string ERROR_PROPERTY = "-ResponseTextError";
        private const string PENDING_PROPERTY = "-ResponseTextPending";
        private const string DEFAULT_FAIL_MESSAGE = "The transaction failed. Please try again.";
        private const string DEFAULT_PENDING_MESSAGE = "The transaction is pending.";
        #endregion

        #region Fields
        private Gateway _gateway;
        private Services.GatewayResponse _response;
        private string _orderID;
        private decimal _chargeAmount;
        #endregion

        #region Properties
        private string _responseMessage;
        public string ResponseMessage
        {
            get => _responseMessage;
            set
            {
                // Rewrites the non-standard "</br>" tag as "<br/>"; a null value throws here, so
                // the setter needs a string.
                string fixedMessage = value.Replace("</br>", "<br/>");

                SetProperty(ref _responseMessage, fixedMessage);
            }
        }

        private bool _loading;
        public bool Loading
        {
            get => _loading;
            set
            {
                SetProperty(ref _loading, value);
                // Every assignment to Loading clears LoadingText, even when the value is the same,
                // so set any progress text after setting Loading.
                LoadingText = null;
            }
        }

        private string _loadingText;
        public string LoadingText
        {
            get => _loadingText;
            set => SetProperty(ref _loadingText, value);
        }

        private string _oTCToken;
        public string OTCToken
        {
            get => _oTCToken;
            set => SetProperty(ref _oTCToken, value);
        }

        private AsyncCommand _continueCommand;
        /// <summary>
        /// Created on first access; with allowsMultipleExecutions false, a second tap cannot start
        /// GoToPNR while a run is still in progress.
        /// </summary>
        public AsyncCommand ContinueCommand => _continueCommand ?? (_continueCommand = new AsyncCommand(GoToPNR, allowsMultipleExecutions: false));

        private CCPaymentDataPageViewModel _previousViewModel;

        private string _pnr;

        #endregion

        #region Constructor

        public PaymentResponsePageViewModel(Gateway gateway, Services.GatewayResponse gatewayResponse, CCPaymentDataPageViewModel vm, string orderID, decimal chargeAmount, string otcToken = null, string errorMessage = DEFAULT_FAIL_MESSAGE)
        {
            _chargeAmount = chargeAmount;
            _orderID = orderID;
            _previousViewModel = vm;
            _gateway = gateway;
            _response = gatewayResponse;
            OTCToken = otcToken;

            // On success with an OTC token, the "-ResponseText" property is used as a format
            // string: "Code {0}" with token "ABC" gives "Code ABC". Success has no fallback text,
            // so a missing property gives an empty message. Any other outcome throws.
            ResponseMessage = gatewayResponse switch
            {
                Services.GatewayResponse.SUCCESS => string.IsNullOrWhiteSpace(otcToken) ? GetGatewayDataPropertyValue(SUCCESS_PROPERTY) : string.Format(GetGatewayDataPropertyValue(SUCCESS_PROPERTY), otcToken),
                Services.GatewayResponse.ERROR => GetGatewayDataPropertyValue(ERROR_PROPERTY, errorMessage),
                Services.GatewayResponse.PENDING => GetGatewayDataPropertyValue(PENDING_PROPERTY, DEFAULT_PENDING_MESSAGE),
                _ => throw new NotImplementedException()
            };
        }

        #endregion

        #region [Command implementations]

        private async Task GoToPNR()
        {
            // A refresh is requested only for a successful payment through a gateway whose type is
            // not "OTC"; the decimal amount becomes a double here.
            PNRRefreshData refreshData = new PNRRefreshData
            {
                refresh = _response == Services.GatewayResponse.SUCCESS && !_gateway.GatewayType.Equals("OTC"),
                orderId = _orderID,
                gatewayName = _gateway.GatewayInfo.GatewayName,
                amount = (double)_chargeAmount,
            };

            // Delivered to subscribers registered for this sender type and message name.
            MessagingCenter.Send(this, "PaymentResponseFinished", refreshData);
        }
        #endregion

        #region [Private methods]

        /// <summary>
        /// Wraps the token in a span coloured with the app's "TextColor" resource, or black when
        /// that key is absent; the cast expects the resource to be a Color.
        /// </summary>
        private string FixForiOS(string token)
        {
            if (App.Instance.Resources.TryGetValue("TextColor", out object value))
            {
                Color hyperlinkColour = (Color)value;
                return $"<span style=\"color: {hyperlinkColour}\">{token}</span>";
            }
            else
            {
                return $"<span style=\"color: {Color.Black}\">{token}</span>";
            }
        }

        private string GetGatewayDataPropertyValue(string property, string defaultValue = "")
        {
            // Matches names ignoring case, so "-responsetext" finds "-ResponseText". It takes the
            // first match and returns defaultValue when nothing matches or the match's Value is
            // null.
            return _gateway.GatewayInfo.DataProperties.FirstOrDefault(prop => prop.Name.Equals(property, StringComparison.InvariantCultureIgnoreCase))?.Value ?? defaultValue;
        }

        #endregion


    }

    /// <summary>
    /// Payload of the "PaymentResponseFinished" message.
    /// </summary>
    public class PNRRefreshData
    {
        public bool refresh;
        public string gatewayName;
        public string orderId;
        public double amount;
    }
}
