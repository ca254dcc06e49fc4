/*
 * Sends card charges, refunds and status queries to a remote payment gateway's JSON API, where
 * almost every request field is triple-DES encrypted with the merchant's API key. ChargeTheCard
 * chooses an auth model from the card. It may run a tokenize check first, then posts the charge. A
 * "02" reply leaves the transaction PENDING, with a callback value that PostProcess later uses:
 * either a VBV return carrying a "resp" JSON blob, which leads to a status query, or an OTP/BVN
 * validation post. RefundTheCard calls tokenize, preauthorize and refund in that order, and each
 * step needs the token or reference returned by the step before it. All traffic goes through
 * MakeRequest, LoadTemplate parses each reply into a data-contract class, and ParseResponse maps
 * the reply codes to CCStatus.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Melmelor.CCGateway.API;
using Melmelor.Utilities;
using AldaZo;

namespace CalmeRia.AldaZo
{
    public class GatewayFlutterwave : DirectGateway
    {
        private const string TOKENIZE = "tokenize";
        private const string PREAUTHORIZE = "preauthorize";
        private const string REFUND = "refund";
        private const string VALIDATE = "pay/validate";
        
        /// <summary>
        /// GetCardName returns these names, and PaymentCardChannels offers them. ChargeTheCard
        /// compares them with CCUserData.CardName after upper-casing both sides, so the comparison
        /// ignores case.
        /// </summary>
        public enum CardName
        {
            MasterCard,
            Visa,
            Verve
        }

        /// <summary>
        /// ChargeTheCard tests only ATM, which switches the auth model to PIN. PaymentCardChannels
        /// tags its options with CreditCard and ATM.
        /// </summary>
        public enum CardType
        {
            CreditCard,
            ATM,
            Phone
        }

        /// <summary>
        /// Appends local time, to the second, to the PNR: "ABC123" becomes
        /// "ABC123-&lt;yyyyMMdd&gt;-&lt;HHmmss&gt;". Two calls for the same PNR within one second
        /// give the same ID.
        /// </summary>
        public override string MakeOrderID(string PNRNumber)
        {
            return PNRNumber + DateTime.Now.ToString("-yyyyMMdd-HHmmss");
        }

        /// <summary>
        /// RefundTheCard below carries this out through a tokenize, preauthorize and refund
        /// sequence.
        /// </summary>
        public override bool CanAutoRefund { get { return true; } }

        /// <summary>
        /// QueryTransactionStatus below backs this flag.
        /// </summary>
        public override bool CanQueryTransaction { get { return true; } }

        // The gateway is sent the card and (with a refund) the billing country; no address.
        public override List<Tuple<string, string>> RequiredBillingFields
        {
            get { return new List<Tuple<string, string>> { new Tuple<string, string>("all", "cbCCCountries") }; }
        }

        /// <summary>
        /// Checks the length first, then the first digit. Any 19-character number is Verve,
        /// whatever its prefix. A 16-digit number starting with '4' is Visa, one starting with '5'
        /// is MasterCard, and any other first digit falls back to Verve. A null number throws on
        /// Length, and an empty one throws on cardNumber[0].
        /// </summary>
        public override string GetCardName(string cardNumber)
        {
            if (cardNumber.Length == 19)
                return CardName.Verve.ToString();

            string cardName;
            switch (cardNumber[0])
            {
                case '4':
                    cardName = CardName.Visa.ToString();
                    break;
                case '5':
                    cardName = CardName.MasterCard.ToString();
                    break;
                default:
                    cardName = CardName.Verve.ToString();
                    break;
            }
            return cardName;
        }

        public override List<DirectGateway.CardChannel> PaymentCardChannels
        {
            get
            {
                // Returns a single "Credit Card" channel that holds all three card options. A new
                // list is built on every read, so callers may change it freely.
                var tempCardChannels = new List<CardChannel>();

                List<CardOption> creditCards = new List<CardOption>();
                creditCards.Add(new DirectGateway.CardOption(CardType.CreditCard.ToString(), CardName.MasterCard.ToString(), false, CardName.MasterCard.ToString()));
                creditCards.Add(new DirectGateway.CardOption(CardType.CreditCard.ToString(), CardName.Visa.ToString(), false, CardName.Visa.ToString()));
                // Only this option has the ATM card type. That "ATM" string is what later makes
                // ChargeTheCard pick the PIN auth model.
                creditCards.Add(new DirectGateway.CardOption(CardType.ATM.ToString(), CardName.Verve.ToString(), true, CardName.Verve.ToString()));
                var cardChannel = new CardChannel("Credit Card", "CreditCard", creditCards, true, false, true, true, false);
                tempCardChannels.Add(cardChannel);

                return tempCardChannels;
            }
        }

        /// <summary>
        /// The member name's ToString() is sent, encrypted, as the authmodel field, so renaming a
        /// member changes what the gateway receives. NONE is only ParseResponse's default and means
        /// "no follow-up step"; with it, a "02" reply becomes ERROR.
        /// </summary>
        enum AuthModel
        {
            NONE,
            NOAUTH,
            VBVSECURECODE,
            PIN,
            BVN
        }

        public override CCTransactionUpdateData ChargeTheCard(
            string pnrNumber,
            string orderID,
            decimal chargeAmount,
            string currencyCode,
            CCUserData ccData,
            ref string ccGatewayTransactionID,
            GatewayInfo gwInfo,
            ESystemType systemType,
            string urlBase,
            ref Dictionary<string, string> formFields,
            PNRTimes pnrTimes,
            CCGatewayClient.FlightInfo flightInfo)
        {
            // The status starts as ERROR, so every early return before a reply is parsed reports
            // failure. Only ParseResponse or the catch blocks change it.
            var ccTran = new CCTransactionUpdateData();
            ccTran.OrderID = orderID;
            ccTran.ResponseMessage = "ERROR";
            ccTran.Status = CCStatus.ERROR;

            // Runs before the try block. Duplicate property names make ToDictionary throw, and a
            // missing "-merchant_key" or "-api_key" throws KeyNotFoundException, so either error
            // reaches the caller unhandled.
            var tempConfig = gwInfo.DataProperties.ToDictionary(P => P.Name, P => P.Value);
            var merchantID = tempConfig["-merchant_key"];
            var apiKey = tempConfig["-api_key"];
            var tokenList = gwInfo.RegistrationServer + "tokenize";
            var validateCardOTP = gwInfo.RegistrationServer + "pay/validate";

            // Counselor entries always stay NOAUTH. For other entries, a MasterCard or Visa name
            // selects VBVSECURECODE, and an ATM card type then overrides that with PIN, so a Visa
            // card typed ATM uses PIN. A name that matches neither, with a non-ATM type, stays
            // NOAUTH. A null CardName or CardType throws here, outside the try.
            AuthModel authModel = AuthModel.NOAUTH;
            if (!ccData.IsCounselor)
            {
                if (ccData.CardName.ToUpper() == CardName.MasterCard.ToString().ToUpper() || ccData.CardName.ToUpper() == CardName.Visa.ToString().ToUpper())
                    authModel = AuthModel.VBVSECURECODE;
                if (ccData.CardType.ToUpper() == CardType.ATM.ToString().ToUpper())
                    authModel = AuthModel.PIN;
            }

            // The PIN travels inside the card and the BVN is left empty. ChargeCard encrypts each
            // of them only when it is non-empty.
            Card card = new Card(ccData.CardNumber, ccData.ExpMonth.ToString(), ccData.ExpYear.ToString(), ccData.CVVNumber, ccData.PinNumber, "");
            ChargeCard body = null;

            string response;
            string responseURL = "";
            
            // Only the NOAUTH path tokenizes first, and only as a gate. A reply with no status, or
            // with a responsecode other than "00", ends the charge as ERROR with the gateway's
            // text. This call sits outside the try, so an empty reply throws to the caller instead
            // of marking the transaction PENDING.
            if (authModel == AuthModel.NOAUTH)
            {
                TokenizeCharge body1 = new TokenizeCharge(card, authModel.ToString(), "", "", merchantID.ToString(), apiKey);
                HttpStatusCode httpStatus1 = HttpStatusCode.OK;
                string jsonResponse = MakeRequest(tokenList, ref httpStatus1, body1);
                if (string.IsNullOrEmpty(jsonResponse))
                    throw new AldaZoException("Gateway Error (CC-TOK-FLTW-01)", "HTTP status code " + httpStatus1.ToString());

                // An empty status means LoadTemplate skipped parsing or the field was missing. The
                // same text is then re-read as ErrorTemplate, whose data is a plain string.
                var templateTokenizecard = LoadTemplate<TokenizeTemplate>(jsonResponse);
                if (string.IsNullOrEmpty(templateTokenizecard.status))
                {
                    var templateError = LoadTemplate<ErrorTemplate>(jsonResponse);
                    if (!string.IsNullOrEmpty(templateError.data))
                        ccTran.ResponseMessage = templateError.data;
                    return ccTran;
                }
                ccTran.ResponseMessage = templateTokenizecard.data.responsecode + " - " + templateTokenizecard.data.responsemessage;

                if (templateTokenizecard.data.responsecode != "00")
                    return ccTran;
            }

            // Only the VBV model sends a return URL. The gateway ref and CCTransRefNum are encoded
            // with Base64ForUrlEncode, while oid is sent as is; PostProcess reads oid and decodes
            // transrefnum from this query string.
            if (authModel == AuthModel.VBVSECURECODE)
                responseURL = string.Format("{0}charge_response.aspx?srv={1}&oid={2}&transrefnum={3}&parent=1", urlBase, gwInfo.GatewayRefNum.Base64ForUrlEncode(), orderID, ccData.CCTransRefNum.Base64ForUrlEncode());

            // The amount is formatted in invariant culture, so 1234.5m goes out as "1234.5" and
            // never with a locale comma. The order ID fills the custid field, the narration is
            // "PNR " plus the PNR, and the country is empty.
            body = new ChargeCard(card, chargeAmount.ToString(CultureInfo.InvariantCulture), orderID, currencyCode, authModel.ToString(), "PNR " + pnrNumber, responseURL, "", merchantID, apiKey);

            try
            {
                HttpStatusCode httpStatus = HttpStatusCode.OK;
                // The charge is posted to ServerURL, not RegistrationServer, which the tokenize
                // call above uses.
                response = MakeRequest(gwInfo.ServerURL, ref httpStatus, body);
                if (string.IsNullOrEmpty(response))
                    throw new AldaZoException("Gateway Error (CC-CHG-FLTW-02)", "HTTP status code " + httpStatus.ToString());
                var responsetemplate = LoadTemplate<ResponseTemplate>(response);

                if (string.IsNullOrEmpty(responsetemplate.status))
                {
                    var templateError = LoadTemplate<ErrorTemplate>(response);
                    if (!string.IsNullOrEmpty(templateError.data))
                        ccTran.ResponseMessage = templateError.data;
                    return ccTran;
                }
                // For a "02" reply, ParseResponse receives otptransactionidentifier as the PIN/BVN
                // follow-up reference, and responsehtml with authurl for the VBV redirect.
                ParseResponse(responsetemplate.data.responsecode, responsetemplate.data.responsemessage, responsetemplate.data.transactionreference, ref ccTran, authModel,
                    responsetemplate.data.otptransactionidentifier, responsetemplate.data.responsehtml, responsetemplate.data.authurl);
            }
            catch (AldaZoException e)
            {
                // Any failure after the charge was sent marks the transaction PENDING rather than
                // ERROR, which leaves it open to QueryTransactionStatus.
                ccTran.ResponseMessage = e.Message + ": " + e.ShortDescription;
                ccTran.Status = CCStatus.PENDING;
            }
            catch (Exception e)
            {
                // The inner message is preferred. HttpClient failures surfaced through .Result
                // arrive wrapped in an AggregateException, whose own message is generic.
                if (e.InnerException != null)
                    ccTran.ResponseMessage = e.InnerException.Message;
                else
                    ccTran.ResponseMessage = e.Message;
                ccTran.Status = CCStatus.PENDING;
            }
            return ccTran;
        }

        public override CCTransactionUpdateData RefundTheCard(
            string pnrNumber,
            string orderID,
            bool isNewOrderID,
            decimal refundAmount,
            string currencyCode,
            CCUserData ccData,
            ref string ccGatewayTransactionID,
            GatewayInfo gwInfo,
            ESystemType systemType,
            string refundTransactionID,
            string refundOrderID)
        {
            var ccTran = new CCTransactionUpdateData();
            ccTran.OrderID = orderID;
            ccTran.ResponseMessage = "ERROR";
            ccTran.Status = CCStatus.ERROR;
            // Unlike ChargeTheCard, everything here, including the config lookup, is inside the
            // try. No catch changes the status, so every failure leaves ERROR with a message.
            try
            {
                var tempConfig = gwInfo.DataProperties.ToDictionary(P => P.Name, P => P.Value);
                var merchantID = tempConfig["-merchant_key"];
                var apiKey = tempConfig["-api_key"];
                var tokenList = gwInfo.RegistrationServer + "tokenize";
                var preauthCard = gwInfo.RegistrationServer + "preauthorize";
                var refundCard = gwInfo.RegistrationServer + "refund";

                // The card carries no PIN or BVN. Tokenize always runs as NOAUTH here, whatever
                // the card type, and its responsetoken feeds the preauthorization.
                Card card = new Card(ccData.CardNumber, ccData.ExpMonth.ToString(), ccData.ExpYear.ToString(), ccData.CVVNumber);

                TokenizeCharge body1 = new TokenizeCharge(card, "NOAUTH", "", "", merchantID.ToString(), apiKey);
                HttpStatusCode httpStatus1 = HttpStatusCode.OK;
                string jsonResponse = MakeRequest(tokenList, ref httpStatus1, body1);
                if (string.IsNullOrEmpty(jsonResponse))
                    throw new AldaZoException("Gateway Error (CC-TOK-FLTW-03)", "HTTP status code " + httpStatus1.ToString());

                var templateTokenizecard = LoadTemplate<TokenizeTemplate>(jsonResponse);
                if (string.IsNullOrEmpty(templateTokenizecard.status))
                {
                    var templateError = LoadTemplate<ErrorTemplate>(jsonResponse);
                    if (!string.IsNullOrEmpty(templateError.data))
                        ccTran.ResponseMessage = templateError.data;
                    return ccTran;
                }
                ccTran.ResponseMessage = templateTokenizecard.data.responsecode + " - " + templateTokenizecard.data.responsemessage;

                // Each stage runs only when the previous one returned "00" and the fields the next
                // stage needs. Otherwise the method falls through with ERROR, and ResponseMessage
                // holds the last stage's code and message.
                if (templateTokenizecard.data.responsecode == "00" && !string.IsNullOrEmpty(templateTokenizecard.data.responsetoken))
                {
                    // A null CountryCode becomes an empty string, because TripleDESEncrypt would
                    // throw on null in UTF8.GetBytes.
                    PreAuthorizeCard body2 = new PreAuthorizeCard((refundAmount).ToString(CultureInfo.InvariantCulture), currencyCode, ccData.CountryCode ?? "", templateTokenizecard.data.responsetoken, merchantID, apiKey);
                    HttpStatusCode httpStatus2 = HttpStatusCode.OK;
                    string jsonResponse2 = MakeRequest(preauthCard, ref httpStatus2, body2);
                    if (string.IsNullOrEmpty(jsonResponse2))
                        throw new AldaZoException("Gateway Error (CC-PRE-FLTW-04)", "HTTP status code " + httpStatus2.ToString());
                    var templatePreauthorize = LoadTemplate<PreauthorizeAndRefundTemplate>(jsonResponse2);
                    if (string.IsNullOrEmpty(templatePreauthorize.status))
                    {
                        var templateError = LoadTemplate<ErrorTemplate>(jsonResponse2);
                        if (!string.IsNullOrEmpty(templateError.data))
                            ccTran.ResponseMessage = templateError.data;
                        return ccTran;
                    }
                    ccTran.ResponseMessage = templatePreauthorize.data.responsecode + " - " + templatePreauthorize.data.responsemessage;

                    // The refund request needs both the transactionreference and the authorizeId
                    // from the preauthorization.
                    if (templatePreauthorize.data.responsecode == "00" && !string.IsNullOrEmpty(templatePreauthorize.data.transactionreference) && !string.IsNullOrEmpty(templatePreauthorize.data.authorizeId))
                    {
                        CardRefund body3 = new CardRefund(templatePreauthorize.data.transactionreference, templatePreauthorize.data.authorizeId, refundAmount.ToString(CultureInfo.InvariantCulture), currencyCode, ccData.CountryCode ?? "", merchantID, apiKey);
                        HttpStatusCode httpStatus3 = HttpStatusCode.OK;
                        string jsonResponse3 = MakeRequest(refundCard, ref httpStatus3, body3);
                        if (string.IsNullOrEmpty(jsonResponse3))
                            throw new AldaZoException("Gateway Error (CC-REF-FLTW-05)", "HTTP status code " + httpStatus3.ToString());

                        var templateRefund = LoadTemplate<PreauthorizeAndRefundTemplate>(jsonResponse3);
                        if (string.IsNullOrEmpty(templateRefund.status))
                        {
                            var templateError = LoadTemplate<ErrorTemplate>(jsonResponse3);
                            if (!string.IsNullOrEmpty(templateError.data))
                                ccTran.ResponseMessage = templateError.data;
                            return ccTran;
                        }
                        ccTran.ResponseMessage = templateRefund.data.responsecode + " - " + templateRefund.data.responsemessage;

                        // This is the only place the refund becomes APPROVED, for example when all
                        // three stages return "00". TransactionID then takes the refund reply's
                        // own reference, not the preauthorization's.
                        if (templateRefund.data.responsecode == "00")
                        {
                            ccTran.Status = CCStatus.APPROVED;
                            ccTran.TransactionID = templateRefund.data.transactionreference;
                        }
                    }
                }
            }
            catch (AldaZoException e)
            {
                ccTran.ResponseMessage = e.Message + ": " + e.ShortDescription;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    ccTran.ResponseMessage = e.InnerException.Message;
                else
                    ccTran.ResponseMessage = e.Message;
            }
            return ccTran;
        }

        /// <summary>
        /// Always returns true; the outcome is written into updData. The config lookup below sits
        /// outside the try, so a missing key throws to the caller.
        /// </summary>
        public override bool QueryTransactionStatus(ref CCTransactionUpdateData updData, GatewayInfo gwInfo, ESystemType systemType, decimal ChargeAmount = 0)
        {
            var tempConfig = gwInfo.DataProperties.ToDictionary(P => P.Name, P => P.Value);
            var merchantID = tempConfig["-merchant_key"];
            var apiKey = tempConfig["-api_key"];

            try
            {
                // Queries by TransactionID, falling back to OrderID when that is null. Only the ID
                // is encrypted; the merchant key travels in the field named country.
                var body = new { data = TripleDESEncrypt(updData.TransactionID ?? updData.OrderID, apiKey), country = merchantID };
                HttpStatusCode httpStatus = HttpStatusCode.OK;
                string response = MakeRequest(gwInfo.StatusQueryServer, ref httpStatus, body);
                if (string.IsNullOrEmpty(response))
                    throw new AldaZoException("Gateway Error (CC-QRY-FLTW-06)", "HTTP status code " + httpStatus.ToString());

                var responseTemplate = LoadTemplate<StatusQueryTemplate>(response);
                if (string.IsNullOrEmpty(responseTemplate.status))
                {
                    var templateError = LoadTemplate<ErrorTemplate>(response);
                    if (!string.IsNullOrEmpty(templateError.data))
                        updData.ResponseMessage = templateError.data;
                    // A reply that could not be parsed leaves updData's existing Status as it was
                    // and only changes the message.
                    return true; 
                }
                // No auth model is passed, so a "02" from the status query maps to ERROR rather
                // than PENDING.
                ParseResponse(responseTemplate.data.responsecode, responseTemplate.data.responsemessage, responseTemplate.data.transactionreference, ref updData);
            }
            catch (AldaZoException e)
            {
                updData.ResponseMessage = e.Message + ": " + e.ShortDescription;
                updData.Status = CCStatus.PENDING;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    updData.ResponseMessage = e.InnerException.Message;
                else
                    updData.ResponseMessage = e.Message;
                updData.Status = CCStatus.PENDING;
            }
            return true;
        }

        public override CCTransactionUpdateData PostProcess(Dictionary<string, string> formFieldsOut, string sessionCCTransactionRefNum, string sessionCCGatewayTransactionID,
            NameValueCollection queryFieldsIn, NameValueCollection formFieldsIn, GatewayInfo gatewayData, ESystemType systemType, string encryptedResponse)
        {
            // The status starts as ERROR, so a VBV return whose code is not approved, or an
            // unparsed validation reply, reports failure.
            var ccTran = new CCTransactionUpdateData();
            ccTran.ResponseMessage = "ERROR";
            ccTran.Status = CCStatus.ERROR;
            // A form field takes precedence over the same-named query-string field, for resp here
            // and for the other inputs below.
            string postData = "";
            if (!string.IsNullOrEmpty(formFieldsIn["resp"]))
                postData = formFieldsIn["resp"];
            else if (!string.IsNullOrEmpty(queryFieldsIn["resp"]))
                postData = queryFieldsIn["resp"];
            // The query name oid matches the return URL built in ChargeTheCard, while a form post
            // uses orderid.
            if (!string.IsNullOrEmpty(formFieldsIn["orderid"]))
                ccTran.OrderID = formFieldsIn["orderid"];
            else if (!string.IsNullOrEmpty(queryFieldsIn["oid"]))
                ccTran.OrderID = queryFieldsIn["oid"];
            // Reverses the Base64ForUrlEncode applied to CCTransRefNum when the VBV return URL was
            // built.
            if (!string.IsNullOrEmpty(queryFieldsIn["transrefnum"]))
                ccTran.CCTransactionRefNum = queryFieldsIn["transrefnum"].Base64ForUrlDecode();
            
            // A non-empty resp marks the VBV return path. Its JSON is parsed directly, and no
            // validation call is made.
            if (!string.IsNullOrEmpty(postData)) //VBVSECURECODE
            {
                var responsetemplate = LoadTemplate<VBVResponseTemplate>(postData);
                ccTran.ResponseMessage = responsetemplate.responsecode + " - " + responsetemplate.responsemessage;
                if (!string.IsNullOrEmpty(responsetemplate.merchtransactionreference))
                    ccTran.TransactionID = responsetemplate.merchtransactionreference;
                // Both "0" and "00" count as approved. For any other code, status stays ERROR,
                // with the code and message, plus any merchant reference, kept.
                if (responsetemplate.responsecode == "0" || responsetemplate.responsecode == "00") //approved
                {
                    // The gateway is asked about this order, not about the reference the return names.
                    ccTran.TransactionID = ccTran.OrderID;
                    // The query result replaces status, message and TransactionID. If the query
                    // throws, the status becomes PENDING; if its reply cannot be parsed, the
                    // status stays ERROR from the start of this method.
                    QueryTransactionStatus(ref ccTran, gatewayData, systemType );
                }

                return ccTran;
            }

            string responseTransRef;
            // The non-VBV path defaults to PIN. A bvntranid in either collection overrides
            // otptranid as the reference and switches to BVN. These field names are the same
            // strings ParseResponse stores as CallbackResponseContentType.
            AuthModel authModel = AuthModel.PIN;
            if (!string.IsNullOrEmpty(formFieldsIn["otptranid"]))
                responseTransRef = formFieldsIn["otptranid"];
            else if (!string.IsNullOrEmpty(queryFieldsIn["otptranid"]))
                responseTransRef = queryFieldsIn["otptranid"];
            else
                responseTransRef = "";

            if (!string.IsNullOrEmpty(formFieldsIn["bvntranid"]))
            {
                responseTransRef = formFieldsIn["bvntranid"];
                authModel = AuthModel.BVN;
            }
            else if (!string.IsNullOrEmpty(queryFieldsIn["bvntranid"]))
            {
                responseTransRef = queryFieldsIn["bvntranid"];
                authModel = AuthModel.BVN;
            }

            string OTP;
            if (!string.IsNullOrEmpty(formFieldsIn["otp"]))
                OTP = formFieldsIn["otp"];
            else if (!string.IsNullOrEmpty(queryFieldsIn["otp"]))
                OTP = queryFieldsIn["otp"];
            else
                OTP = "";

            // Runs before the try block, so a missing key throws to the caller.
            var tempConfig = gatewayData.DataProperties.ToDictionary(P => P.Name, P => P.Value);
            var merchantID = tempConfig["-merchant_key"];
            var apiKey = tempConfig["-api_key"];
            var validateCardOTP = gatewayData.RegistrationServer + "pay/validate";

            // Empty values are still encrypted and sent; nothing here rejects a missing OTP or
            // reference before the call.
            ValidateCardCharge body = new ValidateCardCharge(responseTransRef, OTP, "", merchantID.ToString(), apiKey);

            try
            {
                HttpStatusCode httpStatus = HttpStatusCode.OK;
                string response = MakeRequest(validateCardOTP, ref httpStatus, body);
                if (string.IsNullOrEmpty(response))
                    throw new AldaZoException("Gateway Error (CC-VAL-FLTW-07)", "HTTP status code " + httpStatus.ToString());

                var responseTemplate = LoadTemplate<ResponseTemplate>(response);
               

                if (string.IsNullOrEmpty(responseTemplate.status))
                {
                    var templateError = LoadTemplate<ErrorTemplate>(response);
                    if (!string.IsNullOrEmpty(templateError.data))
                        ccTran.ResponseMessage = templateError.data;
                    return ccTran;
                }

                // transactionreference is passed as the follow-up reference, so another "02" asks
                // for one more step keyed to the new reference.
                ParseResponse(responseTemplate.data.responsecode, responseTemplate.data.responsemessage, responseTemplate.data.transactionreference, ref ccTran, authModel,
                    responseTemplate.data.transactionreference, responseTemplate.data.responsehtml, responseTemplate.data.authurl);
            }
            catch (Exception e)
            {
                // A single catch covers AldaZoException too, so unlike ChargeTheCard the message
                // here never includes ShortDescription.
                if (e.InnerException != null)
                    ccTran.ResponseMessage = e.InnerException.Message;
                else
                    ccTran.ResponseMessage = e.Message;
                ccTran.Status = CCStatus.PENDING;
            }
            return ccTran;
        }

        /// <summary>
        /// Posts data as JSON and returns the body text whatever the HTTP status, writing that
        /// status to statusCode. Callers throw only on an empty body, so a non-2xx reply that has a
        /// body still goes on to LoadTemplate.
        /// </summary>
        public string MakeRequest(string url, ref HttpStatusCode statusCode, object data = null)
        {
            HttpClient clien = new HttpClient();
            // These are process-wide ServicePointManager settings, applied on every call, so TLS
            // 1.2 is forced for all later connections in the process.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            HttpResponseMessage httpResponse = null;
            // .Result blocks the calling thread for up to five minutes. A timeout surfaces as an
            // exception, which each caller's catch turns into a message.
            clien.Timeout = TimeSpan.FromMinutes(5);
            clien.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Newtonsoft serializes public properties under their own names, so the lowercase
            // property names of the request classes are the wire field names. The anonymous object
            // from QueryTransactionStatus likewise becomes data and country.
            string json = JsonConvert.SerializeObject(data);
            // Callers must pass data. With null, no request is sent.
            if (data != null)
                httpResponse = clien.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json")).Result;
            
            statusCode = httpResponse.StatusCode;
            return httpResponse.Content.ReadAsStringAsync().Result;
        }

        #region Helpers
     
        /// <summary>
        /// Overwrites the message and TransactionID before branching, so declines and errors also
        /// record the returned reference.
        /// </summary>
        private void ParseResponse(string responseCode, string responseMessage, string responseTransRef, ref CCTransactionUpdateData data, AuthModel authModel = AuthModel.NONE, string tranID = null, string responseHtml = null, string authUrl = null)
        {
            data.ResponseMessage = responseCode + " - " + responseMessage; //merge all the response
            data.TransactionID = responseTransRef;
            // The code is upper-cased, so "rr" matches "RR". A null responseCode throws here, and
            // the callers' catch blocks then mark the transaction PENDING.
            switch (responseCode.ToUpper())
            {
                case "0": //Approved, account credited and INSTANT Reference/Receipt/Approval Code returned - 00 or 0 or U18 or U06
                case "00":
                    data.Status = CCStatus.APPROVED;
                    data.ResponseMessage += "; Trans Ref: " + responseTransRef;
                    break;
                // A bare "-" counts as approved only when the message is "approved" in any case.
                // The message is then rewritten to start with "0 - ": "- - Approved" becomes "0 -
                // Approved; Trans Ref: X".
                case "-":
                    if (responseMessage.ToUpper() == "APPROVED")
                    {
                        data.Status = CCStatus.APPROVED;
                        data.ResponseMessage = "0 - " + responseMessage + "; Trans Ref: " + responseTransRef;
                    } 
                    else
                        data.Status = CCStatus.ERROR;
                    break;
                case "1": //Do not honour - 2 : 96 : 116 : 5 : 0-M : 0-Y: F-N: F-S: N-E: 
                case "2":
                case "5":
                case "0-M":
                case "0-Y":
                case "F-N":
                case "F-S":
                case "N-E":
                    data.Status = CCStatus.DECLINED;
                    break;

                // A plain RR is ERROR when the message contains any of the four markers, in any
                // case, and DECLINED otherwise. For example, "Invalid_Signature" gives ERROR and
                // "Card expired" gives DECLINED.
                case "RR":
                    if (responseMessage.ToUpper().IndexOf("FAILURE") > -1 || responseMessage.ToUpper().IndexOf("INVALID_REQUEST") > -1 || responseMessage.ToUpper().IndexOf("INVALID_SIGNATURE") > -1 || responseMessage.ToUpper().IndexOf("INVALID_DIRECTORY") > -1)
                    {
                        data.Status = CCStatus.ERROR;
                    }
                    else
                        data.Status = CCStatus.DECLINED;
                    break;
                case "RR-null":
                case "RR-R401":
                case "RR-RR":
                    //InvalidPaymentDetails
                    data.Status = CCStatus.DECLINED;
                    break;

                case "R0": //Gateway Error
                case "R9":
                case "RR-12":
                case "RR-96":
                case "RR-R3":
                    data.Status = CCStatus.ERROR;
                    break;
                // A "02" needs a follow-up step. The redirect branch wins when both responsehtml
                // and authurl are present; it stores authurl, not the HTML. Otherwise PIN or BVN
                // stores its reference. If none applies, the status is PENDING with no callback
                // set.
                case "02":
                    if (authModel != AuthModel.NONE)
                    {
                        data.Status = CCStatus.PENDING;
                        if (!string.IsNullOrEmpty(responseHtml) && !string.IsNullOrEmpty(authUrl))
                        {
                            data.CallbackResponseContentType = "html";
                            data.CallbackResponse = authUrl;
                        }
                        else if (authModel == AuthModel.PIN && !string.IsNullOrEmpty(tranID))
                        { 
                            data.CallbackResponseContentType = "otptranid";
                            data.CallbackResponse = tranID;
                        }
                        else if (authModel == AuthModel.BVN && !string.IsNullOrEmpty(tranID))
                        {
                            data.CallbackResponseContentType = "bvntranid";
                            data.CallbackResponse = tranID;
                        }
                    } 
                    else 
                        data.Status = CCStatus.ERROR;
                    break; //OTP REQUEST:Enter ATM Card 4 digit PIN Or Enter OTP sent to your phone or email
                case "3": //PENDING
                    data.Status = CCStatus.PENDING;
                    break;
                // Any code not listed, including an empty string, is ERROR.
                default:
                    data.Status = CCStatus.ERROR;
                    break;
            }
        }

        /// <summary>
        /// A reply containing "error" anywhere, in any case, is parsed only into ErrorTemplate; any
        /// other type gets a blank template whose status is null, which is the signal callers test.
        /// "internal server error" blanks even ErrorTemplate. A success reply with "error" inside a
        /// message value is therefore blanked too.
        /// </summary>
        public static T LoadTemplate<T>(string response) where T : new()
        {
            T template = new T();
            if ((response.ToLower().IndexOf("error") > -1 && template.GetType() != typeof(ErrorTemplate)) || response.ToLower().IndexOf("internal server error") > -1)
                return template;

            // Fields are matched by DataMember name, so the properties must match the reply keys
            // exactly. Malformed JSON throws, and each caller's catch handles it.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(response));
            template = (T)serializer.ReadObject(stream);
            return template;
        }

        /// <summary>
        /// With hashing, the 16-byte MD5 of the key becomes a two-key 3DES key. ECB with PKCS7 pads
        /// to 8-byte blocks: a 5-byte value becomes one block, or 12 base64 characters, and an
        /// empty string becomes a full padding block, so it is still non-empty. Without hashing,
        /// the key must be 16 or 24 bytes, or the Key setter throws. A null input throws.
        /// </summary>
        public static string TripleDESEncrypt(string toEncrypt, string key, bool useHashing = true)
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            if (useHashing)
            {
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                keyArray = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                md5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Mirrors TripleDESEncrypt: the same MD5 key derivation, ECB mode and PKCS7 padding, so
        /// only output made with the same key and hashing flag decodes.
        /// </summary>
        public static string TripleDESDecrypt(string cipherString, string key, bool useHashing = true)
        {
            byte[] keyArray;
            byte[] toDecryptArray = Convert.FromBase64String(cipherString);

            if (useHashing)
            {
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                keyArray = md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                md5.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            }

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
            tdes.Clear();
            return UTF8Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// The shape of the resp JSON that PostProcess reads; of its fields, only responsecode,
        /// responsemessage and merchtransactionreference are used.
        /// </summary>
        [DataContract]
        public class VBVResponseTemplate
        {
            [DataMember]
            public String batchno { get; set; }
            [DataMember]
            public String merchtransactionreference { get; set; }
            [DataMember]
            public String orderinfo { get; set; }
            [DataMember]
            public String receiptno { get; set; }
            [DataMember]
            public String transactionno { get; set; }
            [DataMember]
            public String responsecode { get; set; }
            [DataMember]
            public String responsemessage { get; set; }
            [DataMember]
            public String responsehtml { get; set; }
        }

        /// <summary>
        /// The reply to charge and validate calls: status at the top level, with codes and
        /// follow-up data nested under data.
        /// </summary>
        [DataContract]
        private class ResponseTemplate
        {
            [DataMember]
            public ResponseDataClass data { get; set; }
            [DataMember]
            public String status { get; set; }
        }

        /// <summary>
        /// The status-query reply; its data keeps both charge-style and VBV-style fields.
        /// </summary>
        [DataContract]
        private class StatusQueryTemplate
        {
            [DataMember]
            public StatusQueryDataClass data { get; set; }
            [DataMember]
            public String status { get; set; }
        }

        [DataContract]
        private class TokenizeTemplate
        {
            [DataMember]
            public TokenizeDataClass data { get; set; }
            [DataMember]
            public String status { get; set; }
        }

        /// <summary>
        /// Used for both the preauthorize and the refund replies, since both carry
        /// transactionreference and authorizeId.
        /// </summary>
        [DataContract]
        private class PreauthorizeAndRefundTemplate
        {
            [DataMember]
            public PreauthorizeDataClass data { get; set; }
            [DataMember]
            public String status { get; set; }
        }

        /// <summary>
        /// Here data is a plain string holding the gateway's error text, not a nested object as in
        /// the other templates.
        /// </summary>
        [DataContract]
        private class ErrorTemplate
        {
            [DataMember]
            public String data { get; set; }

            [DataMember]
            public String status { get; set; }
        }

        [DataContract]
        public class ResponseDataClass
        {
            [DataMember]
            public String authurl { get; set; }
            [DataMember]
            public String responsecode { get; set; }
            [DataMember]
            public String avsresponsemessage { get; set; }
            [DataMember]
            public String avsresponsecode { get; set; }
            [DataMember]
            public String responsemessage { get; set; }
            [DataMember]
            public String otptransactionidentifier { get; set; }
            [DataMember]
            public String transactionreference { get; set; }
            [DataMember]
            public String responsehtml { get; set; }
            [DataMember]
            public String responsetoken { get; set; }
        }

        
        [DataContract]
        public class StatusQueryDataClass
        {
            [DataMember]
            public string responsetoken { get; set; }
            [DataMember]
            public string responsecode { get; set; }
            [DataMember]
            public string responsemessage { get; set; }
            [DataMember]
            public string transactionreference { get; set; }
            [DataMember]
            public string otptransactionidentifier { get; set; }
            [DataMember]
            public string responsehtml { get; set; }

            [DataMember]
            public string batchno { get; set; }
            [DataMember]
            public string merchtransactionreference { get; set; }
            [DataMember]
            public string orderinfo { get; set; }
            [DataMember]
            public string receiptno { get; set; }
            [DataMember]
            public string transactionno { get; set; }
      
        }

        /// <summary>
        /// The token read from the tokenize reply; RefundTheCard needs responsetoken to be
        /// non-empty to continue.
        /// </summary>
        [DataContract]
        public class TokenizeDataClass
        {
            [DataMember]
            public string responsecode { get; set; }
            [DataMember]
            public string responsemessage { get; set; }
            [DataMember]
            public string otptransactionidentifier { get; set; }
            [DataMember]
            public string transactionreference { get; set; }
            [DataMember]
            public string responsehtml { get; set; }
            [DataMember]
            public string responsetoken { get; set; }
          
        }

        /// <summary>
        /// authorizeId is camel-cased, unlike its siblings, and the serializer matches it exactly.
        /// </summary>
        [DataContract]
        public class PreauthorizeDataClass
        {
            [DataMember]
            public string responsecode { get; set; }
            [DataMember]
            public string authorizeId { get; set; }
            [DataMember]
            public string responsemessage { get; set; }
            [DataMember]
            public string otptransactionidentifier { get; set; }
            [DataMember]
            public string transactionreference { get; set; }
            [DataMember]
            public string responsehtml { get; set; }
            [DataMember]
            public string responsetoken { get; set; }

        }

        //User data for charge
        public class Card
        {
            //card data
            public Card(string cardNumber, string expiryMonth, string expiryYear, string cvv)
            {
                // The short form leaves PIN and BVN null; request classes treat null and empty
                // alike for those fields.
                this.CardNumber = cardNumber;
                this.ExpiryMonth = expiryMonth;
                this.ExpiryYear = expiryYear;
                this.CVV = cvv;
            }
            public Card(string cardNumber, string expiryMonth, string expiryYear, string cvv, string pin, string bvn)
            {
                this.CardNumber = cardNumber;
                this.ExpiryMonth = expiryMonth;
                this.ExpiryYear = expiryYear;
                this.CVV = cvv;
                this.PIN = pin;
                this.BVN = bvn;
            }
            public string CardNumber { get; set; }
            public string ExpiryMonth { get; set; }
            public string ExpiryYear { get; set; }
            /// <summary>
            /// No constructor sets this, so ChargeCard sends cardtype as an empty string unless a
            /// caller assigns it.
            /// </summary>
            public string CardType { get; set; }
            public string PIN { get; set; }
            public string BVN { get; set; }
            public string CVV { get; set; }
        }
     
        /// <summary>
        /// Every field except merchantid is encrypted with the API key. pin, bvn and cardtype are
        /// sent as plain "" when empty, while other empty inputs, such as responseurl or country,
        /// still encrypt to a 12-character block.
        /// </summary>
        public class ChargeCard
        {
            public ChargeCard(Card card, string amount, string custid, string currency, string authmodel, string narration, string responseurl, string country, string merchantid, string apikey)
            {
                this.amount = TripleDESEncrypt(amount, apikey, true);
                this.custid = TripleDESEncrypt(custid, apikey, true);
                this.currency = TripleDESEncrypt(currency, apikey, true);
                this.authmodel = TripleDESEncrypt(authmodel, apikey, true);
                this.narration = TripleDESEncrypt(narration, apikey, true);
                this.responseurl = TripleDESEncrypt(responseurl, apikey, true);

                this.cardno = TripleDESEncrypt(card.CardNumber, apikey, true);
                this.cardtype = String.IsNullOrEmpty(card.CardType) ? "" : TripleDESEncrypt(card.CardType, apikey, true);
                this.cvv = TripleDESEncrypt(card.CVV, apikey, true);
                this.country = TripleDESEncrypt(country, apikey, true);
                this.expiryyear = TripleDESEncrypt(card.ExpiryYear, apikey, true);
                this.expirymonth = TripleDESEncrypt(card.ExpiryMonth, apikey, true);
                this.pin = String.IsNullOrEmpty(card.PIN) ? "" : TripleDESEncrypt(card.PIN, apikey, true);
                this.bvn = String.IsNullOrEmpty(card.BVN) ? "" : TripleDESEncrypt(card.BVN, apikey, true);
                this.merchantid = merchantid;
            }

            public string amount { get; set; }
            public string custid { get; set; }
            public string currency { get; set; }
            public string authmodel { get; set; }
            public string narration { get; set; }
            public string responseurl { get; set; }
            public string cardno { get; set; }
            public string cardtype { get; set; }
            public string cvv { get; set; }
            public string country { get; set; }
            public string expiryyear { get; set; }
            public string expirymonth { get; set; }
            public string pin { get; set; }
            public string bvn { get; set; }
            public string merchantid { get; set; }
        }

        /// <summary>
        /// Only the tokenize check needs the card plus authmodel; bvn is encrypted even when empty.
        /// </summary>
        public class TokenizeCharge
        {
            public TokenizeCharge(Card card, string authmodel, string validateoption, string bvn, string merchantid, string apikey)
            {
                this.cardno = TripleDESEncrypt(card.CardNumber, apikey, true);
                this.cvv = TripleDESEncrypt(card.CVV, apikey, true);
                this.expirymonth = TripleDESEncrypt(card.ExpiryMonth, apikey, true);
                this.expiryyear = TripleDESEncrypt(card.ExpiryYear, apikey, true);
                this.authmodel = TripleDESEncrypt(authmodel, apikey, true);
                this.bvn = TripleDESEncrypt(bvn, apikey, true);

                this.merchantid = merchantid;
            }

            public string cardno { get; set; }
            public string cvv { get; set; }
            public string expirymonth { get; set; }
            public string expiryyear { get; set; }
            public string authmodel { get; set; }
            public string validateoption { get; set; }
            public string bvn { get; set; }
            public string merchantid { get; set; }
        }

        /// <summary>
        /// Carries the amount and the encrypted token from the tokenize step; RefundTheCard sends
        /// it before CardRefund.
        /// </summary>
        public class PreAuthorizeCard
        {
            public PreAuthorizeCard(string amount, string currency, string country, string chargetoken, string merchantid, string apikey)
            {
                this.amount = TripleDESEncrypt(amount, apikey, true);
                this.currency = TripleDESEncrypt(currency, apikey, true);
                this.country = TripleDESEncrypt(country, apikey, true);
                this.chargetoken = TripleDESEncrypt(chargetoken, apikey, true);

                this.merchantid = merchantid;
            }

            public string amount { get; set; }
            public string currency { get; set; }
            public string country { get; set; }
            public string chargetoken { get; set; }

            public string merchantid { get; set; }
        }

        /// <summary>
        /// The OTP step keyed by the reference from an earlier "02" reply; cardtype is encrypted
        /// even when empty.
        /// </summary>
        public class ValidateCardCharge
        {
            public ValidateCardCharge(string otptransactionidentifier, string otp, string cardtype, string merchantid, string apikey)
            {
                this.otptransactionidentifier = TripleDESEncrypt(otptransactionidentifier, apikey, true);
                this.otp = TripleDESEncrypt(otp, apikey, true);
                this.cardtype = TripleDESEncrypt(cardtype, apikey, true);

                this.merchantid = merchantid;
            }

            public string otptransactionidentifier { get; set; }
            public string otp { get; set; }
            public string cardtype { get; set; }
            public string merchantid { get; set; }
        }

        /// <summary>
        /// Refers back to the preauthorization by its reference and authorize ID; amount and
        /// currency are repeated and encrypted again.
        /// </summary>
        public class CardRefund
        {
            public CardRefund(string trxreference, string trxauthorizeid, string amount, string currency, string country, string merchantid, string apikey)
            {
                this.trxreference = TripleDESEncrypt(trxreference, apikey, true);
                this.trxauthorizeid = TripleDESEncrypt(trxauthorizeid, apikey, true);
                this.amount = TripleDESEncrypt(amount, apikey, true);

                this.currency = TripleDESEncrypt(currency, apikey, true);
                this.country = TripleDESEncrypt(country, apikey, true);
                this.merchantid = merchantid;
            }

            public string trxreference { get; set; }
            public string trxauthorizeid { get; set; }
            public string amount { get; set; }
            public string currency { get; set; }
            public string country { get; set; }
            public string merchantid { get; set; }
        }
        #endregion
    }
}
