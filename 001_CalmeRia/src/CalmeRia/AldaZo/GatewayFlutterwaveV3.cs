/*
 * Connects the DirectGateway handler contract to a card payment gateway's JSON API. It builds
 * charge requests from the user's card data, sends them, and maps each reply onto a
 * CCTransactionUpdateData status. ChargeTheCard, QueryTransactionStatus and PostProcess each read
 * secret_key, public_key and encryption_key from the gateway's DataProperties. Each one calls
 * MakeRequest for HTTP, then LoadTemplate, then ParseResponse or ParseErrorResponse. Charges go
 * out Triple-DES encrypted inside a {"client": ...} envelope, status queries go as a bodiless GET,
 * and OTP validation goes as plain JSON. A pending charge that needs an OTP hands back its
 * flw_ref, which PostProcess later sends with the OTP; without one, PostProcess runs a status
 * query instead.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Melmelor.CCGateway.API;
using AldaZo;
using Melmelor.Utilities;
using Newtonsoft.Json;
using System.Linq;
using System.Security;
using System.Threading;

namespace CalmeRia.AldaZo
{
    public class GatewayFlutterwaveV3 : DirectGateway
    {
        #region CCGatewayHandlerInfo Override
        public override string MakeOrderID(string PNRNumber)
        {
            // Appends the local date and time to the PNR, so "ABC123" becomes "ABC123-" plus eight
            // date digits, a dash and six time digits. Two calls for the same PNR within the same
            // second yield the same ID.
            return PNRNumber + DateTime.Now.ToString("-yyyyMMdd-HHmmss");
        }

        public override bool CanAutoRefund { get { return false; } }

        public override bool CanQueryTransaction { get { return true; } }

        // The charge sends the card only, no billing address.
        public override List<Tuple<string, string>> RequiredBillingFields
        {
            // A fresh empty list is built on every read, so callers may add to it without
            // affecting later reads.
            get { return new List<Tuple<string, string>>(); }
        }

        public override string GetOrderID(NameValueCollection dataFieldsIn1, NameValueCollection dataFieldsIn2)
        {
            // Lookup order is "oid" in the first collection, then "oid" in the second, then
            // "orderid" in the second. The method returns null or empty when none is set.
            string orderID = dataFieldsIn1.Get("oid");
            if (string.IsNullOrEmpty(orderID))
                orderID = dataFieldsIn2.Get("oid");
            if (string.IsNullOrEmpty(orderID))
                orderID = dataFieldsIn2.Get("orderid");
            return orderID;
        }

        public override List<CardChannel> PaymentCardChannels
        {
            get
            {
                List<CardChannel> cardChannels = new List<CardChannel>();
                List<CardOption> cardOptions = null;

                cardOptions = new List<CardOption>();

                // One channel offers three options: MasterCard and Visa as credit cards, and Verve
                // as an ATM card. Of the three, only Verve passes true as the third argument.
                cardOptions.Add(new CardOption(CardType.CreditCard.ToString(), CardName.MasterCard.ToString(), false, CardName.MasterCard.ToString()));
                cardOptions.Add(new CardOption(CardType.CreditCard.ToString(), CardName.Visa.ToString(), false, CardName.Visa.ToString()));
                cardOptions.Add(new CardOption(CardType.ATM.ToString(), CardName.Verve.ToString(), true, CardName.Verve.ToString()));

                cardChannels.Add(new CardChannel("Credit Card", "CreditCard", cardOptions, true, false, true, true, false));
                return cardChannels;
            }
        }
        #endregion

        #region CCGatewayHandler Overrides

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
            // The result starts as ERROR, so any path that returns before a reply is parsed
            // reports ERROR rather than a default status.
            CCTransactionUpdateData data = new CCTransactionUpdateData()
            {
                OrderID = orderID,
                ResponseMessage = "ERROR",
                Status = CCStatus.ERROR,

            };

            // This runs outside the try block. A duplicate property name makes ToDictionary throw,
            // and a missing key makes the indexer throw KeyNotFoundException, and either exception
            // reaches the caller.
            Dictionary<string, string> gwDataProperties = gwInfo.DataProperties.ToDictionary(P => P.Name, P => P.Value);
            string secret_key = gwDataProperties["secret_key"];
            string public_key = gwDataProperties["public_key"];
            string encryption_key = gwDataProperties["encryption_key"];

            // The PIN is copied into the card and BVN is left empty; ChargeCard switches its
            // authorization mode to "pin" when the PIN is non-empty.
            var ccdata = new Card(ccData.CardNumber, ccData.ExpMonth.ToString(), ccData.ExpYear.ToString(), ccData.CVVNumber, ccData.PinNumber, "");

            ChargeCard charge = null;

            string responseStr;
            string T_REFURL = "";
            // Dictionary.Add throws if formFields already holds "responseUrl". The same empty
            // value is sent as the charge's redirect_url.
            formFields.Add("responseUrl", T_REFURL);
            // decimal.ToString uses the current culture, so 1500.5 is sent as "1500.5" only where
            // the decimal separator is a dot.
            charge = new ChargeCard(ccdata, chargeAmount.ToString(), currencyCode, orderID, T_REFURL, ccData, public_key);
            HttpStatusCode httpStatusCode;
            ResponseTemplate response;

            try
            {
                httpStatusCode = HttpStatusCode.OK;
                // A non-null body with the default doEncryption of true means the charge is POSTed
                // as the encrypted envelope.
                responseStr = MakeRequest(gwInfo.ServerURL, ref httpStatusCode, secret_key, encryption_key, public_key, charge);
                if (string.IsNullOrEmpty(responseStr))
                    throw new AldaZoException("Gateway Error (CC-CHG-FLTW-02)", "HTTP status code " + httpStatusCode.ToString());

                // LoadTemplate returns an empty ResponseTemplate for any body containing "error",
                // so status is empty and the error template is tried next.
                response = LoadTemplate<ResponseTemplate>(responseStr);
                // With no status, the result stays ERROR unless ParseErrorResponse finds one of
                // its decline phrases and switches it to DECLINED.
                if (string.IsNullOrEmpty(response.status))
                {
                    var errTemplate = LoadTemplate<ErrorTemplate>(responseStr);
                    if (!string.IsNullOrEmpty(errTemplate.message))
                        ParseErrorResponse(errTemplate.message, ref data);

                    return data;
                }

                ParseResponse(response, ref data);
            }
            catch (AldaZoException zwccEx)
            {
                // Gateway-level failures such as an empty body mark the charge PENDING rather than
                // ERROR, leaving its outcome to a later status query.
                data.ResponseMessage = zwccEx.Message + ": " + zwccEx.ShortDescription;
                data.Status = CCStatus.PENDING;
            }
            catch (Exception ex)
            {
                // Blocking on .Result wraps failures in an AggregateException, so the inner
                // exception, for example an HttpRequestException or a timeout's
                // TaskCanceledException, usually holds the useful message.
                if (ex.InnerException != null)
                    data.ResponseMessage = ex.InnerException.Message;
                else
                    data.ResponseMessage = ex.Message;

                data.Status = CCStatus.PENDING;
            }

            return data;
        }

        public override CCTransactionUpdateData RefundTheCard(string pnrNumber, string orderID, bool isNewOrderID, decimal refundAmount, string currencyCode, CCUserData ccData, ref string ccGatewayTransactionID, GatewayInfo gwInfo, ESystemType systemType, string refundTransactionID, string refundOrderID)
        {
            CCTransactionUpdateData data = new CCTransactionUpdateData();
           
            return data;
        }

        /// <summary>
        /// Always returns true; the query's outcome is carried only in updData's Status,
        /// ResponseMessage and TransactionID.
        /// </summary>
        public override bool QueryTransactionStatus(ref CCTransactionUpdateData updData, GatewayInfo gwInfo, ESystemType systemType, decimal ChargeAmount = 0)
        {
            Dictionary<string, string> gatewayDataProperties = gwInfo.DataProperties.ToDictionary(P => P.Name, P => P.Value);
            string public_key = gatewayDataProperties["public_key"];
            string encryption_key = gatewayDataProperties["encryption_key"];
            string secret_key = gatewayDataProperties["secret_key"];
            try
            {
                // StatusQueryServer is a format string whose {0} receives the gateway transaction
                // ID, so an empty TransactionID produces a URL with that slot blank.
                string server = string.Format(gwInfo.StatusQueryServer, updData.TransactionID);
                HttpStatusCode httpStatusCode = HttpStatusCode.OK;
                // A null body makes MakeRequest send a GET with no content.
                string responseStr = MakeRequest(server, ref httpStatusCode, secret_key, encryption_key, public_key, null, false);
                if (string.IsNullOrEmpty(responseStr))
                    throw new AldaZoException("Gateway Error (CC-QRY-FLTW-06)", "HTTP status code " + httpStatusCode.ToString());

                ResponseTemplate response = LoadTemplate<ResponseTemplate>(responseStr);
                if (string.IsNullOrEmpty(response.status))
                {
                    var errTemplate = LoadTemplate<ErrorTemplate>(responseStr);
                    if (!string.IsNullOrEmpty(errTemplate.message))
                        ParseErrorResponse(errTemplate.message, ref updData);

                    // The error path still returns true, leaving updData's status as it was unless
                    // a decline phrase matched.
                    return true;
                }

                ParseResponse(response, ref updData);
            }
            catch (AldaZoException zwccEx)
            {
                updData.ResponseMessage = zwccEx.Message + ": " + zwccEx.ShortDescription;
                updData.Status = CCStatus.PENDING;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    updData.ResponseMessage = ex.InnerException.Message;
                else
                    updData.ResponseMessage = ex.Message;

                updData.Status = CCStatus.PENDING;
            }

            return true;
        }

        /// <summary>
        /// Handles the return from the gateway step: an OTP submission is validated, and anything
        /// else is resolved by a status query on the session's transaction ID.
        /// </summary>
        public override CCTransactionUpdateData PostProcess(Dictionary<string, string> formFieldsOut, string sessionCCTransactionRefNum, string sessionCCGatewayTransactionID, NameValueCollection queryFieldsIn, NameValueCollection formFieldsIn, GatewayInfo gatewayData, ESystemType systemType, string encryptedResponse)
        {
            CCTransactionUpdateData data = new CCTransactionUpdateData()
            {
                ResponseMessage = "ERROR",
                Status = CCStatus.ERROR,

            };

            // The form's "orderid" takes precedence over the query string's "oid"; if neither is
            // set, OrderID stays null.
            if (!string.IsNullOrEmpty(formFieldsIn["orderid"]))
                data.OrderID = formFieldsIn["orderid"];
            else if (!string.IsNullOrEmpty(queryFieldsIn["oid"]))
                data.OrderID = queryFieldsIn["oid"];

            if (!string.IsNullOrEmpty(queryFieldsIn["transrefnum"]))
                data.CCTransactionRefNum = queryFieldsIn["transrefnum"].Base64ForUrlDecode();

            // Seeding TransactionID from the session gives the fallback status query an ID to
            // place into StatusQueryServer.
            if (!string.IsNullOrEmpty(sessionCCGatewayTransactionID))
                data.TransactionID = sessionCCGatewayTransactionID;

            string otptranid = "";
            if (!string.IsNullOrEmpty(formFieldsIn["otptranid"]))
                otptranid = formFieldsIn["otptranid"];

            // A non-empty otptranid is the flw_ref that ParseResponse handed out with content type
            // "otptranid" for a pending PIN or VBVSECURECODE charge.
            if (otptranid != "")
            {
                string otp = "";
                if (!string.IsNullOrEmpty(formFieldsIn["otp"]))
                    otp = formFieldsIn["otp"];

                // Key lookups happen only on the OTP path and sit outside the try block, so a
                // missing key throws to the caller.
                Dictionary<string, string> gatewayDataProperties = gatewayData.DataProperties.ToDictionary(P => P.Name, P => P.Value);
                string public_key = gatewayDataProperties["public_key"];
                string encryption_key = gatewayDataProperties["encryption_key"];
                string secret_key = gatewayDataProperties["secret_key"];
                string server = gatewayData.VerificationServer;

                ValidateCardCharge validate = new ValidateCardCharge(otptranid, otp, "card");

                try
                {
                    HttpStatusCode httpStatusCode = HttpStatusCode.OK;
                    // Validation is POSTed as plain JSON to VerificationServer, not encrypted.
                    string responseStr = MakeRequest(server, ref httpStatusCode, secret_key, encryption_key, public_key, validate, false);
                    if (string.IsNullOrEmpty(responseStr))
                        throw new AldaZoException("Gateway Error (CC-VAL-FLTW-07)", "HTTP status code " + httpStatusCode.ToString());

                    ResponseTemplate response = LoadTemplate<ResponseTemplate>(responseStr);
                    if (string.IsNullOrEmpty(response.status))
                    {
                        var errTemplate = LoadTemplate<ErrorTemplate>(responseStr);
                        if (!string.IsNullOrEmpty(errTemplate.message))
                            ParseErrorResponse(errTemplate.message, ref data);
                        else
                            data.ResponseMessage = errTemplate.message;

                        return data;
                    }

                    ParseResponse(response, ref data);
                }
                catch (Exception ex)
                {
                    // This single catch also takes AldaZoException, so only its Message, without
                    // ShortDescription, reaches ResponseMessage.
                    if (ex.InnerException != null)
                        data.ResponseMessage = ex.InnerException.Message;
                    else
                        data.ResponseMessage = ex.Message;

                    data.Status = CCStatus.PENDING;
                }
            }
            else
                QueryTransactionStatus(ref data, gatewayData, systemType);

            return data;
        }
        #endregion

        #region Making Requests

        /// <summary>
        /// Sends one request with a new HttpClient and blocks on .Result. A null body sends a GET;
        /// otherwise the body is POSTed as plain JSON or as the encrypted envelope. The HTTP status
        /// is returned through statusCode and the body is returned whatever the status, so non-2xx
        /// replies still reach the parsers.
        /// </summary>
        public string MakeRequest(string url, ref HttpStatusCode statusCode, string secretKey, string encryptionKey, string publicKey, object data = null, bool doEncryption = true)
        {
            var client = new HttpClient();
            // ServicePointManager settings are static, so these lines change the defaults for
            // every connection in the process that relies on them.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls12;

            // A five-minute timeout; when it expires, .Result throws an AggregateException that
            // the callers' catch blocks turn into PENDING.
            client.Timeout = TimeSpan.FromMinutes(5);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Bearer Authorization Header
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", secretKey);
            HttpResponseMessage resp;

            if (data != null)
            {
                // Should Encryption be done?
                // Encrypted Requests:
                // Charge
                // Validate Charge

                // Decrypted Requests:
                // Status Query

                string source = JsonConvert.SerializeObject(data);
                string question = source;
                if (doEncryption)
                {
                    // The key's raw UTF-8 bytes are used without hashing, so encryption_key must
                    // encode to 16 or 24 bytes or setting the Triple-DES key throws.
                    string encryptedData = TripleDESEncrypt(source, encryptionKey, false);
                    // Base64 contains no quotes or backslashes, so this concatenation stays valid
                    // JSON; the JObject it parses to is written back out by ToString as indented
                    // JSON.
                    object encryptedObject = JsonConvert.DeserializeObject("{ \"client\": \"" + encryptedData + "\" }");
                    resp = client.PostAsync(url, new StringContent(encryptedObject.ToString(), Encoding.UTF8, "application/json")).Result;
                }
                else
                {
                    HttpContent content = new StringContent(question, Encoding.UTF8, "application/json");
                    resp = client.PostAsync(url, content).Result;
                }
            }
            else
            {
                // A GET is used only for the status query, which passes a null body.
                resp = client.GetAsync(url).Result;
            }

            statusCode = resp.StatusCode;
            return resp.Content.ReadAsStringAsync().Result.ToString();
        }
        #endregion

        #region Response Parsing Methods
        /// <summary>
        /// An empty message leaves data untouched. Otherwise the message is stored, and a
        /// case-sensitive substring match on any of the three phrases sets DECLINED; without a
        /// match the status stays as the caller left it.
        /// </summary>
        private void ParseErrorResponse(string responseMessage, ref CCTransactionUpdateData data)
        {
            if (!string.IsNullOrEmpty(responseMessage))
            {
                data.ResponseMessage = responseMessage;
                // "declined";
                if (data.ResponseMessage.Contains("Insufficient Funds") || data.ResponseMessage.Contains("Do Not Honour") || data.ResponseMessage.Contains("Incorrect PIN"))
                    data.Status = CCStatus.DECLINED;
            }
        }

        /// <summary>
        /// Works in two stages: the top-level message and meta decide what extra input the user
        /// must supply, and the data block, if present, decides the status and transaction details.
        /// </summary>
        private void ParseResponse(ResponseTemplate response, ref CCTransactionUpdateData data)
        {
            data.ResponseMessage = response.message;
            // Exact match only. For the pin and avs_noauth cases the status is not changed here,
            // so a reply without a data block leaves the caller's status, ERROR for a new charge,
            // alongside the content type naming the missing input.
            if (response.message == "Charge authorization data required")
            {
                if (response.meta != null)
                {
                    if (response.meta.authorization.mode == "pin")
                    {
                        data.ResponseMessage = "Your card's pin number is required.";
                        data.CallbackResponseContentType = "pin_required";
                    }
                    else if (response.meta.authorization.mode == "avs_noauth")
                    {
                        data.ResponseMessage = "Your address information is required.";
                        data.CallbackResponseContentType = "address_required";
                    }
                }
            }

            //---------Payment Info------------
            if (response.data == null)
                return;

            // The processor_response overwrites any message set above, and it is the text the
            // decline match in the default branch tests.
            data.ResponseMessage = response.data.processor_response;
            data.TransactionID = response.data.id;

            switch (response.data.status)
            {
                case "successful":
                    data.Status = CCStatus.APPROVED;
                    // For example, an approval becomes the processor text followed by "; Trans
                    // Ref: " and the order ID sent as tx_ref.
                    data.ResponseMessage += "; Trans Ref: " + response.data.tx_ref;

                    if (response.data.card != null)
                    {
                        // Four leading digits are taken from the six-digit prefix; the length
                        // check means only prefixes of at least four characters are cut.
                        if (response.data.card.first_6digits.Length > 3) data.CCFirstFour = response.data.card.first_6digits.Substring(0, 4);
                        data.CCLastFour = response.data.card.last_4digits;
                    }
                    // AmountPaid stays 0 unless the reply carries a non-empty charged_amount and
                    // the amount field parses as a decimal in the current culture.
                    decimal amount_paid;
                    amount_paid = default(decimal);
                    if (!string.IsNullOrEmpty(response.data.charged_amount))
                        decimal.TryParse(response.data.amount, out amount_paid);
                    data.AmountPaid = amount_paid;

                    break;

                case "pending":
                    data.Status = CCStatus.PENDING;
                    if (response.meta != null)
                    {
                        // A redirect takes precedence: the content type becomes "html" and
                        // CallbackResponse holds the redirect URL.
                        if (response.meta.authorization.mode == "redirect")
                        {
                            data.CallbackResponseContentType = "html";
                            data.CallbackResponse = response.meta.authorization.redirect;
                        }
                    }
                    // Applies only when no redirect was set. auth_model is compared
                    // case-sensitively to the enum names "PIN" and "VBVSECURECODE", and the
                    // flw_ref returned here is the otptranid that PostProcess later validates.
                    if (data.CallbackResponseContentType == null && (response.data.auth_model == AuthModel.PIN.ToString() || response.data.auth_model == AuthModel.VBVSECURECODE.ToString()))
                    {
                        data.CallbackResponseContentType = "otptranid";
                        data.CallbackResponse = response.data.flw_ref;
                    }
                    break;

                default:

                    // Any other data status is matched by the exact processor_response text; these
                    // four strings give DECLINED, and everything else gives ERROR.
                    switch (data.ResponseMessage)
                    {
                        case "Function-Not-Permitted-to-Cardholder":
                        case "Restricted-Card,Retain-Card":
                        case "Invalid_Transaction":
                        case "Function-Not-Permitted-to-Terminal":

                            data.Status = CCStatus.DECLINED;
                            break;

                        default:
                            data.Status = CCStatus.ERROR;
                            break;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Only the names matter here: they are turned into strings with ToString and compared with
        /// the reply's auth_model.
        /// </summary>
        protected enum AuthModel
        {
            NONE,
            NOAUTH,
            VBVSECURECODE,
            PIN,
            BVN
        }

        /// <summary>
        /// With hashing, the key's MD5 digest gives a 16-byte two-key Triple-DES key; without it,
        /// the key's UTF-8 bytes must be 16 or 24 long. PKCS7 pads to whole 8-byte blocks, so 20
        /// plaintext bytes become 24 cipher bytes and 32 Base64 characters.
        /// </summary>
        public static string TripleDESEncrypt(string toEncrypt, string key, bool useHashing = true)
        {
            byte[] keyArray;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);

            // if hashing was used get the hash code with regards to your key
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
            {
                // if hashing was not implemented get the byte code of the key
                keyArray = Encoding.UTF8.GetBytes(key);
            }

            // set the secret key for the tripleDES algorithm
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;

            // mode of operation. there are other 4 modes.
            // We choose ECB(Electronic code Book)
            tdes.Mode = CipherMode.ECB;

            // padding mode(if any extra byte added)

            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();

            // transform the specified region of bytes array to resultArray
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0,
              toEncryptArray.Length);

            // Release resources held by TripleDes Encryptor
            tdes.Clear();

            // Return the encrypted data into unreadable string format
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Carries the card fields from CCUserData into ChargeCard. Only the six-argument
        /// constructor sets PIN and BVN.
        /// </summary>
        public class Card
        {
            /// <summary>
            /// Card Model
            /// </summary>
            /// <param name="cardNumber"></param>
            /// <param name="expiryMonth"></param>
            /// <param name="expiryYear"></param>
            /// <param name="cvv"></param>
            public Card(string cardNumber, string expiryMonth, string expiryYear, string cvv)
            {
                CardNumber = cardNumber;
                ExpiryMonth = expiryMonth;
                ExpiryYear = expiryYear;
                CVV = cvv;
            }

            /// <summary>
            /// Card Model
            /// </summary>
            /// <param name="cardNumber"></param>
            /// <param name="expiryMonth"></param>
            /// <param name="expiryYear"></param>
            /// <param name="cvv"></param>
            /// <param name="pin"></param>
            /// <param name="bvn"></param>
            public Card(string cardNumber, string expiryMonth, string expiryYear, string cvv, string pin, string bvn)
            {
                CardNumber = cardNumber;
                ExpiryMonth = expiryMonth;
                ExpiryYear = expiryYear;
                CVV = cvv;
                PIN = pin;
                BVN = bvn;
            }

            public string CardNumber { get; set; }
            public string ExpiryMonth { get; set; }
            public string ExpiryYear { get; set; }
            public string CardType { get; set; }
            public string PIN { get; set; }
            public string BVN { get; set; }
            public string CVV { get; set; }
        }

        /// <summary>
        /// Serialized as the charge's authorization object, with mode set to "pin" or "avs_noauth"
        /// by ChargeCard.
        /// </summary>
        public class Authorization
        {
            public string mode { get; set; }
            public string pin { get; set; }
            public string city { get; set; }
            public string address { get; set; }
            public string state { get; set; }
            public string country { get; set; }
            public string zipcode { get; set; }
        }
        /// <summary>
        /// Newtonsoft serializes these properties under their own names, so each name is the JSON
        /// key the gateway receives inside the encrypted envelope.
        /// </summary>
        protected class ChargeCard
        {
            /// <summary>
            /// Charge Card Modal
            /// </summary>
            /// <param name="card"></param>
            /// <param name="amount"></param>
            /// <param name="currency"></param>
            /// <param name="orderID"></param>
            /// <param name="responseurl"></param>
            /// <param name="userData"></param>
            /// <param name="publicKey"></param>
            public ChargeCard(Card card, string amount, string currency, string orderID, string responseurl, CCUserData userData, string publicKey)
            {
                this.public_key = publicKey;
                this.amount = amount;
                this.currency = currency;
                this.tx_ref = orderID;
                // Always joins with a single space, so a missing first or last name still leaves a
                // leading or trailing space.
                this.fullname = userData.FirstName + " " + userData.LastName;
                this.redirect_url = responseurl;
                this.card_number = card.CardNumber;
                this.cvv = card.CVV;
                this.email = userData.Email;
                this.expiry_year = card.ExpiryYear;
                this.expiry_month = card.ExpiryMonth;
                // Country, phone number and client IP are sent as empty strings, not omitted.
                this.country = "";
                this.type = "card";
                this.phone_number = "";
                this.client_ip = "";
                // The default is address verification using the billing fields. A non-empty PIN
                // switches the mode to "pin", but the address fields are still sent.
                Authorization auth = new Authorization
                {
                    pin = "",
                    mode = "avs_noauth",
                    city = userData.City,
                    address = userData.Street1,
                    state = userData.StateProvince,
                    country = userData.CountryCode,
                    zipcode = userData.PostalCode
                };
                if (!string.IsNullOrEmpty(card.PIN))
                {
                    auth.pin = card.PIN;
                    auth.mode = "pin";
                }

                this.authorization = auth;
            }

            public string public_key { get; set; }
            public string amount { get; set; }
            public string currency { get; set; }
            public string country { get; set; }
            public string phone_number { get; set; }
            public string client_ip { get; set; }
            public string tx_ref { get; set; }
            public string redirect_url { get; set; }
            public string fullname { get; set; }
            public string email { get; set; }
            public string card_number { get; set; }
            public string cvv { get; set; }
            public string type { get; set; }
            public string expiry_year { get; set; }
            public string expiry_month { get; set; }
            public string mode { get; set; }

            public Authorization authorization { get; set; }
        }

        /// <summary>
        /// Body for the OTP validation POST: flw_ref comes from the pending charge's reply, and
        /// PostProcess always passes "card" as the type.
        /// </summary>
        public class ValidateCardCharge
        {
            public ValidateCardCharge(string tranId, string otp, string cardtype)
            {
                this.flw_ref = tranId;
                this.otp = otp;
                this.type = cardtype;
            }

            public string flw_ref { get; set; }
            public string otp { get; set; }
            public string type { get; set; }
        }

        public class CardRefund
        {
            public CardRefund(string trxreference, string trxauthorizeid, string amount, string currency, string country, string merchantid, string apikey)
            {
                this.trxreference = TripleDESEncrypt(trxreference, apikey);
                this.trxauthorizeid = TripleDESEncrypt(trxauthorizeid, apikey);
                this.amount = TripleDESEncrypt(amount, apikey);
                this.currency = TripleDESEncrypt(currency, apikey);
                this.country = TripleDESEncrypt(country, apikey);
                this.merchantid = merchantid;
            }

            public string trxreference { get; set; }
            public string trxauthorizeid { get; set; }
            public string amount { get; set; }
            public string currency { get; set; }
            public string country { get; set; }
            public string merchantid { get; set; }
        }

        /// <summary>
        /// Read by DataContractJsonSerializer, so member names must match the reply's JSON keys
        /// exactly; absent members stay null.
        /// </summary>
        [DataContract()]
        class ResponseTemplate
        {
            [DataMember()]
            public string status { get; set; }
            [DataMember()]
            public string message { get; set; }
            [DataMember()]
            public ResponseDataClass data { get; set; }
            [DataMember()]
            public MetaDataClass meta { get; set; }
        }

        /// <summary>
        /// Fallback shape for failed replies; only message is used, and ParseErrorResponse
        /// classifies it.
        /// </summary>
        [DataContract()]
        class ErrorTemplate
        {
            [DataMember()]
            public ResponseDataClass data { get; set; }
            [DataMember()]
            public string status { get; set; }
            [DataMember()]
            public string message { get; set; }
        }

        [DataContract()]
        public class MetaDataClass
        {
            [DataMember()]
            public AuthorizationDataClass authorization { get; set; }
        }

        [DataContract()]
        public class AuthorizationDataClass
        {

            [DataMember()]
            public string mode { get; set; }
            [DataMember()]
            public string endpoint { get; set; }
            [DataMember()]
            public string redirect { get; set; }
        }

        /// <summary>
        /// status drives ParseResponse's switch, while id, flw_ref, tx_ref, processor_response and
        /// card feed the update data.
        /// </summary>
        [DataContract()]
        public class ResponseDataClass
        {
            [DataMember()]
            public string id { get; set; }
            [DataMember()]
            public string tx_ref { get; set; }
            [DataMember()]
            public string flw_ref { get; set; }
            [DataMember()]
            public string device_fingerprint { get; set; }
            [DataMember()]
            public string amount { get; set; }
            [DataMember()]
            public string charged_amount { get; set; }
            [DataMember()]
            public string app_fee { get; set; }
            [DataMember()]
            public string merchant_fee { get; set; }
            [DataMember()]
            public string processor_response { get; set; }
            [DataMember()]
            public string auth_model { get; set; }
            [DataMember()]
            public string currency { get; set; }
            [DataMember()]
            public string ip { get; set; }
            [DataMember()]
            public string narration { get; set; }
            [DataMember()]
            public string status { get; set; }
            [DataMember()]
            public string auth_url { get; set; }
            [DataMember()]
            public string payment_type { get; set; }
            [DataMember()]
            public string fraud_status { get; set; }
            [DataMember()]
            public string charge_type { get; set; }
            [DataMember()]
            public string created_at { get; set; }
            [DataMember()]
            public string account_id { get; set; }

            [DataMember()]
            public CustomerDataClass customer { get; set; }

            [DataMember()]
            public CardDataClass card { get; set; }
        }

        [DataContract()]
        public class CustomerDataClass
        {
            [DataMember()]
            public string id { get; set; }
            [DataMember()]
            public string phone_number { get; set; }
            [DataMember()]
            public string name { get; set; }
            [DataMember()]
            public string email { get; set; }
            [DataMember()]
            public string created_at { get; set; }
        }

        [DataContract()]
        public class CardDataClass
        {
            [DataMember()]
            public string first_6digits { get; set; }
            [DataMember()]
            public string last_4digits { get; set; }
            [DataMember()]
            public string issuer { get; set; }
            [DataMember()]
            public string country { get; set; }
            [DataMember()]
            public string type { get; set; }
            [DataMember()]
            public string expiry { get; set; }

        }

        [DataContract()]
        public class StatusQueryDataClass
        {
            [DataMember()]
            public string responsetoken { get; set; }
            [DataMember()]
            public string responsecode { get; set; }
            [DataMember()]
            public string responsemessage { get; set; }
            [DataMember()]
            public string transactionreference { get; set; }
            [DataMember()]
            public string otptransactionidentifier { get; set; }
            [DataMember()]
            public string responsehtml { get; set; }
            [DataMember()]
            public string batchno { get; set; }
            [DataMember()]
            public string merchtransactionreference { get; set; }
            [DataMember()]
            public string orderinfo { get; set; }
            [DataMember()]
            public string receiptno { get; set; }
            [DataMember()]
            public string transactionno { get; set; }
        }

        public enum CardType
        {
            CreditCard,
            ATM,
            Phone
        }

        public enum CardName
        {
            MasterCard,
            Visa,
            Verve
        }

        /// <summary>
        /// A body containing "error" in any letter case is not parsed for any type except
        /// ErrorTemplate, and "internal server error" is not parsed for any type; both return an
        /// empty T. For example, {"status":"error","message":"Incorrect PIN"} gives an empty
        /// ResponseTemplate, then an ErrorTemplate with that message, then DECLINED.
        /// </summary>
        public static T LoadTemplate<T>(string response) where T : new()
        {
            T responseTemplate = new T();

            if ((response.ToLower().IndexOf("error") > -1 && (responseTemplate.GetType() != typeof(ErrorTemplate)))
                || response.ToLower().IndexOf("internal server error") > -1)
                return responseTemplate;

            // Malformed JSON makes ReadObject throw a SerializationException, which the callers'
            // catch blocks record as PENDING.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(response));
            responseTemplate = (T)serializer.ReadObject(ms);
            return responseTemplate;
        }
    }
}
