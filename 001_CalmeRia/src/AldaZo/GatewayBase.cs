/*
 * Provides the shared base for payment gateways and two specialisations: redirect gateways, which
 * prepare outgoing fields and later process the returned data, and direct gateways, which charge a
 * card and list selectable card channels. Static factories map a configured gateway name to a
 * concrete gateway and store that exact name on it. The stored name then prefixes debug messages
 * and the "not supported" exceptions. Refund, status query and inquiry throw by default, so
 * callers should check CanAutoRefund and CanQueryTransaction first. TLS and certificate settings
 * are applied process-wide through ServicePointManager.
 */
using CalmeRia.AldaZo;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Melmelor.CCGateway.API;
using Melmelor.Utilities;
using static Melmelor.CCGateway.API.CCGatewayClient;

namespace AldaZo
{
    public abstract class GatewayBase
    {
        /// <summary>
        /// Only the factory methods below assign this. An instance built any other way keeps null
        /// here, so its debug messages and exception texts start with ": " and carry no name.
        /// </summary>
        public String GatewayName { get; private set; }

        /// <summary>
        /// Static, so one value governs every gateway instance. Derived classes can set it but
        /// cannot read it; only CatchCertErrors reads it.
        /// </summary>
        protected static bool ignoreSSLErrors { private get; set; }

        public virtual string OptionTitle { get { return String.Empty; } }
        public virtual NameValueCollection CardTypeOptions { get { return null; } }

        public abstract bool CanAutoRefund { get; }
        public abstract bool CanQueryTransaction { get; }
        public abstract String MakeOrderID(String PNRNumber);

