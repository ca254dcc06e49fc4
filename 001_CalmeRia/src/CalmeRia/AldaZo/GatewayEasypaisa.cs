/*
 * Connects the booking payment flow to the Easypaisa gateway through JSON POST requests. It
 * supports two payment modes, chosen by the gateway's "-REQUESTTYPE" setting: OTC, which issues a
 * token the customer pays at a cash point, and MA, which is paid through the customer's mobile
 * account. ChargeTheCard copies the customer's mobile number and email into the form-field
 * dictionary and runs PreProcess. PreProcess calls MakeRequest and turns the gateway's reply into
 * a transaction ID and a customer-facing "GatewayResponse" message. ChargeTheCard only ever
 * returns PENDING or ERROR; QueryTransactionStatus later polls the inquiry endpoint and maps the
 * reported status to APPROVED, EXPIRED or ERROR. The nested classes are the JSON bodies that are
 * sent and received.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Melmelor.CCGateway.API;
using System.IO;
using AldaZo;

namespace CalmeRia.AldaZo
{
	public class GatewayEasypaisa : DirectGateway
	{
		/// <summary>
		/// Serialized by Json.NET. The public field transactionType is serialized along with the
		/// properties, so every OTC body carries "OTC".
		/// </summary>
		public class OTCRequest
		{
			public string storeId { get; set; }
			public string orderId { get; set; }
			public string transactionAmount { get; set; }
			public string emailAddress { get; set; }
			public string msisdn { get; set; }
			public string tokenExpiry { get; set; }
			public string transactionType = "OTC";
		}

		public class MARequest
		{
			public string storeId { get; set; }
			public string orderId { get; set; }
			public string transactionAmount { get; set; }
			public string emailAddress { get; set; }
			public string mobileAccountNo { get; set; }
			public string transactionType = "MA";
		}

		/// <summary>
		/// Body for the status inquiry, which MakeRequest posts to StatusQueryServer instead of
		/// ServerURL.
		/// </summary>
		public class InquiryRequest
		{
			public string storeId { get; set; }
			public string orderId { get; set; }
			public string accountNum { get; set; }
		}

		/// <summary>
		/// Reply to an MA payment request. This code treats a responseCode of "0000" as success and
		/// anything else as failure.
		/// </summary>
		public class MATransResponse
        {
			public string orderId { get; set; }
			public string storeId { get; set; }
			public string transactionId { get; set; }
			public string transactionDateTime { get; set; }
			public string responseCode { get; set; }
			public string responseDesc { get; set; }
        }

		/// <summary>
		/// On success, paymentToken becomes the gateway transaction ID and is shown to the customer
		/// as the token to pay against.
		/// </summary>
		public class OTCTransResponse
		{
			public string orderId { get; set; }
			public string accountNum { get; set; }
			public string storeId { get; set; }
			public string paymentToken { get; set; }
			public string transactionDateTime { get; set; }
			public string paymentTokenExpiryDateTime { get; set; }
			public string responseCode { get; set; }
			public string responseDesc { get; set; }
		}

		/// <summary>
		/// transactionStatus is compared upper-cased against PAID, EXPIRED and PENDING in
		/// QueryTransactionStatus.
		/// </summary>
		public class TransQueryResponse
		{
			public string orderId { get; set; }
			public string accountNum { get; set; }
			public string storeId { get; set; }
			public string storeName { get; set; }
			public string paymentToken { get; set; }
			public string transactionStatus { get; set; }
			public string transactionAmount { get; set; }
			public string transactionDateTime { get; set; }
			public string paymentTokenExpiryDateTime { get; set; }
			public string Msisdn{ get; set; }
			public string paymentMode{ get; set; }
			public string optional1{ get; set; }
			public string optional2{ get; set; }
			public string optional3{ get; set; }
			public string optional4{ get; set; }
			public string optional5{ get; set; }
			public string responseCode { get; set; }
			public string responseDesc { get; set; }
		}

		/// <summary>
		/// Returning true from CanQueryTransaction tells callers that the outcome must be learned
		/// by polling QueryTransactionStatus.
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

		public override List<DirectGateway.CardChannel> PaymentCardChannels
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		public override List<Tuple<string, string>> RequiredBillingFields
		{
			get
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Appends the local time as 14 digits, so an order made at 14:05:09 ends in "140509". Two
		/// calls within the same second give the same ID.
		/// </summary>
		public override string MakeOrderID(string PNRNumber)
		{
			return PNRNumber + DateTime.Now.ToString("yyyyMMddHHmmss");
		}

		public void PreProcess(string TransactionRefNum, string PNRNumber, string OrderID, decimal ChargeAmount, string CurrencyCode, PNRTimes bookingTime, string clientIPAddress, ref string CCGatewayTransactionID, ref string queryParams, ref Dictionary<string, string> FormFields, GatewayInfo gwInfo, string URLBase, ESystemType systemType, CCGatewayClient.FlightInfo flightInfo, CCGatewayClient.CustomerInfo customerInfo)
		{
			//get username, password, store id 
			var requestType = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-REQUESTTYPE").FirstOrDefault().Value;
			// The indexer throws KeyNotFoundException if a key is absent. ChargeTheCard adds both
			// keys first, though their values may be null.
			var mobileNum = FormFields["MobileNumber"];
			var userEmail = FormFields["Email"];

			var result = "";
			// In MA mode the waiting message is added before the request, so the customer still
			// sees it if a timeout is swallowed below.
			if (requestType == "MA") 
				FormFields.Add("GatewayResponse", "Please complete the transaction on your Easypaisa mobile app. When done, click the below continue button.");


			try
			{
				result = MakeRequest(gwInfo,OrderID,ChargeAmount,userEmail,bookingTime.TimeOfExpirationUTC, mobileNum, requestType);
					
			}catch(TimeoutException te)
			{
				// An MA request uses a 5-second timeout only to check that the gateway is
				// reachable. A timeout there is expected and is ignored.
				if (requestType != "MA")
					throw new AldaZoException("Gateway Error: " + te.Message, "Gateway Error (CC-QRY-EZP-01)", te);
			}
			catch (Exception e)
			{	
				// Non-TimeoutException failures whose message contains "timed out" are also
				// ignored in MA mode; every other failure is wrapped.
				if (!(requestType == "MA" && e.Message.Contains("timed out")))
				 throw new AldaZoException("Gateway Error: " + e.Message, "Gateway Error (CC-QRY-EZP-01)", e);
			}

			// An empty result comes only from an ignored MA timeout. The transaction ID is left
			// unset, and the caller reports PENDING.
			if (result == "")
				return;

			string resDesc = "";
			string rescode = "";
			if (requestType == "MA")
            {
				var resp = JsonConvert.DeserializeObject<MATransResponse>(result);
				if (resp.responseCode == "0000")
					CCGatewayTransactionID = resp.transactionId;
				else
                {
					resDesc = resp.responseDesc;
					rescode = resp.responseCode;
					// The MA waiting message was added earlier, and Dictionary.Add throws on an
					// existing key, so it must be removed first.
					FormFields.Remove("GatewayResponse");
					FormFields.Add("GatewayResponse", resDesc);
					throw new AldaZoException(rescode + " " + resDesc, "Gateway Error (CC-QRY-EZP-MA)", "", null);
				}
            }else
            {
				var resp = JsonConvert.DeserializeObject<OTCTransResponse>(result);
				if(resp.responseCode == "0000")
				{
					CCGatewayTransactionID = resp.paymentToken;
					FormFields.Add("TransactionID",CCGatewayTransactionID);
					FormFields.Add("GatewayResponse", "Your order has been placed successfully, your token number is " + CCGatewayTransactionID
						+ ".</br> Please complete your payment then return here to complete ticketing." +
						"</br>For a list of Easypaisa Cashpoints click <a href='https://easypaisa.com.pk/easypaisa-cash-points'/>here</a>."  );
				}else
                {
					resDesc = resp.responseDesc;
					rescode = resp.responseCode;
					FormFields.Add("GatewayResponse", resDesc);
					throw new AldaZoException(rescode + " " + resDesc, "Gateway Error (CC-QRY-EZP-OTC)", "", null);
				}
            }
		}

		/// <summary>
		/// Returns a new, empty update object without reading any of its inputs. This overload has
		/// no encryptedResponse parameter and is separate from the override at the end of the
		/// class.
		/// </summary>
		public CCTransactionUpdateData PostProcess(Dictionary<string, string> FormFieldsOut, string SessionCCTransactionRefNum, string SessionCCGatewayTransactionID, NameValueCollection QueryFieldsIn, NameValueCollection FormFieldsIn, GatewayInfo gwInfo, ESystemType systemType)
		{
			CCTransactionUpdateData ccData = new CCTransactionUpdateData();
			return ccData;
		}

		public override bool QueryTransactionStatus(ref CCTransactionUpdateData data, GatewayInfo gwInfo, ESystemType systemType, decimal chargeAmount)
		{
			// Stays false while the gateway reports PENDING or returns a non-"0000" code, so the
			// caller knows to poll again.
			bool isFinalStatus = false;

			try
			{
				// With no reqType, MakeRequest takes the inquiry branch. The amount, email and
				// expiry passed here do not go into the inquiry body.
				var res = MakeRequest(gwInfo, data.OrderID,0,"",DateTime.MinValue);

				var jsonRes = JsonConvert.DeserializeObject<TransQueryResponse>(res);
				// Status defaults to ERROR and keeps the gateway's code and description. For a
				// PENDING reply only the false return value shows that the result is not final.
				data.Status = CCStatus.ERROR;
				data.ResponseMessage = jsonRes.responseCode + " " + jsonRes.responseDesc;
				if(jsonRes.responseCode == "0000")
                {
					if(!String.IsNullOrEmpty(jsonRes.paymentToken))
						data.TransactionID = jsonRes.paymentToken;
					if (jsonRes.transactionStatus.ToUpper() == "PAID")
					{
						data.Status = CCStatus.APPROVED;

						decimal transAmount;
						// If TryParse fails, transAmount is set to 0, so AmountPaid becomes 0
						// instead of an exception being thrown.
						if (jsonRes.transactionAmount != null)
							decimal.TryParse(jsonRes.transactionAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out transAmount);
						else
							transAmount = default;

						data.AmountPaid = transAmount;
						isFinalStatus = true;
					}
					else if (jsonRes.transactionStatus.ToUpper() == "EXPIRED")
					{
						data.Status = CCStatus.EXPIRED;
						data.ResponseMessage = "Transaction expired";
						isFinalStatus = true;
					}
					else if (jsonRes.transactionStatus.ToUpper() != "PENDING")
					{
						data.Status = CCStatus.ERROR;
						data.ResponseMessage = "Transaction " + jsonRes.transactionStatus;
						isFinalStatus = true;
					}
                }
			}
			catch (Exception e)
			{
				throw new AldaZoException("Gateway Error: " + e.Message, "Gateway Error (CC-QRY-EZP-02)", e);
			}

			return isFinalStatus;

		}

		public string MakeRequest(GatewayInfo gwInfo, string orderId, decimal chargeAmount, string email, DateTime timeOfExpirationUTC, string mobileNum="", string reqType="")
		{
			// Property names are upper-cased before comparing, so the configured case does not
			// matter. A missing property makes FirstOrDefault return null, and .Value then throws.
			string storeId = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "STOREID").FirstOrDefault().Value;
			string accountNum = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-EWPACCTNUM").FirstOrDefault().Value;
			string username = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-USERNAME").FirstOrDefault().Value;
			string password = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-PASSWORD").FirstOrDefault().Value;
			string sourceString = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));

			string expTimeString = MakeExpirationTimeString(timeOfExpirationUTC,gwInfo);
			// The 20-second timeout applies to OTC and inquiry requests. The MA branch lowers it.
			int reqTimeout= 20000;//20sec
			string url = gwInfo.ServerURL;
			object reqObject=null;
			if (reqType == "OTC") 
			{
				// The configured "-MSISDN" value is used only when no mobile number was supplied.
				string customerMsisdn = gwInfo.DataProperties.Where(P => P.Name.ToUpper() == "-MSISDN").FirstOrDefault().Value;
				OTCRequest req = new OTCRequest
				{
					storeId = storeId,
					orderId = orderId,
					transactionAmount = chargeAmount.ToString(CultureInfo.InvariantCulture),
					emailAddress = email,
					msisdn= string.IsNullOrEmpty(mobileNum) ? customerMsisdn : mobileNum,
					tokenExpiry= expTimeString
				};
				reqObject = req;
			}
			else if (reqType == "MA")
			{
				MARequest req = new MARequest
				{
					storeId = storeId,
					orderId = orderId,
					transactionAmount = chargeAmount.ToString(CultureInfo.InvariantCulture),
					emailAddress = email,
					mobileAccountNo = mobileNum
				};
				reqObject = req;
				reqTimeout = 5000;//5 sec only - to determine if resource is reachable.
			}
			else{
				// This branch handles any reqType other than "OTC" and "MA", including the empty
				// default that QueryTransactionStatus uses.
				url = gwInfo.StatusQueryServer;
				InquiryRequest req = new InquiryRequest
				{
					storeId = storeId,
					orderId = orderId,
					accountNum = accountNum
				};
				reqObject = req;
			}

			string json = JsonConvert.SerializeObject(reqObject); 
			// ASCIIEncoding replaces non-ASCII characters with '?'. ContentLength is taken from
			// the same byte array, so the declared length matches the bytes written.
			ASCIIEncoding encoder = new ASCIIEncoding();
			byte[] byteArrayRequestData = encoder.GetBytes(json);
			HttpWebRequest wr = (HttpWebRequest)WebRequest.Create(url);
			wr.Timeout = reqTimeout;
			// The credentials go in a custom "Credentials" header as Base64 of "username:password"
			// encoded as ISO-8859-1, not in the standard Authorization header.
			var headerCred = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(username + ":" + password));
			wr.Headers.Add("Credentials", headerCred);
			wr.Method = "POST";
			wr.ContentType = "application/json";
			wr.ContentLength = byteArrayRequestData.Length;
			using (Stream inputStreamData = wr.GetRequestStream())
			{
				inputStreamData.Write(byteArrayRequestData, 0, byteArrayRequestData.Length);
			}
			// GetResponse throws WebException on a timeout or a non-success HTTP status.
			// PreProcess and QueryTransactionStatus wrap that exception.
			using (WebResponse response = wr.GetResponse())
			using (var sr = new StreamReader(response.GetResponseStream()))
			{
				return sr.ReadToEnd();
			}
		}

		public override CCTransactionUpdateData ChargeTheCard(string PNRNumber, string OrderID, decimal ChargeAmount, string CurrencyCode, CCUserData ccData, ref string CCGatewayTransactionID, GatewayInfo gwInfo, ESystemType systemType, string urlBase, ref Dictionary<string, string> formFields, PNRTimes pnrTimes = null, CCGatewayClient.FlightInfo flightInfo = null)
		{
			CCTransactionUpdateData transData = new CCTransactionUpdateData { OrderID = OrderID };
			// The result stays PENDING unless PreProcess throws a AldaZoException. Any other
			// exception propagates to the caller. Settlement is learned later through
			// QueryTransactionStatus.
			transData.Status =  CCStatus.PENDING;
			// Dictionary.Add throws if formFields already holds these keys. PreProcess reads both
			// of them.
			formFields.Add("MobileNumber", ccData?.MobileNumber);
			formFields.Add("Email", ccData?.Email);
			string result = null;
			try
			{
				// PreProcess does not read the null arguments or result, which is passed in as
				// queryParams.
				this.PreProcess(null, PNRNumber, OrderID, ChargeAmount, null, pnrTimes, null, ref CCGatewayTransactionID, ref result, ref formFields, gwInfo, null, systemType, null, null);
			}
			catch (AldaZoException ex)
			{
				// Gateway rejections arrive here as AldaZoException carrying the code and
				// description. The GatewayResponse entry stays in formFields so it can be shown.
				transData.Status = CCStatus.ERROR;
				transData.ResponseMessage = ex.Message;
			}

			return transData;
		}

		private string MakeExpirationTimeString(DateTime expirationTimeUTC,GatewayInfo gatewayData)
		{
			// Unlike the lookups in MakeRequest, this match is case-sensitive. The value is an
			// hour offset; for example, "+5" becomes "5", which is 5 hours.
			var expirationTimeZone = gatewayData.DataProperties.Where(P => P.Name == "-ExpirationTimeZone").Select(P => P.Value).FirstOrDefault();

			if (string.IsNullOrWhiteSpace(expirationTimeZone))
				expirationTimeZone = "5";
			else
				expirationTimeZone = expirationTimeZone.Replace("+","");

			double expTimeMinutes;
			if (!double.TryParse(expirationTimeZone, out expTimeMinutes))
				expTimeMinutes = 5;

			// Dropping the UTC kind means the local offset is added arithmetically, with no
			// time-zone conversion by the framework.
			DateTime utcDateTime = DateTime.SpecifyKind(expirationTimeUTC, DateTimeKind.Unspecified);
			// Example: an expiry of 10:00 UTC with offset 5 adds 300 minutes, so the string ends
			// in "150000".
			DateTime expNormal = utcDateTime.AddMinutes(expTimeMinutes * 60);
			return expNormal.ToString("yyyyMMdd HHmmss");
		}

		public override CCTransactionUpdateData PostProcess(Dictionary<string, string> FormFieldsOut, string SessionCCTransactionRefNum, string SessionCCGatewayTransactionID, NameValueCollection QueryFieldsIn, NameValueCollection FormFieldsIn, GatewayInfo gatewayData, ESystemType systemType, string encryptedResponse)
		{
			throw new NotImplementedException();
		}
	}
}
