/*
 * Runs payments through a redirect card gateway. PreProcess builds a signed form of order,
 * customer, flight and card-restriction fields, posts it to the gateway server, and replaces
 * gwInfo.ServerURL with the payment page URL from the reply. When the customer comes back,
 * PostProcess reads the posted status; for a valid payment it calls ValidateTransaction, which
 * sends a signed request to the verification server and maps the XML reply onto
 * CCTransactionUpdateData through ParseValidationResponse and ProcessResponse.
 * QueryTransactionStatus sends the same kind of signed request to the status query server. Both
 * kinds of signature sort fields by key and join them as key=value pairs with '&' before hashing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

using Melmelor.CCGateway.API;
using static Melmelor.CCGateway.API.CCGatewayClient;

namespace AldaZo
{
    public class RenroVik : RedirectGateway
    {
        /// <summary>
        /// Shape of the JSON reply to the session post in PreProcess; only GatewayPageURL is read
        /// from it.
        /// </summary>
        [DataContract]
        class ResponseTemplate
        {
            [DataMember]
            public string status { get; set; }
                        [DataMember]
            public string failedreason { get; set; }
            [DataMember]
            public string sessionkey { get; set; }
            [DataMember]
            public string[] gw { get; set; }
            [DataMember]
            public string redirectGatewayURL { get; set; }
            [DataMember]
            public string GatewayPageURL { get; set; }
            [DataMember]
            public string directPaymentURL { get; set; }
            [DataMember]
            public string storeBanner { get; set; }
            [DataMember]
            public string storeLogo { get; set; }
            [DataMember]
            public descTemplate[] desc { get; set; }
            [DataMember]
            public string is_direct_pay_enable { get; set; }
        }

        [DataContract]
        class descTemplate
        {
            [DataMember]
            public string name { get; set; }
            [DataMember]
            public string type { get; set; }
            [DataMember]
            public string logo { get; set; }
            [DataMember]
            public string gw { get; set; }
        }

        /// <summary>
        /// One cart line, serialized to JSON as the "cart" form field; amount arrives already
        /// formatted as a two-decimal invariant string.
        /// </summary>
        [DataContract]
        public class Cart
        {
            public Cart() { }
            public Cart(string product, string amount)
            {
                this.product = product;
                this.amount = amount;
            }

            [DataMember]
            public string product { get; set; }
            [DataMember]
            public string amount { get; set; }
        }
        #region implemented abstract members of RedirectGateway

        public override string OptionTitle
        {
            get
            {
                return "RenroVik";
            }
        }

        /// <summary>
        /// Refunds are not automated here, while CanQueryTransaction being true lets callers use
        /// QueryTransactionStatus.
        /// </summary>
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
                return true;
            }
        }

        /// <summary>
        /// Appends the local time as "-yyyyMMdd-HHmmss", so "ABC123" becomes "ABC123-" followed by
        /// date and time. PostProcess later takes the first six characters back as the PNR, so a
        /// six-character PNR keeps that recovery exact.
        /// </summary>
        public override string MakeOrderID(string PNRNumber)
        {
            return PNRNumber + DateTime.Now.ToString("-yyyyMMdd-HHmmss");
        }

        /// <summary>
        /// Must run before the redirect: it needs FormFields to hold "CCBins" on entry, replaces
        /// FormFields with the posted set, and leaves gwInfo.ServerURL pointing at the gateway's
        /// payment page.
        /// </summary>
        public override void PreProcess(string TransactionRefNum, string PNRNumber, string OrderID, decimal ChargeAmount, string CurrencyCode, PNRTimes bookingTime, string clientIPAddress, ref string CCGatewayTransactionID, ref string queryParams, ref Dictionary<string, string> FormFields, Melmelor.CCGateway.API.GatewayInfo gwInfo, string URLBase, ESystemType systemType, CCGatewayClient.FlightInfo flightInfo, CCGatewayClient.CustomerInfo customerInfo)
        {
            // The gateway reference is URL-token encoded into the return address; success, fail
            // and cancel all return to the same page, and PostProcess tells them apart by the
            // posted status.
            string strResponseURL = string.Format("{0}payment_response.aspx?srv={1}", URLBase, UrlTokenEncode(Encoding.UTF8.GetBytes(gwInfo.GatewayRefNum)));
            // Read before the next statement discards the incoming dictionary; a missing "CCBins"
            // key throws KeyNotFoundException.
            string AllowedBin = FormFields["CCBins"];

            // Every data property whose name does not start with '-' is posted as-is, which keeps
            // entries such as "-SECRET_KEY" out. Duplicate names make ToDictionary throw, and an
            // empty name throws on Name[0].
            FormFields = gwInfo.DataProperties.Where(P => P.Name[0] != '-').ToDictionary(
                P => P.Name,
                P => P.Value); 
            // Throws NullReferenceException if no "-SECRET_KEY" property exists, because
            // FirstOrDefault returns null before .Value is read.
            string strStorePwd = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-SECRET_KEY").FirstOrDefault().Value;
            // Fixed two decimals in invariant culture, so 1234.5 is sent as "1234.50" on any
            // server locale. Add throws if a data property already used one of these keys.
            FormFields.Add("total_amount", ChargeAmount.ToString("F2", CultureInfo.InvariantCulture));
            FormFields.Add("tran_id",OrderID);
            FormFields.Add("success_url",strResponseURL);
            FormFields.Add("fail_url", strResponseURL);
            FormFields.Add("cancel_url", strResponseURL);

            string ipnUrl = string.Format("{0}payment_response.aspx?srv={1}", URLBase, UrlTokenEncode(Encoding.UTF8.GetBytes(gwInfo.GatewayRefNum)));
            FormFields.Add("ipn_url", ipnUrl);
            FormFields.Add("currency", CurrencyCode);
            FormFields.Add("cus_name", customerInfo.FullName);
            FormFields.Add("cus_email", customerInfo.Email);
            FormFields.Add("cus_phone", customerInfo.Phone);
            FormFields.Add("cus_add1", "addr1");
            FormFields.Add("cus_add2", "addr2");
            FormFields.Add("cus_city", "city");
            FormFields.Add("cus_state", "state");
            FormFields.Add("cus_postcode", "postcode");
            FormFields.Add("cus_country", "country");
            FormFields.Add("cus_fax", "fax");
            FormFields.Add("shipping_method", "NO");
            FormFields.Add("num_of_item", "1");
            FormFields.Add("product_name", "eticket");
            FormFields.Add("product_category", "air ticket");
            FormFields.Add("product_profile", "4");
            // Rounded to whole hours from local now: a departure 30.6 hours away sends "31"; a
            // departure in the past gives a negative number.
            int hoursTillDeparture =(int)Math.Round( (flightInfo.DepartureDateTime-DateTime.Now).TotalHours);
            FormFields.Add("hours_till_departure", hoursTillDeparture.ToString());
            // Return wins over Multistop because it is checked last. "AAA-BBB" is Oneway,
            // "AAA-BBB-CCC" is Multistop, and "AAA-BBB-AAA" is Return.
            string[] route = flightInfo.CompleteRoute.Split('-');
            string flightType = "Oneway";
            if (route.Count() > 2) flightType = "Multistop";
            if (route.First() == route.Last()) flightType = "Return";
            FormFields.Add("flight_type", flightType);
            FormFields.Add("pnr", PNRNumber);
            FormFields.Add("journey_from_to", flightInfo.CompleteRoute);
            FormFields.Add("third_party_booking", "YES");

            // A blank bin list sends no card restriction and skips the fare and discount fields
            // too.
            if (AllowedBin.Trim() != "")
            {
                FormFields.Add("allowed_bin",AllowedBin); 
                // 3 => amex, 4 => visa, 5 => mastercard
                string strCardName = "";
                // Only the first digit of each bin matters, and the Contains checks stop
                // duplicates. "411111, 522222,4" adds the visa group once and the master group
                // once; blank entries are skipped and other first digits add nothing.
                string[] strBin = AllowedBin.Split(',');
                foreach (string o in strBin)
                {
                    string str = o.Trim();
                    if (str == "") continue;
                    switch (str[0])
                    {
                        case '3':
                            if (!strCardName.Contains("amex")) strCardName += "city_amex,"; break;
                        case '4':
                            if (!strCardName.Contains("visa")) strCardName += "brac_visa,dbbl_visa,city_visa,ebl_visa,sbl_visa,"; break;
                        case '5':
                            if (!strCardName.Contains("master")) strCardName += "brac_master,dbbl_master,city_master,ebl_master,sbl_master,"; break;
                    }
                }
                // Drops the trailing comma; if no bin matched, an empty multi_card_name is still
                // sent.
                if (strCardName != "") strCardName = strCardName.Substring(0, strCardName.Length - 1);

                FormFields.Add("multi_card_name", strCardName);
                decimal formFareAmount=0;
                // BaseFare comes from the posted data properties and is parsed in the current
                // culture. With BaseFare 100.00 and ChargeAmount 95.50, product_amount is "100.00"
                // and discount_amount "4.50"; a charge above the fare gives a negative discount.
                if (FormFields.Keys.Contains("BaseFare"))
                    formFareAmount = Convert.ToDecimal(FormFields["BaseFare"]);
                FormFields["product_amount"] = formFareAmount.ToString("F2", CultureInfo.InvariantCulture);
                FormFields["discount_amount"] =( (formFareAmount - ChargeAmount)).ToString("F2", CultureInfo.InvariantCulture);
            }

            // The product text uses ToShortDateString, so the date part follows the server's
            // culture.
            Cart cart=new Cart(flightInfo.CompleteRoute+" "+flightInfo.DepartureDateTime.ToShortDateString(), ChargeAmount.ToString("F2", CultureInfo.InvariantCulture));
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Cart));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, cart);
            string cartjson = System.Text.Encoding.Default.GetString(stream.ToArray());
            FormFields["cart"] = cartjson;
            
            // The store password goes in before signing, so it is part of the hashed string. It is
            // left out of verify_key, yet it stays in FormFields and is sent in the post body.
            FormFields["store_passwd"] = strStorePwd;

            string strData = "";
            string strKey = "";
            // Keys are sorted with the default string comparer, and the gateway recomputes the
            // hash in this same order. For fields a=1 and b=2 the signed string is "a=1&b=2" and
            // verify_key is "{a},{b}".
            foreach (KeyValuePair<string, string> kv in FormFields.OrderBy(o => o.Key))
            {
                strData += kv.Key + "=" + kv.Value + "&";
                if (kv.Key.ToUpper() != "STORE_PASSWD")
                    strKey += "{" + kv.Key + "}" + ",";
            }
            // Strip the final '&' and ','; both strings are non-empty here because many fields
            // were added above.
            strData = strData.Remove(strData.Length - 1, 1);
            strKey = strKey.Remove(strKey.Length - 1, 1);

            // verify_sign is the lowercase 32-character MD5 hex of the sorted string.
            string strHash = ComputeMD5(strData);

            FormFields.Add("verify_sign", strHash);
            FormFields.Add("verify_key", strKey);

            // prepare http message
            string strPostData = "";
            // The body follows the dictionary's own enumeration order, not the sorted order.
            // Values are percent-escaped and null values are sent empty; keys are written
            // unescaped.
            foreach (KeyValuePair<string, string> kv in FormFields)
            {
                if (strPostData == "") strPostData = kv.Key + "=" + Uri.EscapeDataString(kv.Value ?? "");
                else strPostData += "&" + kv.Key + "=" + Uri.EscapeDataString(kv.Value ?? "");
            }
            // Escaped values contain only ASCII, so ASCII encoding holds them when keys are ASCII
            // too.
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] post_data = encoding.GetBytes(strPostData);

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(gwInfo.ServerURL);
            // The 10-second timeout covers getting the request stream and the response.
            req.Timeout = 10000; // 10秒

            CatchCertErrors();

            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = post_data.Length;

            using (Stream stream2 = req.GetRequestStream())
                stream2.Write(post_data, 0, post_data.Length);

            // GetResponse throws WebException on error statuses, so a failed session post
            // propagates to the caller, and gwInfo.ServerURL keeps the original server URL.
            using (WebResponse resp = req.GetResponse())
            if (resp != null)
            {
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                string strResult = sr.ReadToEnd();
                sr.Close();
                DataContractJsonSerializer serializer2 = new DataContractJsonSerializer(typeof(ResponseTemplate));
                MemoryStream stream3 = new MemoryStream(Encoding.UTF8.GetBytes(strResult));
                ResponseTemplate o = (ResponseTemplate)serializer2.ReadObject(stream3);
                // The caller redirects to this URL; if the reply lacks GatewayPageURL, ServerURL
                // becomes null.
                gwInfo.ServerURL = o.GatewayPageURL;
                stream3.Close();
            }
        }
    
        /// <summary>
        /// HMAC-SHA256 over the ASCII bytes of hashString, keyed with the ASCII bytes of key,
        /// returned as 64 lowercase hex characters; callers uppercase it. Non-ASCII characters
        /// become '?' before hashing.
        /// </summary>
        private string ComputeSHA256(string hashString, string key)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] keyByte = encoding.GetBytes(key);
            HMACSHA256 hmacsha256 = new HMACSHA256(keyByte);

            byte[] messageBytes = encoding.GetBytes(hashString);
            byte[] hashmessage = hmacsha256.ComputeHash(messageBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hashmessage.Length; i++)
            {
                sb.Append(hashmessage[i].ToString("x2"));
            }

            return sb.ToString();
        }
        /// <summary>
        /// MD5 over the bytes of hashString in the platform default encoding, returned as 32
        /// lowercase hex characters.
        /// </summary>
        private string ComputeMD5(string hashString)
        {
            using (MD5 md5Hasher = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                byte[] result= md5Hasher.ComputeHash(System.Text.Encoding.Default.GetBytes(hashString));
                for (int i = 0; i < result.Length; i++)
                {
                    sb.Append(result[i].ToString("x2"));
                }

                return sb.ToString();
            } // Require using System.Security.Cryptography
        }
        /// <summary>
        /// Rebuilds the callback signature: only listed fields that were actually posted take part,
        /// plus store_passwd as the MD5 hex of the secret (unlike PreProcess, which signs the raw
        /// secret). The pairs are sorted and joined, then hashed. The hex comparison is
        /// case-sensitive, and a missing verify_sign yields false.
        /// </summary>
        private bool HashVerify(NameValueCollection formFieldsIn, string storePasswd)
        {
            Dictionary<string, string> hashTable = new Dictionary<string, string>();
            string[] fields = { "amount", "bank_tran_id", "base_fair", "card_brand", "card_issuer", "card_issuer_country", "card_issuer_country_code", "card_no", "card_sub_brand", "card_type", "currency", "currency_amount", "currency_rate", "currency_type", "error", "risk_level", "risk_title", "status", "store_amount", "store_id", "tran_date", "tran_id", "val_id", "value_a", "value_b", "value_c", "value_d" };
            foreach (var kv in fields)
            {                
                if (formFieldsIn[kv] != null) hashTable.Add(kv, formFieldsIn[kv]);
            }
            hashTable.Add("store_passwd", ComputeMD5(storePasswd));

            string checkSum = "";
            foreach (KeyValuePair<string, string> kv in hashTable.OrderBy(o => o.Key))
                checkSum += kv.Key + "=" + kv.Value + "&";
            checkSum = checkSum.Remove(checkSum.Length - 1, 1);
            return (ComputeMD5(checkSum) == formFieldsIn["verify_sign"]);
        }
        public override CCTransactionUpdateData PostProcess(Dictionary<string, string> formFieldsOut, string sessionCCTransactionRefNum, string sessionCCGatewayTransactionID, NameValueCollection queryFieldsIn, NameValueCollection formFieldsIn, Melmelor.CCGateway.API.GatewayInfo gwInfo, ESystemType systemType)
        {
            #region Notes
            // NOTE!! The correct way to verify an payment transaction is to use the validationserver.php 
            // or Validator API .Basically, IPN and value validation both are important for correct api response.
            #endregion
            CCTransactionUpdateData data = new CCTransactionUpdateData();
            // Placeholder that each status branch below overwrites.
            data.ResponseMessage = "ERROR";
            if (formFieldsIn["tran_id"] != null)
            {
                data.OrderID = formFieldsIn["tran_id"];
                // Recovers the PNR from the MakeOrderID prefix, uppercased; order IDs shorter than
                // six characters leave "PNR" unset.
                if (data.OrderID.Trim().Length >= 6) formFieldsOut["PNR"] = data.OrderID.Trim().Substring(0, 6).ToUpper();
                if (!string.IsNullOrEmpty(System.Convert.ToString("val_id"))) data.TransactionID = formFieldsIn["val_id"];
                // A callback without "status" throws NullReferenceException on ToUpper.
                switch (formFieldsIn["status"].ToUpper())
                {
                    case "VALID":
                        // Read before validation because the fallback hash check needs it; a
                        // missing property throws here rather than reaching the null check below.
                        string strStorePwd = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-SECRET_KEY").FirstOrDefault().Value;
                        // Now you need to validate your transaction.

                        bool validationResult = false;

                        // Any exception from the verification call (network, malformed XML,
                        // missing status) counts as a failed validation instead of escaping.
                        try
                        {
                            validationResult = ValidateTransaction(ref data, gwInfo, systemType);
                        }
                        catch
                        {
                            validationResult = false;
                        }
                        finally
                        {
                            // If validation fails, the posted status, card number and amount
                            // decide the result, which is APPROVED for "VALID". That result is
                            // then set to ERROR if the posted signature fails HashVerify. The
                            // message always gets "; Validation failed." appended, e.g. "APPROVED;
                            // Validation failed.".
                            if (!validationResult)
                            {
                                ProcessResponse
                                (
                                    formFieldsIn["status"],
                                    formFieldsIn["card_no"],
                                    formFieldsIn["amount"],
                                    ref data
                                );
                                if (strStorePwd == null || !HashVerify(formFieldsIn, strStorePwd))
                                {
                                    data.Status = CCStatus.ERROR;
                                }
                                data.ResponseMessage += "; Validation failed.";
                            }
                        }
                        break;

                    case "FAILED":
                        data.Status = CCStatus.DECLINED;
                        data.ResponseMessage = "FAILED: " + formFieldsIn["error"];
                        break;
                    case "CANCEL":
                        data.Status = CCStatus.ABORTED;
                        data.ResponseMessage = "CANCELLED";
                        break;
                    default:
                        data.Status = CCStatus.ERROR;
                        data.ResponseMessage = "Unknown status: [" + formFieldsIn["status"] + "]";
                        break;
                }
            }
            else
            {
                // Without tran_id the callback cannot be matched to an order, so it fails with
                // debug details of both field sets.
                throw new AldaZoException("Order ID not found in gateway response", "Order ID Missing (CC-RES-SSLC-03)", MakeDebugMessage(queryFieldsIn, formFieldsIn));
            }
            return data;
        }

        /// <summary>
        /// Verifies a transaction that has been updated as an RenroVik transaction manually
        /// </summary>
        /// <param name="transaction">An RenroVik transaction model</param>
        /// <param name="CCTransactionRefNum">The reference number for the transaction</param>
        /// <param name="gwayInfo">The gateway settings</param>
        /// <returns></returns>
        public CCTransactionUpdateData DoPostProcess(CalmeRia.AldaZo.SSLCTransactionModel transaction, string CCTransactionRefNum, GatewayInfo gwayInfo)
        {
            // Passes the stored fields as formFieldsIn with no query fields, and always uses
            // ESystemType.Test. A "VALID" status goes through ValidateTransaction; if that fails,
            // HashVerify cannot match because no verify_sign is supplied, so the result is ERROR.
            // The PNR written to formFieldsOut is not returned.
            var formFieldsOut = new Dictionary<string, string>();
            var namevaluelist = new NameValueCollection
            {
                { "tran_id", transaction.TranId },
                { "status", transaction.Status },
                { "val_id", transaction.ValId }
            };
            return PostProcess(formFieldsOut, CCTransactionRefNum, null, null, namevaluelist, gwayInfo, ESystemType.Test);
        }

        /// <summary>
        /// Asks the verification server about data.TransactionID. The four parameters are sorted
        /// and joined, then signed with HMAC-SHA256 keyed by the MD5 hex of the secret, and the
        /// result is uppercased. The reply is parsed into data; the return value is
        /// ProcessResponse's result, which is false only for an unknown status.
        /// </summary>
        public bool ValidateTransaction(ref CCTransactionUpdateData data, GatewayInfo gwInfo, ESystemType systemType)
        {
            var validationResult = false;
            // Throws NullReferenceException if STORE_ID or -SECRET_KEY is not configured.
            string strStoreId = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "STORE_ID").FirstOrDefault().Value;
            string strStorePwd = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-SECRET_KEY").FirstOrDefault().Value;
            Dictionary<string, string> valParam = new Dictionary<string, string>();
            valParam.Add("val_id", data.TransactionID);
            valParam.Add("store_Id", strStoreId);
            valParam.Add("v", "1");
            valParam.Add("format", "xml");

            string strData = "";
            foreach (KeyValuePair<string, string> kv in valParam.OrderBy(o => o.Key))
                strData += kv.Key + "=" + kv.Value + "&";
            strData = strData.Remove(strData.Length - 1, 1);
            string strReqHash = ComputeSHA256(strData, ComputeMD5(strStorePwd)).ToUpper();

            // Values are placed into the query string unescaped, in a fixed order separate from
            // the signed order; the POST itself has no body.
            string strHttpReq = "val_id=" + data.TransactionID;
            strHttpReq += "&store_id=" + strStoreId;
            strHttpReq += "&verify_sign=" + strReqHash;
            strHttpReq += "&v=1&format=xml";

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(gwInfo.VerificationServer + "?" + strHttpReq);
            req.Timeout = 10000; // 10秒

            CatchCertErrors();

            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";

            // Error statuses raise WebException from GetResponse, so the null branch is the only
            // path to the AldaZoException below.
            using (WebResponse resp = req.GetResponse())
            if (resp != null)
            {
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                string strResult = sr.ReadToEnd();
                sr.Close();

                validationResult = ParseValidationResponse(strResult, systemType, ref data);
            }
            else
            {
                throw new AldaZoException("The gateway did not respond.", "Gateway Unavailable (CC-QRY-SSLC-04)");
            }

            return validationResult;
        }

        /// <summary>
        /// Same signed-request pattern as ValidateTransaction, but keyed by data.OrderID and sent
        /// to StatusQueryServer. Whenever a reply is read the method returns true; the outcome is
        /// carried only in data.
        /// </summary>
        public override bool QueryTransactionStatus(ref CCTransactionUpdateData data, GatewayInfo gwInfo, ESystemType systemType, decimal chargeAmount)
        {
            var result = false;
            string strStoreId = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "STORE_ID").FirstOrDefault().Value;
            string strStorePwd = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-SECRET_KEY").FirstOrDefault().Value;

            Dictionary<string, string> valParam = new Dictionary<string, string>();
            valParam.Add("tran_id", data.OrderID);
            valParam.Add("store_Id", strStoreId);
            valParam.Add("v", "1");
            valParam.Add("format", "xml");

            string strData = "";
            foreach (KeyValuePair<string, string> kv in valParam.OrderBy(o => o.Key))
                strData += kv.Key + "=" + kv.Value + "&";
            strData = strData.Remove(strData.Length - 1, 1);
            string strReqHash = ComputeSHA256(strData, ComputeMD5(strStorePwd)).ToUpper();

            string strHttpReq = "tran_id=" + data.OrderID;
            strHttpReq += "&store_id=" + strStoreId;
            strHttpReq += "&verify_sign=" + strReqHash;
            strHttpReq += "&v=1&format=xml";

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(gwInfo.StatusQueryServer + "?" + strHttpReq);
            req.Timeout = 10000; // 10秒

            CatchCertErrors();

            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";

            using (WebResponse resp = req.GetResponse())
            if (resp != null)
            {
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                string strResult = sr.ReadToEnd();
                sr.Close();

                result = ParseQueryResponse(strResult, systemType, ref data);
            }
            else
            {
                throw new AldaZoException("The gateway did not respond.", "Gateway Unavailable (CC-QRY-SSLC-04)");
            }
            return true;
        }

        /// <summary>
        /// Takes the first item under /RenroVikValidation/element; with no item it reports ABORTED
        /// and still returns true. LoadXml throws on a malformed reply.
        /// </summary>
        bool ParseQueryResponse(string response, ESystemType systemType, ref CCTransactionUpdateData data)
        {
            var xmldoc = new XmlDocument(); // namespaces are allowed
            xmldoc.LoadXml(response);
            XmlNode node = xmldoc.SelectSingleNode("/RenroVikValidation/element/item");

            if (node == null)
            {
                data.Status = CCStatus.ABORTED;
                data.ResponseMessage = "No transaction found - Aborted";
                return true;
            }

            return ProcessResponse(node, ref data);
        }

        /// <summary>
        /// // <?xml version="1.0" encoding="ISO-8859-1"?> 
        // <RenroVikValidation>
        // <status>VALIDATED</status>
        // <val_id>SP131118198416733CDOw0JjtaY</val_id>
        // <card_no>411111######1111</card_no>
        // <amount>116.17</amount>
        // </RenroVikValidation>
        /// </summary>
        bool ParseValidationResponse(string response, ESystemType systemType, ref CCTransactionUpdateData data)
        {
            var xmldoc = new XmlDocument(); // namespaces are allowed
            xmldoc.LoadXml(response);
            XmlNode node = xmldoc.SelectSingleNode("/RenroVikValidation");

            if (node == null)
            {
                data.Status = CCStatus.ABORTED;
                data.ResponseMessage = "No transaction found - Aborted";
                return true;
            }

            return ProcessResponse(node, ref data);
        }

        /// <summary>
        /// Looks up status, card_no and amount as direct children of the given node. Missing
        /// elements pass null, and status is uppercased so the mapping below is case-insensitive.
        /// </summary>
        bool ProcessResponse(XmlNode response, ref CCTransactionUpdateData data)
        {
            string status=null;
            if(response.SelectSingleNode("status")!=null)
                status = response.SelectSingleNode("status").InnerText.ToUpper();
            
            string cardno = null;
            if (response.SelectSingleNode("card_no")!=null)
                cardno = response.SelectSingleNode("card_no").InnerText;
            
            string amount = null;
            if (response.SelectSingleNode("amount") != null)
                amount = response.SelectSingleNode("amount").InnerText;

            return ProcessResponse(status, cardno, amount, ref data);
        }

        /// <summary>
        /// Maps gateway status words onto CCStatus and returns false only for an unrecognized
        /// status. An empty status sets ERROR and then throws, so callers see both the updated data
        /// and the exception.
        /// </summary>
        bool ProcessResponse(string status, string cardno, string amount, ref CCTransactionUpdateData data)
        {
            if (string.IsNullOrEmpty(status))
            {
                data.Status = CCStatus.ERROR;
                data.ResponseMessage = "The gateway did not return a status";
                throw new AldaZoException("The gateway did not return a status.", "Status unavailable (CC-QRY-SSLC-01)");
            }
            switch (status)
            {
                case "VALIDATED":
                case "VALID":
                    // Card number and amount are copied only for approvals; other statuses leave
                    // earlier values in data untouched.
                    if (cardno != null && !string.IsNullOrEmpty(cardno))
                        data.CCNumber = cardno;
                    if (amount != null && !string.IsNullOrEmpty(amount))
                    {
                        decimal amt;
                        // Parsed in invariant culture with thousands separators allowed, so
                        // "1,234.50" gives 1234.50; an unparsable amount sets AmountPaid to 0.
                        decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out amt);
                        data.AmountPaid = amt;
                    }

                    data.Status = CCStatus.APPROVED;
                    data.ResponseMessage = "APPROVED";
                    break;
                case "INVALID":
                case "INVALID_TRANSACTION":
                    data.Status = CCStatus.NOT_FOUND;
                    data.ResponseMessage = "INVALID";
                    break;
                case "FAILED":
                case "FAIL":
                    data.Status = CCStatus.DECLINED;
                    data.ResponseMessage = "FAILED";
                    break;
                case "CANCELLED":
                case "CANCEL":
                    data.Status = CCStatus.ABORTED;
                    data.ResponseMessage = "CANCELLED";
                    break;
                default:
                    data.Status = CCStatus.ERROR;
                    data.ResponseMessage = "Unknown status: [" + status + "]";
                    return false;
            }
            return true;
        }






        /// <summary>
        /// Base64 with '+' mapped to '-', '/' mapped to '_' and trailing '=' removed, then the
        /// number of removed '=' appended as a digit. Bytes {1, 2} are "AQI=" in base64 and become
        /// "AQI1"; input without padding ends in '0'. Empty input gives an empty string.
        /// </summary>
        private static string UrlTokenEncode(byte[] input)
        {
            if (input == null)
                throw new ArgumentNullException("input");

            if (input.Length < 1)
                return String.Empty;

            char[] base64Chars = null;
            string str = Convert.ToBase64String(input);

            if (str == null)
                return null;

            int endPos;
            // Scans back from the end past the '=' padding; endPos ends at the length of the
            // unpadded text.
            for (endPos = str.Length; endPos > 0; endPos--)
            {
                if (str[endPos - 1] != '=')
                {
                    break;
                }
            }

            base64Chars = new char[endPos + 1];
            base64Chars[endPos] = (char)('0' + str.Length - endPos);

            for (int iter = 0; iter < endPos; iter++)
            {
                char c = str[iter];

                switch (c)
                {
                    case '+':
                        base64Chars[iter] = '-';
                        break;

                    case '/':
                        base64Chars[iter] = '_';
                        break;

                    case '=':
                        base64Chars[iter] = c;
                        break;

                    default:
                        base64Chars[iter] = c;
                        break;
                }
            }
            return new string(base64Chars);
        }

        /// <summary>
        /// Reverses UrlTokenEncode: the final digit says how many '=' to restore, and '-' and '_'
        /// map back to '+' and '/'. "AQI1" becomes "AQI=" and decodes to {1, 2}. A final character
        /// outside '0' to '0'+10 returns null, and empty input returns an empty array.
        /// </summary>
        private static byte[] UrlTokenDecode(string input)
        {
            if (input == null)
                throw new ArgumentNullException("input");

            int len = input.Length;

            if (len < 1)
                return new byte[0];

            int lastchar = input[len - 1];
            int paddingchars = lastchar - '0';

            if (paddingchars < 0 || paddingchars > 10)
                return null;

            char[] base64Chars = new char[len - 1 + paddingchars];

            for (int iter = 0; iter < len - 1; iter++)
            {
                char c = input[iter];

                switch (c)
                {
                    case '-':
                        base64Chars[iter] = '+';
                        break;

                    case '_':
                        base64Chars[iter] = '/';
                        break;

                    default:
                        base64Chars[iter] = c;
                        break;
                }
            }

            for (int iter = len - 1; iter < base64Chars.Length; iter++)
            {
                base64Chars[iter] = '=';
            }
            // FromBase64CharArray throws FormatException if the restored text is not valid base64,
            // for example when the padding digit does not fit the length.
            return Convert.FromBase64CharArray(base64Chars, 0, base64Chars.Length);
        }
        #endregion
    }
}