        public static void OnAssemblyLoad()
        {
            // The flags are OR'd, so TLS 1.0, 1.1 or 1.2 may be negotiated. The assignment
            // replaces the setting for every outbound connection in the process, not just gateway
            // calls.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Matching is exact and case-sensitive, which is why both "JazzCash Mobile" and "Jazzcash
        /// Mobile" are listed. The original string is kept, so "Jazzcash OTC" and "Jazzcash Mobile"
        /// yield the same class with different GatewayName values. An unrecognised name returns
        /// null.
        /// </summary>
        public static GatewayBase GetGateway(String gatewayName, String JavaBinPath = "", String gatewayCardType = "-1", String currencyCode = "")
        {
            GatewayBase gateway = null;

            switch (gatewayName)
            {
                case "RenroVik":
                    gateway = new RenroVik();
                    break;

                case "HBL Secure Acceptance Direct Pay":
                    gateway = new GatewayHBLDirect();
                    break;

                case "JazzCash Mobile":
                case "Jazzcash Mobile":
                case "Jazzcash OTC":
                    gateway = new GatewayJazzCashMobileDirect();
                    break;
                case "Easypaisa Mobile":
                case "Easypaisa OTC":
                    gateway = new GatewayEasypaisa();
                    break;
                case "Flutterwave":
                    gateway = new GatewayFlutterwave();
                    break;
            }

            // The switch has no default branch, so gateway is still null for unknown names and
            // must be checked before the name is assigned.
            if (gateway != null)
                gateway.GatewayName = gatewayName;
            return gateway;
        }

        public static RedirectGateway GetRedirectGateway(string gatewayName, String JavaBinPath, String gatewayCardType = "-1")
        {
            RedirectGateway gateway = null;

            if (gateway != null)
                gateway.GatewayName = gatewayName;
            return gateway;
        }

        /// <summary>
        /// Accepts the same names as GetGateway except "RenroVik", for which this returns null.
        /// </summary>
        public static DirectGateway GetDirectGateway(String gatewayName, String JavaBinPath, String gatewayCardType = "-1", String currencyCode = "")
        {
            DirectGateway gateway = null;

            switch (gatewayName)
            {
                case "Flutterwave":
                    gateway = new GatewayFlutterwave();
                    break;
                case "JazzCash Mobile":
                case "Jazzcash Mobile":
                case "Jazzcash OTC":
                    gateway = new GatewayJazzCashMobileDirect();
                    break;
                case "HBL Secure Acceptance Direct Pay":
                    gateway = new GatewayHBLDirect();
                    break;
                case "Easypaisa Mobile":
                case "Easypaisa OTC":
                    gateway = new GatewayEasypaisa();
                    break;
                // Returning early here means the assignment below is only reached with a
                // constructed gateway.
                default: return null;
            }

            gateway.GatewayName = gatewayName;
            return gateway;
        }

        /// <summary>
        /// Call this before outbound HTTPS work. When the flag is set, the process-wide validation
        /// callback is replaced; when it is clear, whatever callback is already installed stays in
        /// place.
        /// </summary>
        protected void CatchCertErrors()
        {
            if (ignoreSSLErrors)
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(ValidateServerCertificate);
        }

        public virtual string GetCardName(string cardNumber)
        {
            // Only the first character is examined. "4111..." gives "001", while "5500..." gives
            // "002". An empty string makes FirstOrDefault return '\0', which gives "002", and null
            // also gives "002".
            return (cardNumber == null || !cardNumber.FirstOrDefault().Equals('4')) ? "002" : "001";
        }

        /// <summary>
        /// Gateways that override this update the caller's data through the ref parameter.
        /// ChargeAmount defaults to 0 when it is not supplied.
        /// </summary>
        public virtual bool QueryTransactionStatus(ref CCTransactionUpdateData data, GatewayInfo gwInfo, ESystemType systemType, decimal ChargeAmount = 0)
        {
            throw new AldaZoException("QueryTransactionStatus is not supported for " + GatewayName + " Gateway", "Query not supported", null);
        }

        /// <summary>
        /// The base always throws; overriding gateways pass a transaction id back through the ref
        /// CCGatewayTransactionID.
        /// </summary>
        public virtual CCTransactionUpdateData RefundTheCard(string PNRNumber, String OrderID, bool IsNewOrderID, decimal RefundAmount, string CurrencyCode, CCUserData ccData, ref string CCGatewayTransactionID, GatewayInfo GWInfo, ESystemType systemType, String refundTransactionID = null, String refundOrderID = null)
        {
            throw new AldaZoException("RefundTheCard is not supported for " + GatewayName + " Gateway", "Refund not supported", null);
        }

        private String transactionIdParameter = "";
        /// <summary>
        /// Defaults to an empty string; it is virtual, so a gateway may compute the value instead
        /// of storing it.
        /// </summary>
        public virtual String TransactionIdParameter
        {
            get { return transactionIdParameter; }
            set { transactionIdParameter = value; }
        }

        public virtual String InquiryOutput(NameValueCollection dataFieldsIn)
        {
            throw new AldaZoException("InquiryOutput is not supported for " + GatewayName + " Gateway", "Inquiry not supported", null);
        }

        /// <summary>
        /// Callback responses are described as XML unless a gateway sets or overrides this.
        /// </summary>
        private String callBackResponseContentType = "text/xml";
        public virtual String CallBackResponseContentType { get { return callBackResponseContentType; } set { callBackResponseContentType = value; } }

        /// <summary>
        /// The base cannot find an order id in the incoming collections and returns null, so
        /// callers must handle null.
        /// </summary>
        public virtual String GetOrderID(NameValueCollection dataFieldsIn1, NameValueCollection dataFieldsIn2)
        {
            return null;
        }

        /// <summary>
        /// Accepts the certificate only when no policy error flag is set. Any error, such as a name
        /// mismatch or chain failure, raises an exception whose message includes the flags, instead
        /// of returning false.
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            throw new Exception("Cert Error in ValidateServerCertificate: sslPolicyErrors=" + sslPolicyErrors.ToString());
        }

        public String MakeDebugMessage(String message)
        {
            return GatewayName + ": " + message;
        }

        /// <summary>
        /// The query string is always included. The form POST part is appended on a new line only
        /// when nvpPost is not null.
        /// </summary>
        public String MakeDebugMessage(NameValueCollection nvpQuery, NameValueCollection nvpPost)
        {
            if (nvpPost != null)
                return String.Format("{0}: Query String: {1}\r\nForm POST: {2}", GatewayName, nvpQuery.MakeString(", "), nvpPost.MakeString(", "));
            else
                return String.Format("{0}: Query String: {1}", GatewayName, nvpQuery.MakeString(", "));
        }

        public String MakeDebugMessage(NameValueCollection nvpPost)
        {
            return String.Format("{0}: Form POST: {1}", GatewayName, nvpPost.MakeString(", "));
        }

    }

