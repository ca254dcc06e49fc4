/*
 * Charges a customer's mobile wallet, or starts an over-the-counter payment, through a JSON HTTP
 * gateway, and later checks the payment's status. ChargeTheCard puts the mobile number into the
 * form fields and calls PreProcess. PreProcess rebuilds the fields from the gateway's configured
 * properties, signs them with CalculateHMACSHA256 and posts them through MakeRequest. Its outcome
 * is left in the form fields (GatewayResponse, TransactionID) and in the ref transaction ID, and
 * failures are raised as AldaZoException. QueryTransactionStatus posts a signed TransQuery, checks
 * the signature on the reply and maps the payment code through ParseQueryResponse into the
 * caller's update data. Properties whose names start with '-' hold local settings such as the
 * integrity salt and are kept out of the posted fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using AldaZo;

namespace CalmeRia.AldaZo
{

    class GatewayJazzCashMobileDirect : DirectGateway
    {
        /// <summary>
        /// Request body for the status query; Newtonsoft serializes the properties under these
        /// exact names. The hash is passed in empty and set after construction, because it is
        /// computed over the other three values.
        /// </summary>
        public class TransQuery
        {
            public TransQuery(string txnRefNo, string merchantID, string password, string secureHash)
            {
                this.pp_TxnRefNo = txnRefNo;
                this.pp_MerchantID = merchantID;
                this.pp_password = password;
                this.pp_SecureHash = secureHash;
            }

            public string pp_TxnRefNo { get; set; }
            public string pp_MerchantID { get; set; }
            public string pp_password { get; set; }
            public string pp_SecureHash { get; set; }
        }

        /// <summary>
        /// Reply to the charge request posted by PreProcess; only the response code, the message
        /// and pp_RetreivalReferenceNo are read from it.
        /// </summary>
        public class TransResponse
        {
            public string pp_Amount { get; set; }

            public string pp_AuthCode { get; set; }

            public string pp_BankID { get; set; }

            public string pp_BillReference { get; set; }

            public string pp_Language { get; set; }

            public string pp_MerchantID { get; set; }

            public string pp_ResponseCode { get; set; }

            public string pp_ResponseMessage { get; set; }

            public string pp_RetreivalReferenceNo { get; set; }

            public string pp_SubMerchantId { get; set; }

            public string pp_txtCurrency { get; set; }

            public string pp_TxnDateTime { get; set; }

            public string pp_TxnRefNo { get; set; }

            public string pp_SettlementExpiry { get; set; }

            public string pp_TxnType { get; set; }

            public string pp_Version { get; set; }

            public string ppmpf_1 { get; set; }

            public string ppmpf_2 { get; set; }

            public string ppmpf_3 { get; set; }

            public string ppmpf_4 { get; set; }

            public string ppmpf_5 { get; set; }

            public string pp_SecureHash { get; set; }

        }

        /// <summary>
        /// Reply to the status query. QueryTransactionStatus rehashes every field except
        /// pp_SecureHash and compares the result with pp_SecureHash.
        /// </summary>
        public class TransQueryResponse
        {
            public string pp_ResponseCode { get; set; }
            public string pp_ResponseMessage { get; set; }
            public string pp_PaymentResponseCode { get; set; }
            public string pp_PaymentResponseMessage { get; set; }
            public string pp_Status { get; set; }
            public string pp_RetrievalReferenceNo { get; set; }
            public string pp_SettlementDate { get; set; }
            public string pp_SettlementExpiry { get; set; }
            public string pp_AuthCode { get; set; }
            public string pp_BankID { get; set; }
            public string pp_ProductID { get; set; }
            public string pp_SecureHash { get; set; }
        }

        public override bool CanAutoRefund { get { return false; } }

        public override bool CanQueryTransaction { get { return true; } }

        // The charge sends the customer's mobile number only: no card, no billing address.
        public override List<Tuple<string, string>> RequiredBillingFields
        {
            get { return new List<Tuple<string, string>>(); }
        }

        public override List<CardChannel> PaymentCardChannels
        {
            // Offers one channel, code MWALLET, with an empty option list; a new list is built on
            // each read.
            get { return new List<CardChannel> { new CardChannel("Mobile Account", "MWALLET", new List<CardOption>(), false, false, false, false, true) }; }
        }

        /// <summary>
        /// Asks the gateway for the state of the order in data.OrderID and writes the result into
        /// data. Returns true only when the signed reply's payment code maps to APPROVED or ERROR.
        /// A hash mismatch, any other listed code or an unlisted code returns false. Exceptions
        /// raised inside the try block are rethrown as AldaZoException CC-QRY-JCSH-03.
        /// </summary>
        public override bool QueryTransactionStatus(ref Melmelor.CCGateway.API.CCTransactionUpdateData data, Melmelor.CCGateway.API.GatewayInfo gwInfo, ESystemType systemType, decimal chargeAmount)
        {
            // Settings are matched by upper-casing their names, so the configured casing does not
            // matter; the salt keys the HMAC here and in PreProcess.
            string securedSecret = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-INTEGRITYSALT").FirstOrDefault().Value;
            string merchantID = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "PP_MERCHANTID").FirstOrDefault().Value;
            string password = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "PP_PASSWORD").FirstOrDefault().Value;
            // Sent as pp_TxnRefNo, the same field PreProcess fills with the order ID when
            // charging.
            string pp_TxnRefNo = data.OrderID;

            TransQuery query = new TransQuery(pp_TxnRefNo, merchantID, password, "");
            // The hash input is these three request values in SortedList key order; the empty
            // pp_SecureHash is not part of it.
            SortedList<string, string> sortedList1 = new SortedList<string, string>();

            sortedList1.Add("pp_TxnRefNo", pp_TxnRefNo);
            sortedList1.Add("pp_MerchantID", merchantID);
            sortedList1.Add("pp_password", password);

            try
            {
                query.pp_SecureHash = this.CalculateHMACSHA256(securedSecret, sortedList1);

                HttpStatusCode statusCode = HttpStatusCode.OK;
                // Posts the query as JSON with a 20-second limit. The HTTP status is captured but
                // not tested, so the body is parsed whatever the status.
                string response = this.MakeRequest(gwInfo.StatusQueryServer, ref statusCode, 20, query);

                var apiResponse = JsonConvert.DeserializeObject<TransQueryResponse>(response);

                // Every reply field but pp_SecureHash goes into the check. CalculateHMACSHA256
                // skips null or empty values, so fields absent from the reply do not change the
                // hash.
                SortedList<string, string> sortedList2 = new SortedList<string, string>();

                sortedList2.Add("pp_ResponseCode", apiResponse.pp_ResponseCode);
                sortedList2.Add("pp_ResponseMessage", apiResponse.pp_ResponseMessage);
                sortedList2.Add("pp_PaymentResponseCode", apiResponse.pp_PaymentResponseCode);
                sortedList2.Add("pp_PaymentResponseMessage", apiResponse.pp_PaymentResponseMessage);
                sortedList2.Add("pp_Status", apiResponse.pp_Status);
                sortedList2.Add("pp_RetrievalReferenceNo", apiResponse.pp_RetrievalReferenceNo);
                sortedList2.Add("pp_SettlementDate", apiResponse.pp_SettlementDate);
                sortedList2.Add("pp_SettlementExpiry", apiResponse.pp_SettlementExpiry);
                sortedList2.Add("pp_AuthCode", apiResponse.pp_AuthCode);
                sortedList2.Add("pp_BankID", apiResponse.pp_BankID);
                sortedList2.Add("pp_ProductID", apiResponse.pp_ProductID);

                string hash = CalculateHMACSHA256(securedSecret, sortedList2);

                // On a mismatch the payment is set to PENDING and the reply is used no further. If
                // ResponseMessage was null, the append leaves it as just " - secure hash error".
                if (!apiResponse.pp_SecureHash.Equals(hash))
                {
                    data.Status = Melmelor.CCGateway.API.CCStatus.PENDING;
                    data.ResponseMessage += " - secure hash error";
                    return false;
                }
                
                // An existing message is kept. Otherwise it becomes code, space, text, e.g. "000
                // msg", and ParseQueryResponse then appends "Approved" with no separator, giving
                // "000 msgApproved".
                if(data.ResponseMessage == null)
                    data.ResponseMessage = apiResponse.pp_PaymentResponseCode + " " +apiResponse.pp_PaymentResponseMessage;

                // Status comes from pp_PaymentResponseCode, not pp_ResponseCode; only APPROVED and
                // ERROR reach the return true below.
                if (this.ParseQueryResponse(apiResponse.pp_PaymentResponseCode, systemType, ref data))
                {
                    if (data.Status == Melmelor.CCGateway.API.CCStatus.APPROVED)
                    {
                        // The query reply carries no amount, so an approved payment is recorded at
                        // the caller's chargeAmount, and the retrieval reference is stored as the
                        // auth code.
                        data.AmountPaid = chargeAmount;
                        data.AuthCode = apiResponse.pp_RetrievalReferenceNo;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new AldaZoException("Gateway Error: " + ex.Message, "Gateway Error  (CC-QRY-JCSH-03)", ex);
            }
            // Reached when ParseQueryResponse returns false: declined, expired, pending or an
            // unlisted code.
            return false;
        }

        public override string MakeOrderID(string PNRNumber)
        {
            // The PNR followed by local time to the second: PNR ABC123 yields ABC123 plus 14
            // digits. Two calls for one PNR within the same second yield the same ID.
            return (PNRNumber + DateTime.Now.ToString("yyyyMMddHHmmss"));
        }

        /// <summary>
        /// Builds the signed charge request from the gateway's settings, posts it and turns the
        /// reply into form fields. FormFields must hold MobileNumber on entry and is replaced by a
        /// new dictionary, which the caller sees through ref. The currency is always sent as PKR,
        /// and CCGatewayTransactionID is set only for a non-MWALLET code 124. Rejections raise
        /// AldaZoException carrying the gateway's code and message.
        /// </summary>
        public void PreProcess(string TransactionRefNum, string PNRNumber, string OrderID, decimal ChargeAmount, string CurrencyCode, PNRTimes bookingTime, string clientIPAddress, ref string CCGatewayTransactionID, ref string queryParams, ref Dictionary<string, string> FormFields, Melmelor.CCGateway.API.GatewayInfo gwInfo, string URLBase, ESystemType systemType, Melmelor.CCGateway.API.CCGatewayClient.FlightInfo flightInfo, Melmelor.CCGateway.API.CCGatewayClient.CustomerInfo customerInfo)
        {
            string TransactionType = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "PP_TXNTYPE").FirstOrDefault().Value;
            string securedSecret = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-INTEGRITYSALT").FirstOrDefault().Value;
            // Read before FormFields is replaced below. The indexer throws KeyNotFoundException if
            // MobileNumber was not added; ChargeTheCard adds it.
            string mobileNumber = FormFields["MobileNumber"];

            if (TransactionType == "OTC") // If OTC don't add mobile number to form fields
            {
                mobileNumber = "";
            }

            // Starts the request from every gateway property whose name does not begin with '-'.
            // Property names must be unique and must not match any key added below, since
            // Dictionary.Add throws on a duplicate.
            FormFields = gwInfo.DataProperties.Where(P => P.Name[0] != '-').ToDictionary(P => P.Name, P => P.Value);
            // Removal is by exact key, so only a property named exactly pp_version is dropped.
            FormFields.Remove("pp_version");

            var ReturnUrl = "https://payments.example/agents/bookings/CCPayment/payment_response.aspx";
            FormFields.Add("pp_Language", "EN");
            FormFields.Add("pp_TxnRefNo", OrderID);
            // Amount in hundredths, truncated by the int cast: 1500.75 gives 150075, and 12.345
            // gives 1234.
            FormFields.Add("pp_Amount", ((int)(ChargeAmount * 100)).ToString());
            FormFields.Add("pp_TxnCurrency", "PKR");
            var pp_TxnDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
            FormFields.Add("pp_TxnDateTime", pp_TxnDateTime);
            // The request expires one day after it is made; both times use the local clock.
            var pp_TxnExpiryDateTime = DateTime.Now.AddDays(1).ToString("yyyyMMddHHmmss");
            FormFields.Add("pp_TxnExpiryDateTime", pp_TxnExpiryDateTime);
            FormFields.Add("pp_ReturnURL", ReturnUrl);

            FormFields.Add("pp_BillReference", "billRef");
            FormFields.Add("pp_Description", "Description");

            // ppmpf_1 carries the mobile number, empty for OTC. The empty fields here are posted,
            // but CalculateHMACSHA256 skips them.
            FormFields.Add("ppmpf_1", mobileNumber);
            FormFields.Add("ppmpf_2", "");
            FormFields.Add("ppmpf_3", "");
            FormFields.Add("ppmpf_4", "");
            FormFields.Add("ppmpf_5", "");

            FormFields.Add("pp_SubMerchantId", "");
            FormFields.Add("pp_BankID", "");
            FormFields.Add("pp_ProductID", "");

            // The hash and the posted body both come from this sorted copy, so they share one key
            // order.
            var parsedQueryString = new SortedList<string, string>();
            foreach (var item in FormFields)
                parsedQueryString.Add(item.Key, item.Value);

            string rawString = CalculateHMACSHA256(securedSecret, parsedQueryString);


            // Only the sorted copy gets the hash, added after signing so it is never hashed
            // itself. FormFields, which the caller keeps, never holds pp_SecureHash.
            parsedQueryString.Add("pp_SecureHash", rawString);

            // Five-second limit for the charge call, against 20 seconds for the status query.
            int timeout = 5;
            if (TransactionType == "MWALLET")
            {
                // Set before the call, so this configured message stays in place when the call
                // times out and no reply is parsed.
                var GatewayResponse = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-RESPONSETEXT").FirstOrDefault().Value;

                FormFields.Add("GatewayResponse", GatewayResponse); // A message to be shown after the timeout end
            }

            string response = "";

            try
            {
                HttpStatusCode statusCode = HttpStatusCode.OK;

                // MakeRequest blocks on .Result, so a timeout surfaces as an AggregateException
                // whose inner TaskCanceledException message contains "canceled". The catch below
                // tests that inner message.
                response = MakeRequest(gwInfo.ServerURL, ref statusCode, timeout, parsedQueryString);
            }
            catch (Exception ex)
            {
                // For MWALLET, a cancelled or closed connection counts as the timeout case and leaves
                // response empty. Any other failure is rethrown.
                if (TransactionType == "MWALLET" && (ex.InnerException.Message.Contains("canceled") || ex.InnerException.Message.Contains("closed"))) // Timeout scenario
                {
                }
                else
                {
                    throw new AldaZoException("Gateway Error: " + ex.Message, "Gateway Error  (CC-QRY-JCSH-01)", ex);
                }
            }

            // Empty after the MWALLET timeout case or an empty body; either way nothing is parsed
            // and no error is raised.
            if (response == "") return;
            
            var apiResponse = JsonConvert.DeserializeObject<TransResponse>(response);

            var ResponseMessage = apiResponse.pp_ResponseMessage;
            var responseCode = apiResponse.pp_ResponseCode;

            if (TransactionType == "MWALLET")
            {
                Melmelor.CCGateway.API.CCTransactionUpdateData updateData = new Melmelor.CCGateway.API.CCTransactionUpdateData();
                // Maps pp_ResponseCode into a scratch object only to read its status; its message
                // and the return value are discarded.
                this.ParseQueryResponse(apiResponse.pp_ResponseCode, systemType, ref updateData);

                // APPROVED and PENDING keep the message set before the call. Any other status
                // replaces it with the gateway's text and throws.
                if (updateData.Status != Melmelor.CCGateway.API.CCStatus.APPROVED && updateData.Status != Melmelor.CCGateway.API.CCStatus.PENDING)
                {
                    if (apiResponse.pp_ResponseCode == "110") ResponseMessage = "Please provide a valid phone number.";
                    
                    // Removed first because the key was added before the call, and Add would throw
                    // on the duplicate.
                    FormFields.Remove("GatewayResponse");

                    FormFields.Add("GatewayResponse", ResponseMessage);
                    throw new AldaZoException(responseCode + " " + ResponseMessage, "Gateway Error (CC-QRY-JCSH-MA)");

                }

            }
            else
            {
                // For OTC and any other type, only 124 counts as accepted. The retrieval reference
                // becomes the transaction ID, and -RESPONSETEXT is a format string whose {0}
                // receives it: "Pay with ID {0}" and 98765 give "Pay with ID 98765".
                if (apiResponse.pp_ResponseCode == "124")
                {
                    CCGatewayTransactionID = apiResponse.pp_RetreivalReferenceNo;
                    var GatewayResponse = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-RESPONSETEXT").FirstOrDefault().Value;
                    GatewayResponse = string.Format(GatewayResponse, CCGatewayTransactionID);
                    FormFields.Add("TransactionID", CCGatewayTransactionID);
                    FormFields.Add("GatewayResponse", GatewayResponse); // A message to be shown after the timeout end
                }
                else
                {
                    // The gateway's message is stored before throwing. ChargeTheCard turns the
                    // exception into an ERROR result, and this ref dictionary keeps the message.
                    FormFields.Add("GatewayResponse", ResponseMessage);
                    throw new AldaZoException(responseCode + " " + ResponseMessage, "Gateway Error (CC-QRY-JCSH-OTC)");
                }
            }
        }

        /// <summary>
        /// Posts data as JSON and returns the response body, blocking until it arrives or timeout
        /// seconds pass. statusCode receives the HTTP status; a non-success status does not throw.
        /// Each call creates its own HttpClient and sets the process-wide ServicePointManager
        /// options to Expect: 100-continue and TLS 1.2.
        /// </summary>
        public string MakeRequest(string url, ref HttpStatusCode statusCode, int timeout, object data)
        {

            HttpClient client = new HttpClient();
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            HttpResponseMessage responseMessage = null;
            client.Timeout = TimeSpan.FromSeconds(timeout);
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            string jsonBody = JsonConvert.SerializeObject(data);

            if (data != null)
            {
                responseMessage = client.PostAsync(url, new StringContent(jsonBody, Encoding.UTF8, "application/json")).Result;
            }

            statusCode = responseMessage.StatusCode;
            return responseMessage.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Maps a gateway code to a status on data. Returns true for APPROVED (000, 121) or ERROR
        /// (999). Returns false for DECLINED, EXPIRED (116), PENDING (124, 157, 200, 210) or any
        /// unlisted code, which leaves data.Status unchanged. Only the approved case touches
        /// ResponseMessage.
        /// </summary>
        private bool ParseQueryResponse(string response, ESystemType systemType, ref Melmelor.CCGateway.API.CCTransactionUpdateData data)
        {
            switch (response)
            {
                case "000":
                case "121":
                    {
                        data.Status = Melmelor.CCGateway.API.CCStatus.APPROVED;
                        data.ResponseMessage += "Approved";
                        return true;
                    }

                case "402":
                case "404":
                case "405":
                case "409":
                case "414":
                case "422":
                case "423":
                case "424":
                case "425":
                case "426":
                    {
                        data.Status = Melmelor.CCGateway.API.CCStatus.DECLINED;
                        return false;
                    }

                case "116":
                    {
                        data.Status = Melmelor.CCGateway.API.CCStatus.EXPIRED;
                        return false;
                    }

                case "124":
                case "157":
                case "200":
                case "210":
                    {
                        data.Status = Melmelor.CCGateway.API.CCStatus.PENDING;
                        return false;
                    }

                case "999":
                    {
                        data.Status = Melmelor.CCGateway.API.CCStatus.ERROR;
                        return true;
                    }

            }
            return false;
        }

        /// <summary>
        /// Builds secret&amp;v1&amp;…&amp;vn from the non-empty values in the list's key order,
        /// then takes HMAC-SHA256 keyed by the UTF-8 secret and returns 64 uppercase hex
        /// characters. The salt is both the key and the first part of the message. Salt S with
        /// values M1, an empty value and R9, in key order, gives the message S&amp;M1&amp;R9.
        /// </summary>
        public string CalculateHMACSHA256(string secureSecret, SortedList<string, string> list)
        {
            // Build a string of the request values in the right order
            StringBuilder srtVal = new StringBuilder();
            srtVal.Append(secureSecret + "&");

            foreach (KeyValuePair<string, string> pair in list)
            {
                // Null and empty values are left out together with their separator, so an empty
                // field and a missing field hash alike.
                if (!String.IsNullOrEmpty(pair.Value))
                {
                    srtVal.Append(pair.Value + "&");
                }
            }
            // Remove last &
            srtVal.Remove(srtVal.Length - 1, 1);

            // Create a hash of the request data using our secret
            string hex = "";

            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secureSecret)))
            {
                byte[] rawData = Encoding.UTF8.GetBytes(srtVal.ToString());
                // The message is re-encoded to ISO-8859-1 before hashing, while the key stays
                // UTF-8. ASCII text is unchanged, and characters outside that set become '?'.
                byte[] _data = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("iso-8859-1"), rawData);

                byte[] hashValue = hmac.ComputeHash(_data);

                foreach (var x in hashValue)
                    hex += String.Format("{0:x2}", x);

            }

            // x2 gives two lowercase hex digits per byte; upper-casing yields the form compared
            // with pp_SecureHash in QueryTransactionStatus.
            return hex.ToUpper();
        }

        /// <summary>
        /// Plain SHA-256 of the UTF-8 string, as uppercase hex without dashes; no key is involved.
        /// </summary>
        private string GetHashCode(string signatureString)
        {
            String sign = "";
            using (SHA256 sha2 = new SHA256Managed())
            {
                byte[] rawData = Encoding.UTF8.GetBytes(signatureString);
                var hash = sha2.ComputeHash(rawData);

                sign = BitConverter.ToString(hash).Replace("-", "");
            }
            return sign;
        }

        /// <summary>
        /// Starts a mobile charge by running PreProcess, after storing ccData's MobileNumber (null
        /// when ccData is null) in formFields. The returned data is filled here only when
        /// PreProcess raises AldaZoException. Otherwise the outcome lies in formFields and
        /// CCGatewayTransactionID.
        /// </summary>
        public override Melmelor.CCGateway.API.CCTransactionUpdateData ChargeTheCard(string PNRNumber, string OrderID, decimal ChargeAmount, string CurrencyCode, CCUserData ccData, ref string CCGatewayTransactionID, Melmelor.CCGateway.API.GatewayInfo gwInfo,
                    ESystemType systemType, string urlBase, ref Dictionary<string, string> formFields, PNRTimes pnrTimes = null, Melmelor.CCGateway.API.CCGatewayClient.FlightInfo flightInfo = null)
        {
            var updateData = new Melmelor.CCGateway.API.CCTransactionUpdateData();

            // Submit the Charge
            formFields.Add("MobileNumber", ccData?.MobileNumber);

            string queryParams = null;

            try
            {
                // Exceptions other than AldaZoException are not caught here and reach the caller.
                PreProcess(String.Empty, PNRNumber, OrderID, ChargeAmount, CurrencyCode, pnrTimes, null, ref CCGatewayTransactionID, ref queryParams, ref formFields, gwInfo, null, systemType, null, null);
            }
            catch (AldaZoException ex)
            {
                updateData.Status = Melmelor.CCGateway.API.CCStatus.ERROR;
                updateData.ResponseMessage = ex.Message;
            }                     

            return updateData;
        }

        /// <summary>
        /// Returns a new update data without reading any of its inputs.
        /// </summary>
        public override Melmelor.CCGateway.API.CCTransactionUpdateData PostProcess(Dictionary<string, string> FormFieldsOut, string SessionCCTransactionRefNum, string SessionCCGatewayTransactionID, NameValueCollection QueryFieldsIn, NameValueCollection FormFieldsIn, Melmelor.CCGateway.API.GatewayInfo gatewayData, ESystemType systemType, string encryptedResponse)
        {
            return new Melmelor.CCGateway.API.CCTransactionUpdateData();
        }
    }
}
