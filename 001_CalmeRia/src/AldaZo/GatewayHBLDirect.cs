/*
 * Builds signed form posts for a card payment gateway, checks and reads the gateway's replies, and
 * can ask the gateway's report service for a transaction's state. ChargeTheCard fills the caller's
 * formFields with settings, order, amount and either a stored token or card and billing fields,
 * then adds an HMAC-SHA256 signature over the fields listed in signed_field_names, computed by
 * Sign and buildDataToSign. PostProcess runs the same signing over the reply's fields and trusts a
 * reason code only when the signatures match, mapping codes to a CCStatus. QueryTransactionStatus
 * posts a report request with Basic authentication and ParseQueryResponse maps the XML report onto
 * the same data. Settings come from gwInfo.DataProperties: names starting with '-' stay private,
 * and all others are posted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Melmelor.CCGateway.API;
using static Melmelor.CCGateway.API.CCGatewayClient;

namespace AldaZo
{
    /// <summary>
    /// Both capability flags below are fixed at false. PaymentCardChannels and
    /// RequiredBillingFields build new lists on every read, so a caller that changes a returned
    /// list does not affect later reads.
    /// </summary>
    public class GatewayHBLDirect : DirectGateway
    { 
        /// <summary>
        /// Member names are turned into text with ToString and become the card option strings in
        /// PaymentCardChannels, so renaming a member changes the strings that ChargeTheCard matches
        /// and posts.
        /// </summary>
        public enum CardName
        {
            Mastercard,
            Visa

        }

        public enum CardType
        {
            CreditCard
        }

        /// <summary>
        /// GetStateByName returns one of these members and ChargeTheCard posts its name through
        /// ToString, so each member name is the exact text sent as bill_to_address_state.
        /// </summary>
        public enum State
        {
            AL, AK, AS, AZ, AR, CA, CO, CT, DE, DC, FM,
            FL, GA, GU, HI, ID, IL, IN, IA, KS, KY, LA,
            ME, MH, MD, MA, MI, MN, MS, MO, MT, NE, NV,
            NH, NJ, NM, NY, NC, ND, MP, OH, OK, OR, PW,
            PA, PR, RI, SC, SD, TN, TX, UT, VT, VI, VA,
            WA, WV, WI, WY
        }

        public override bool CanAutoRefund
        {
            get
            {
                return false;
            }
        }

        public override bool CanQueryTransaction
        {
            get
            {
                return false;
            }
        }

        // Using formatted date-time as order ID for HBL
        public override string MakeOrderID(string PNRNumber)
        {
            // The suffix uses local time to the second, so PNR ABC becomes "ABC-yyyyMMdd-HHmmss"
            // with that moment filled in. Two calls for the same PNR within one second give the
            // same ID.
            return PNRNumber + DateTime.Now.ToString("-yyyyMMdd-HHmmss");
        }

        public override List<CardChannel> PaymentCardChannels
        {
            get
            {
                // There is one channel, CreditCard, with Mastercard and Visa options.
                // ChargeTheCard looks up the option whose code equals CCUserData.CardName here, so
                // any card name it is given must match one of these options.
                var CardChannels = new List<CardChannel>();

                List<CardOption> CCOptions = new List<CardOption>();
                CCOptions.Add(new CardOption(CardType.CreditCard.ToString(), CardName.Mastercard.ToString(), false, "002"));
                CCOptions.Add(new CardOption(CardType.CreditCard.ToString(), CardName.Visa.ToString(), false, "001"));
                CardChannels.Add(new CardChannel("Credit Card", "CreditCard", CCOptions, true, false, true, true, false));
                return CardChannels;
            }
        }

        // Note the this is GLOBAL
        public override List<Tuple<string, string>> RequiredBillingFields
        {
            get
            {
                // The postal code is required only when the country is US, and the other four
                // fields are required for every country.
                var Fields = new List<Tuple<string, string>>();
                // Country code who's string it is including
                // Control name
                Fields.Add(new Tuple<string, string>("all", "tbCCAddress1"));
                Fields.Add(new Tuple<string, string>("all", "tbCCCity"));
                Fields.Add(new Tuple<string, string>("all", "cbCCCountries"));
                Fields.Add(new Tuple<string, string>("all", "tbCCStateProvince"));
                Fields.Add(new Tuple<string, string>("US", "tbCCPostalCode"));
                return Fields;
            }
        }

        /// <summary>
        /// Builds the post for the gateway's hosted page. Every field is added to the caller's
        /// formFields, and a signature over the fields named in signed_field_names is added last.
        /// The returned data carries the gateway ServerURL with content type html and PENDING
        /// status. Fields are added with Add, so formFields must not already hold any of these
        /// keys, or an ArgumentException stops the build part way.
        /// </summary>
        public override CCTransactionUpdateData ChargeTheCard(string PNRNumber, string OrderID,
            decimal ChargeAmount, string CurrencyCode,
            CCUserData ccData, ref string CCGatewayTransactionID,
            GatewayInfo gwInfo, ESystemType systemType, string urlBase, ref Dictionary<string, string> formFields, 
            PNRTimes pnrTimes = null, FlightInfo flightInfo = null)
        {
            var response = new CCTransactionUpdateData();

            response.Status = CCStatus.PENDING;
            // The name is matched without regard to case by upper-casing it. When no -SECRETKEY
            // property exists, the key is null and Sign throws later.
            var secretKey = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-SECRETKEY").FirstOrDefault()?.Value;

            // All the basic fields
            foreach (var data in
                gwInfo.DataProperties.Where(P => P.Name[0] != '-').ToDictionary(P => P.Name, P => P.Value))
                formFields.Add(data.Key, data.Value);
            // Every property whose name does not start with '-' has just been copied in as a form
            // field. The signed lists below name access_key and profile_id (and payment_method for
            // a new card), which this method never adds, so they must arrive this way or
            // buildDataToSign throws KeyNotFoundException. An empty property name throws
            // IndexOutOfRangeException, and duplicate names throw ArgumentException. A fresh GUID
            // makes each post distinct.
            formFields.Add("transaction_uuid", Guid.NewGuid().ToString());

            formFields.Add("reference_number", OrderID);
            formFields.Add("signed_date_time", getUTCDateTime()); // UTC time is required
            formFields.Add("locale", "en");
            // Two decimals, so 1234.5 becomes "1234.50". This exact text is signed. The decimal
            // separator is always a dot.
            formFields.Add("amount", ChargeAmount.ToString("f2", CultureInfo.InvariantCulture));
            formFields.Add("currency", gwInfo.CurrencyCode);

            var type = "sale";

            // This is the stored-token path: any token other than the literal "newcard" is charged
            // without card number, CVV or billing fields. An empty token or "newcard" falls
            // through to the full card path.
            if (!string.IsNullOrEmpty(ccData.PaymentToken) && ccData.PaymentToken != "newcard")
            {
                // HBL token transaction requires only token + bill to fields
                // no CC number nor cvv number will be posted
                formFields.Add("payment_token", ccData.PaymentToken);
                formFields.Add("transaction_type", type);
                // signed_field_names lists itself and unsigned_field_names, so both must be
                // present before Sign runs, the empty unsigned list included. The order of names
                // here is the order of the signed text.
                formFields.Add("signed_field_names",
                     "access_key,profile_id,transaction_uuid,signed_field_names,unsigned_field_names,signed_date_time,locale,transaction_type,reference_number,amount,currency,payment_token");
                formFields.Add("unsigned_field_names", "");
            }
            else
            {
                // Asking to save the card turns the type into "sale,create_payment_token", and
                // this whole text is the signed transaction_type value.
                if (ccData.SavePaymentToken)
                    type += ",create_payment_token";

                formFields.Add("transaction_type", type);
                formFields.Add("bill_to_forename", ccData.FirstName);
                formFields.Add("bill_to_surname", ccData.LastName);
                formFields.Add("bill_to_email", ccData.Email);
                formFields.Add("bill_to_address_line1", ccData.Street1);
                formFields.Add("bill_to_address_city", ccData.City);
                formFields.Add("bill_to_address_country", ccData.CountryCode);

                string state = ccData.StateProvince;
                // For US addresses a full state name becomes its code, so "Texas" gives "TX". For
                // text that is not a known name, GetStateByName throws and the fallback keeps the
                // first two characters: "TX" stays "TX" and "Tex" becomes "Te". A null province
                // stays null, but a one-character province makes Substring throw. Other countries
                // send StateProvince unchanged.
                if (ccData.CountryCode == "US")
                {
                    try
                    {
                        state = GetStateByName(ccData.StateProvince).ToString();
                    }
                    catch (Exception)
                    {
                        state = null;
                    }

                    if (state == null)
                        state = ccData.StateProvince?.Substring(0, 2);
                }

                formFields.Add("bill_to_address_state", state);
                formFields.Add("bill_to_address_postal_code", ccData.PostalCode);
                // card_type carries CardName unchanged and is listed as unsigned below.
                formFields.Add("card_type", ccData.CardName);

                // Finds the CreditCard channel, then its option whose code equals ccData.CardName,
                // and takes that option's name. A CardName that matches no option leaves null, and
                // the .CardOptionName access throws NullReferenceException.
                var cardName = PaymentCardChannels.Where(cc => cc.ChannelCode == "CreditCard")
                                .Select(cc => cc.CardOptionList.Where(co => co.CardOptionCode == ccData.CardName)).FirstOrDefault()
                                .FirstOrDefault().CardOptionName;

                formFields.Add("card_type_name", cardName.ToUpper());
                formFields.Add("card_number", ccData.CardNumber);
                // The month is padded to two digits and the year is sent as given: ExpMonth 3 and
                // ExpYear 2027 give "03-2027". PostProcess splits req_card_expiry_date on the same
                // '-'.
                formFields.Add("card_expiry_date", ccData.ExpMonth.ToString("D2") + "-" + ccData.ExpYear.ToString());
                formFields.Add("card_cvn", ccData.CVVNumber);

                formFields.Add("signed_field_names",
                     "access_key,profile_id,transaction_uuid,signed_field_names,unsigned_field_names,signed_date_time,locale,transaction_type,reference_number,amount,currency,payment_method,bill_to_address_line1,bill_to_address_city,bill_to_address_country,bill_to_address_state,bill_to_address_postal_code," +
                     "bill_to_email,bill_to_forename,bill_to_surname,card_type_name");

                // Card number, expiry, CVN and card_type stay outside the signature, so changing
                // them does not change it. Every name in the signed list must be a key by this
                // point.
                formFields.Add("unsigned_field_names", "card_type,card_number,card_expiry_date,card_cvn");
            }

            // SIGNATURE: Must be apply after additional fields added to fields values
            // Reference: https://support.cybersource.com/knowledgebase?id=kb_article_viewer&sys_kb_id=93665c79db4ef700d5dc9d5aaf9619d9

            var signature = Sign(formFields, secretKey);
            // The signature is computed on the line above from the current values of the signed
            // names, in list order. signature is not among those names, so adding it afterwards
            // leaves it valid, but changing any signed value after this point would make it wrong.
            formFields.Add("signature", signature);



            response.CallbackResponseContentType = "html";
            // The caller gets the fields through the ref formFields dictionary. The returned data
            // only points at the gateway ServerURL and keeps PENDING status.
            response.CallbackResponse = gwInfo.ServerURL;
            return response;
        }

        /// <summary>
        /// Reads the gateway's reply. A query field req=upd marks an automatic notification, which
        /// gets a plain-text OK body and an "(AUTO) " message prefix; any other call first sleeps
        /// 2500 ms on the current thread. Status stays ERROR unless a branch below sets it.
        /// </summary>
        public override CCTransactionUpdateData PostProcess(Dictionary<string, string> formFieldsOut, string sessionCCTransactionRefNum, string sessionCCGatewayTransactionID, NameValueCollection queryFieldsIn,
            NameValueCollection formFieldsIn, GatewayInfo gatewayData, ESystemType systemType, string encryptedResponse)
        {
            var responseMessage = new CCTransactionUpdateData();

            string autoData = "";
            if (queryFieldsIn["req"] == "upd")
            {
                autoData = "(AUTO) ";
                responseMessage.CallbackResponseContentType = "text/plain";
                responseMessage.CallbackResponse = "OK";
            }
            else System.Threading.Thread.Sleep(2500);

            responseMessage.ResponseMessage = autoData;

            if (!string.IsNullOrEmpty(formFieldsIn["req_reference_number"]))
                responseMessage.OrderID = formFieldsIn["req_reference_number"];

            // replySigned recomputes the signature over all received fields with the shared
            // secret, taking the field list from the reply's own signed_field_names. It compares
            // the bytes with FixedTimeEquals, which also returns false when the lengths differ. A
            // reply that has a signature but no signed_field_names, or lacks a name it lists,
            // makes buildDataToSign throw out of PostProcess. A reply with no signature skips
            // signing and gives false.
            responseMessage.Status = CCStatus.ERROR;
            // The gateway signs every reply, declines and cancels too, with the same key.
            var replySigned = formFieldsIn["signature"] != null && CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(formFieldsIn["signature"]),
                Encoding.UTF8.GetBytes(Sign(formFieldsIn.AllKeys.ToDictionary(k => k, k => formFieldsIn[k]), gatewayData.DataProperties.Where(P => P.Name.ToUpper() == "-SECRETKEY").FirstOrDefault().Value)));
            // Without a reason code, only a cancel decision is read, and it becomes ABORTED only
            // when the reply is signed. The order reference may already have been set above.
            if (string.IsNullOrEmpty(formFieldsIn["reason_code"]))
            {
                // This could often happen if the customer close the PTI window if we're not using auto redirect
                // In this case we lost the merchant reference number from our query string
                // We didn't start the post with any data

                if (!string.IsNullOrEmpty(formFieldsIn["decision"]) && formFieldsIn["decision"].ToUpper() == "CANCEL")
                {
                    responseMessage.Status = replySigned ? CCStatus.ABORTED : CCStatus.ERROR;
                    responseMessage.ResponseMessage += formFieldsIn["message"];
                }
                else
                    responseMessage.ResponseMessage += "Missing reason code in in gateway response";

                return responseMessage;
            }

            // A reply whose signature does not hold stays ERROR, whatever its reason code.
            if (!replySigned)
                return responseMessage;

            // Only signed replies reach this switch. Case 100 returns on its own; the others set a
            // status and fall through to the message append below, and unknown codes keep ERROR.
            switch (formFieldsIn["reason_code"])
            {
                // Success
                case "100":
                    {
                        // The signature is recomputed exactly as for replySigned, over the same
                        // fields with the same key, so on this path the comparison matches and
                        // APPROVED is set.
                        var secretKey = gatewayData.DataProperties.Where(P => P.Name.ToUpper() == "-SECRETKEY").FirstOrDefault().Value;

                        var signedFieldFormValues = new Dictionary<string, string>();

                        // build the data from the Form Fields set out by the Gateway Service
                        var allKeys = formFieldsIn.AllKeys;
                        foreach (var key in allKeys)
                        {
                            signedFieldFormValues.Add(key, formFieldsIn[key]);
                        }

                        // For real comparison, the "signed_field_names" field should be just all the fields in the data signed
                        // and should not be any all the data in the form fields

                        // Now everything
                        var signature = Sign(signedFieldFormValues, secretKey);
                        var receivedSignature = formFieldsIn["signature"]; 

                        if (receivedSignature != null &&
                            CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(receivedSignature), Encoding.UTF8.GetBytes(signature)))
                        {
                            responseMessage.Status = CCStatus.APPROVED;
                            responseMessage.ResponseMessage += "Approved";
                            // req_amount is read with the invariant culture, matching how
                            // ChargeTheCard formatted amount, so "1234.50" gives 1234.50. Missing
                            // or unparsable text leaves AmountPaid at 0.
                            decimal chargeTotal = 0;
                            if (!string.IsNullOrEmpty(formFieldsIn["req_amount"]))
                                decimal.TryParse(formFieldsIn["req_amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out chargeTotal);

                            responseMessage.AmountPaid = chargeTotal;
                            responseMessage.AuthCode = formFieldsIn["auth_code"];
                            responseMessage.CCNumber = formFieldsIn["req_card_number"];
                            // Only values longer than four characters are split: a 16-character
                            // value gives characters 0-3 and 12-15. A value of four characters or
                            // fewer leaves both fields unset.
                            var CCLen = (responseMessage.CCNumber ?? "").Length;
                            if (CCLen > 4)
                            {
                                responseMessage.CCFirstFour = responseMessage.CCNumber.Substring(0, 4);
                                responseMessage.CCLastFour = responseMessage.CCNumber.Substring(CCLen - 4, 4);
                            }

                            // Payment token requested from GW
                            if (!string.IsNullOrEmpty(formFieldsIn["payment_token"]))
                                responseMessage.PaymentToken = formFieldsIn["payment_token"];

                            // The holder name is the forename, then a space and the surname. With
                            // only a surname, the name begins with a space.
                            if (!string.IsNullOrEmpty(formFieldsIn["req_bill_to_forename"]))
                                responseMessage.CCHolderName = formFieldsIn["req_bill_to_forename"];
                            if (!string.IsNullOrEmpty(formFieldsIn["req_bill_to_surname"]))
                                responseMessage.CCHolderName += " " + formFieldsIn["req_bill_to_surname"];

                            // Expects month and year joined by '-', as ChargeTheCard posted them,
                            // so "03-2027" gives 3 and 2027. Text without a '-', or with
                            // non-digits, makes the index or int.Parse throw out of PostProcess.
                            if (!string.IsNullOrEmpty(formFieldsIn["req_card_expiry_date"]))
                            {
                                var date = formFieldsIn["req_card_expiry_date"].Split('-');
                                responseMessage.ExpirationMonth = int.Parse(date[0]);
                                responseMessage.ExpirationYear = int.Parse(date[1]);
                            }
                        }

                        // Approved replies return here, so the reason code and message are not
                        // appended.
                        return responseMessage;
                    }

                // Expired
                case "202":
                    {
                        // Only code 202 maps to EXPIRED.
                        responseMessage.Status = CCStatus.EXPIRED;
                        break;
                    }

                // General declines
                case "102":
                case "200":
                case "201":
                case "203":
                case "204":
                case "205":
                case "207":
                case "208":
                case "210":
                case "211":
                case "221":
                case "222":
                case "230":
                case "231":
                case "232":
                case "233":
                case "234":
                case "236":
                case "240":
                case "475":
                case "476":
                case "520":
                    {
                        // Each listed code becomes DECLINED, and the reason text is appended
                        // below.
                        responseMessage.Status = CCStatus.DECLINED;
                        break;
                    }


                // Unlisted codes keep the ERROR status set before the switch.
                default:
                    {
                        // Unknown status
                        break;
                    }

            }

            // append on any failure or pending
            responseMessage.ResponseMessage += formFieldsIn["reason_code"] + " " + formFieldsIn["message"];
            // After a non-approved signed reply, the message is the prefix, reason code, a space,
            // message, a space and invalid_fields. An automatic reply with code 102 gives "(AUTO)
            // 102 " followed by the gateway texts.
            responseMessage.ResponseMessage += " " + formFieldsIn["invalid_fields"];
            return responseMessage;

        }

        /// <summary>
        /// Every path that returns gives false. Results are passed back through data, and failures
        /// are passed back as AldaZoException.
        /// </summary>
        public override bool QueryTransactionStatus(
            ref CCTransactionUpdateData data,
            GatewayInfo gwInfo,
            ESystemType systemType,
            decimal chargeAmount)
        {
            // Posts a transaction-detail report request for data.OrderID and hands the reply to
            // ParseQueryResponse, which fills data. The -ADMIN_USERNAME, -ADMIN_PASSWORD and
            // -MERCHANTID properties must exist, or .Value throws NullReferenceException before
            // any request is sent.
            var retVal = false;


            var apiUser = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-ADMIN_USERNAME").FirstOrDefault().Value;
            var apiPassword = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-ADMIN_PASSWORD").FirstOrDefault().Value;

            var transactionDetailQuery = "merchantID=" + gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-MERCHANTID").FirstOrDefault().Value;
            transactionDetailQuery += "&merchantReferenceNumber=" + data.OrderID;

            // The report day is today's local date, unless the text of TransactionTimestamp is
            // non-empty, in which case Convert.ToDateTime of that value picks the day.
            var targetDate = DateTime.Now.ToString("yyyyMMdd");
            if (!string.IsNullOrEmpty(data.TransactionTimestamp.ToString()))
                targetDate = Convert.ToDateTime(data.TransactionTimestamp).ToString("yyyyMMdd");
            transactionDetailQuery += "&targetDate=" + targetDate;

            transactionDetailQuery += "&type=transaction";
            transactionDetailQuery += "&subtype=transactionDetail";
            transactionDetailQuery += "&versionNumber=1.8";

            // ASCIIEncoding turns any non-ASCII character in the order ID or merchant ID into '?'.
            // The values are joined without URL encoding.
            var encoding = new ASCIIEncoding();
            var bytes = encoding.GetBytes(transactionDetailQuery);

            var request = (HttpWebRequest)WebRequest.Create(gwInfo.StatusQueryServer);
            // 10000 ms, so a server that does not answer fails the call after ten seconds.
            request.Timeout = 10000;

            // Basic Auth
            var encoded = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(apiUser + ":" + apiPassword));

            // The Basic credentials are user:password encoded as ISO-8859-1 bytes, then as Base64.
            request.Headers.Add("Authorization", "Basic " + encoded);

            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength must equal the number of bytes written below.
            request.ContentLength = bytes.Length;

            // Opening and writing the request stream happens outside the try, so errors there are
            // not wrapped in AldaZoException.
            using (var send = request.GetRequestStream())
                send.Write(bytes, 0, bytes.Length);

            try
            {
                // A null response and a false parse both throw AldaZoException inside the try, so
                // the catch below wraps them again.
                using (WebResponse response = request.GetResponse())
                if (response != null)
                {
                    string responseString;
                    using (var reader = new System.IO.StreamReader(response.GetResponseStream()))
                        responseString = reader.ReadToEnd();

                    if (!ParseQueryResponse(responseString, systemType, ref data))
                        throw new AldaZoException("The gateway did not return a status.", "Status unavailable (CC-QRY-HBL-01)",
                                              MakeDebugMessage("Response: [" + responseString + "]"));
                }
                else
                    throw new AldaZoException("The gateway did not respond.", "Gateway Unavailable (CC-QRY-HBL-02)");
            }

            catch (Exception e)
            {
                // Every exception from the try, including the two AldaZoExceptions above, leaves
                // as CC-QRY-HBL-03, with the original as inner exception and its message after
                // "Gateway Error: ".
                throw new AldaZoException("Gateway Error: " + e.Message, "Gateway Error  (CC-QRY-HBL-03)", e);
            }

            return retVal;
        }

        /// <summary>
        /// Returns true when the report gives a known event type or no payment at all, and false
        /// for an unknown event type. Every path that returns sets data.Status.
        /// </summary>
        private bool ParseQueryResponse(string response, ESystemType systemType, ref CCTransactionUpdateData data)
        {
            var xml = new System.Xml.XmlDocument();
            // A null resolver keeps LoadXml from fetching external resources such as a referenced
            // DTD.
            xml.XmlResolver = null;
            var nsmgr = new System.Xml.XmlNamespaceManager(xml.NameTable);
            // Report elements are matched by namespace URI, which differs between production and
            // test reports. The URI must match systemType, or no PaymentData is found and the
            // transaction reads as ABORTED.
            if (systemType == ESystemType.Production)
                nsmgr.AddNamespace("ns", "https://ebc.cybersource.com/ebc/reports/dtd/tdr_1_8.dtd");
            else
                nsmgr.AddNamespace("ns", "https://ebctest.cybersource.com/ebctest/reports/dtd/tdr_1_8.dtd");

            xml.LoadXml(response);

            // The path is absolute, so only the first Request's PaymentData is read. No
            // PaymentData counts as no transaction.
            var paymentData = xml.SelectSingleNode("/ns:Report/ns:Requests/ns:Request/ns:PaymentData", nsmgr);
            if (paymentData == null)
            {
                data.Status = CCStatus.ABORTED;
                data.ResponseMessage = "No transaction found - Aborted";
                return true;
            }

            // A processor code replaces any earlier ResponseMessage with "[code:]". Without one,
            // the event type is appended to whatever data already held. A missing EventType
            // element throws NullReferenceException.
            if (paymentData.SelectSingleNode("ns:ProcessorResponseCode", nsmgr) != null)
                data.ResponseMessage = "[" + paymentData.SelectSingleNode("ns:ProcessorResponseCode", nsmgr).InnerText + ":]";

            data.ResponseMessage += paymentData.SelectSingleNode("ns:EventType", nsmgr).InnerText;

            // Event types are compared upper-cased: "Payment" with processor code X gives
            // "[X:]Payment - Approved".
            switch (paymentData.SelectSingleNode("ns:EventType", nsmgr).InnerText.ToUpper())
            {
                case "REFUND":
                case "REFUNDED":
                    data.Status = CCStatus.REFUNDED;
                    data.ResponseMessage += " - Refund";
                    return true;
                case "TRANSMITTED":
                case "PAYMENT":
                case "COMPLETED":
                    decimal amt;
                    // The amount is parsed with the current culture and no style flags, and a
                    // failure gives 0. AuthorizationCode must exist, or reading its InnerText
                    // throws.
                    decimal.TryParse(paymentData.SelectSingleNode("ns:Amount", nsmgr).InnerText, out amt);
                    data.AmountPaid = amt;
                    data.AuthCode = paymentData.SelectSingleNode("ns:AuthorizationCode", nsmgr).InnerText;
                    // Card details are also read from the first Request. When Card exists, its
                    // AccountSuffix must exist too.
                    var card = paymentData.SelectSingleNode("/ns:Report/ns:Requests/ns:Request/ns:PaymentMethod/ns:Card", nsmgr);
                    if (card != null)
                        data.CCLastFour = card.SelectSingleNode("ns:AccountSuffix", nsmgr).InnerText;
                    data.Status = CCStatus.APPROVED;
                    data.ResponseMessage += " - Approved";
                    return true;
                case "PENDING":
                    data.Status = CCStatus.PENDING;
                    data.ResponseMessage += " - Payment processor pending";
                    return true;
                case "DECLINED":
                    data.Status = CCStatus.DECLINED;
                    data.ResponseMessage += " - Account invalid or disabled";
                    return true;
                // CANCELLED maps to ABORTED, with only the event type in the message.
                case "CANCELLED":
                    data.Status = CCStatus.ABORTED;
                    return true;
            }

            // Any other event type is ERROR and returns false, which makes QueryTransactionStatus
            // throw.
            data.Status = CCStatus.ERROR;
            data.ResponseMessage += " - Payment failed";
            return false;


        }


        /// <summary>
        /// Signs the values of the fields named in paramsArray["signed_field_names"]. ChargeTheCard
        /// and PostProcess both go through here, so both sides build the same text for the same
        /// fields.
        /// </summary>
        public static string Sign(IDictionary<string, string> paramsArray, string secretKey)
        {
            return Sign(buildDataToSign(paramsArray), secretKey);
        }

        /// <summary>
        /// Computes HMAC-SHA256 keyed by the UTF-8 bytes of secretKey over the UTF-8 data. The
        /// 32-byte hash is returned as 44 Base64 characters. A null key or null data throws.
        /// </summary>
        private static string Sign(string data, string secretKey)
        {
            UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] keyByte = encoding.GetBytes(secretKey);
            HMACSHA256 hmacsha256 = new HMACSHA256(keyByte);
            byte[] messageBytes = encoding.GetBytes(data);
            return Convert.ToBase64String(hmacsha256.ComputeHash(messageBytes));
        }

        /// <summary>
        /// Names are split on ',' and trimmed, and values are used as they are: signed_field_names
        /// "a, b" with a=1 and b=2 gives "a=1,b=2". A missing signed_field_names, or a listed name
        /// with no key, throws KeyNotFoundException.
        /// </summary>
        private static string buildDataToSign(IDictionary<string, string> paramsArray)
        {
            string[] signedFieldNames = paramsArray["signed_field_names"].Split(',');
            IList<string> dataToSign = new List<string>();

            foreach (string signedFieldName in signedFieldNames)
            {
                dataToSign.Add(signedFieldName.Trim() + "=" + paramsArray[signedFieldName.Trim()]);

            }

            return string.Join(",", dataToSign.ToArray());
        }

        public string getUTCDateTime()
        {
            // Converts local now to UTC and formats it with a literal T and Z. No culture is
            // passed, so the current culture's calendar and ':' separator apply.
            DateTime now = DateTime.Now.ToUniversalTime();
            return now.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
        }

        public State GetStateByName(string name)
        {
            // Accepts full names only, in any letter case: "new york" gives NY. A code such as
            // "NY", or any unknown text, throws Exception("Not Available"), and a null name throws
            // NullReferenceException; ChargeTheCard catches both.
            switch (name.ToUpper())
            {
                case "ALABAMA":
                    return State.AL;
                case "ALASKA":
                    return State.AK;
                case "AMERICAN SAMOA":
                    return State.AS;
                case "ARIZONA":
                    return State.AZ;
                case "ARKANSAS":
                    return State.AR;
                case "CALIFORNIA":
                    return State.CA;
                case "COLORADO":
                    return State.CO;
                case "CONNECTICUT":
                    return State.CT;
                case "DELAWARE":
                    return State.DE;
                case "DISTRICT OF COLUMBIA":
                    return State.DC;
                case "FEDERATED STATES OF MICRONESIA":
                    return State.FM;
                case "FLORIDA":
                    return State.FL;
                case "GEORGIA":
                    return State.GA;
                case "GUAM":
                    return State.GU;
                case "HAWAII":
                    return State.HI;
                case "IDAHO":
                    return State.ID;
                case "ILLINOIS":
                    return State.IL;
                case "INDIANA":
                    return State.IN;
                case "IOWA":
                    return State.IA;
                case "KANSAS":
                    return State.KS;
                case "KENTUCKY":
                    return State.KY;
                case "LOUISIANA":
                    return State.LA;
                case "MAINE":
                    return State.ME;
                case "MARSHALL ISLANDS":
                    return State.MH;
                case "MARYLAND":
                    return State.MD;
                case "MASSACHUSETTS":
                    return State.MA;
                case "MICHIGAN":
                    return State.MI;
                case "MINNESOTA":
                    return State.MN;
                case "MISSISSIPPI":
                    return State.MS;
                case "MISSOURI":
                    return State.MO;
                case "MONTANA":
                    return State.MT;
                case "NEBRASKA":
                    return State.NE;
                case "NEVADA":
                    return State.NV;
                case "NEW HAMPSHIRE":
                    return State.NH;
                case "NEW JERSEY":
                    return State.NJ;
                case "NEW MEXICO":
                    return State.NM;
                case "NEW YORK":
                    return State.NY;
                case "NORTH CAROLINA":
                    return State.NC;
                case "NORTH DAKOTA":
                    return State.ND;
                case "NORTHERN MARIANA ISLANDS":
                    return State.MP;
                case "OHIO":
                    return State.OH;
                case "OKLAHOMA":
                    return State.OK;
                case "OREGON":
                    return State.OR;
                case "PALAU":
                    return State.PW;
                case "PENNSYLVANIA":
                    return State.PA;
                case "PUERTO RICO":
                    return State.PR;
                case "RHODE ISLAND":
                    return State.RI;
                case "SOUTH CAROLINA":
                    return State.SC;
                case "SOUTH DAKOTA":
                    return State.SD;
                case "TENNESSEE":
                    return State.TN;
                case "TEXAS":
                    return State.TX;
                case "UTAH":
                    return State.UT;
                case "VERMONT":
                    return State.VT;
                case "VIRGIN ISLANDS":
                    return State.VI;
                case "VIRGINIA":
                    return State.VA;
                case "WASHINGTON":
                    return State.WA;
                case "WEST VIRGINIA":
                    return State.WV;
                case "WISCONSIN":
                    return State.WI;
                case "WYOMING":
                    return State.WY;
                default:
                    throw new Exception("Not Available");
            }
        }
    }
}