    /// <summary>
    /// PreProcess hands its results back through ref parameters: the transaction id, query
    /// parameters and form fields. PostProcess receives the session's reference numbers together
    /// with the incoming query and form fields and builds the transaction update.
    /// </summary>
    public abstract class RedirectGateway : GatewayBase
    {
        public abstract CCTransactionUpdateData PostProcess(Dictionary<string, string> FormFieldsOut, string SessionCCTransactionRefNum, string SessionCCGatewayTransactionID, NameValueCollection QueryFieldsIn, NameValueCollection FormFieldsIn, GatewayInfo gatewayData, ESystemType systemType);
        public abstract void PreProcess(string TransactionRefNum, string PNRNumber, string OrderID, decimal ChargeAmount, string CurrencyCode, PNRTimes bookingTime, string clientIPAddress, ref string CCGatewayTransactionID, ref string queryParams, ref Dictionary<string, string> FormFields, GatewayInfo gwInfo, string URLBase, ESystemType systemType, FlightInfo flightInfo, CustomerInfo customerInfo);

        /// <summary>
        /// The default does nothing, leaving the callback response text unchanged.
        /// </summary>
        public virtual void CallbackErrorProcess(ref string CallbackResponse)
        {
        }
    }

    public abstract class DirectGateway : GatewayBase
    {
        /// <summary>
        /// CardOptionCode is optional and stays null when it is not passed to the constructor.
        /// </summary>
        public class CardOption
        {
            public string CardType;
            public string CardOptionName;
            public string CardOptionCode;
            public bool RequiresPin;

            public CardOption(string cardType, string cardName, bool requiresPin, string cardOptionCode = null)
            {
                this.CardType = cardType;
                this.CardOptionName = cardName;
                this.RequiresPin = requiresPin;
                this.CardOptionCode = cardOptionCode;

            }

        }
        public class CardChannel
        {
            public List<CardOption> CardOptionList;
            public string ChannelName;
            public string ChannelCode;
            public bool RequiresCardholderName;
            public bool RequiresCardholderEmail;
            public bool RequiresMobileNumber;
            public bool RequiresCardInfo;
            public bool RequiresCardType;
            /// <summary>
            /// By default a channel requires cardholder name, card info and card type, but not
            /// email or mobile number; mobile-wallet style channels turn these flags around via
            /// named arguments.
            /// </summary>
            public CardChannel(string channelName, string channelCode, List<CardOption> cardOptionList, bool requiresCardholderName = true, bool requiresCardholderEmail = false, bool requiresCardInfo = true, bool requiresCardType = true, bool requiresMobileNumber = false)
            {
                this.ChannelName = channelName;
                this.ChannelCode = channelCode;
                this.CardOptionList = cardOptionList;
                this.RequiresCardholderName = requiresCardholderName;
                this.RequiresCardholderEmail = requiresCardholderEmail;
                this.RequiresCardInfo = requiresCardInfo;
                this.RequiresCardType = requiresCardType;
                this.RequiresMobileNumber = requiresMobileNumber;
            }
        }

        public abstract List<Tuple<string, string>> RequiredBillingFields { get; }
        /// <summary>
        /// Results come back three ways: the returned update data, the ref gateway transaction id
        /// and the ref form fields. pnrTimes and flightInfo may be null.
        /// </summary>
        public abstract CCTransactionUpdateData ChargeTheCard(string PNRNumber, String OrderID, decimal ChargeAmount, string CurrencyCode, CCUserData ccData,
                                                ref string CCGatewayTransactionID, GatewayInfo gwInfo, ESystemType systemType, string urlBase, ref Dictionary<string, string> formFields, PNRTimes pnrTimes = null, FlightInfo flightInfo = null);

        /// <summary>
        /// Unlike RedirectGateway.PostProcess, this signature takes an extra encryptedResponse, so
        /// a direct gateway cannot be handled through the redirect method.
        /// </summary>
        public abstract CCTransactionUpdateData PostProcess(Dictionary<string, string> FormFieldsOut, string SessionCCTransactionRefNum, string SessionCCGatewayTransactionID,
                            NameValueCollection QueryFieldsIn, NameValueCollection FormFieldsIn, GatewayInfo gatewayData, ESystemType systemType, string encryptedResponse);
        public abstract List<CardChannel> PaymentCardChannels { get; }
    }

}
