/*
 * Drives each payment adapter through charge, query and return handling against the gateway
 * servers started with the app, and checks which CCStatus each answer becomes. Every test looks
 * its gateway up by reference through CCGateway on Server.Store and uses the adapter GatewayBase
 * picks for it. Each test makes a fresh order id, so tests sharing the servers never see each
 * other's orders. Server.ApprovePayment(order) is the switch from unpaid to paid, so a test calls
 * it before or between adapter calls to choose the outcome. A wrong salt, password or signature is
 * shown to give PENDING or ERROR rather than APPROVED.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using AldaZo;
using CalmeRia.AldaZo;
using Melmelor.CCGateway.API;
using Servers;
using Xunit;

namespace CalmeRia.Tests
{
    // each gateway adapter signs its request as its gateway checks it, and reads the answer as
    // approved, declined or pending; the stand-in answers unpaid until the test approves the order.
    [Collection("app")] // the servers run once in the process, started with the app
    public class GatewayRulesTests
    {
        /// <summary>
        /// Looks the gateway up again on each call and takes the first entry of GatewaysData. When
        /// prop is given, it overwrites that data property's value in the returned settings. This
        /// lets one call sign with a wrong salt or password, and First throws if no property has
        /// that name.
        /// </summary>
        static GatewayInfo Gateway(string reference, string prop = null, string value = null)
        {
            var gw = new CCGateway(Server.Store).CCGatewayData(new CCGatewayDataRQ { GatewayRefNum = reference }).GatewaysData[0];
            if (prop != null) gw.DataProperties.First(p => p.Name == prop).Value = value;
            return gw;
        }

        // The adapter is the one GatewayBase picks for the gateway's name.
        static T Adapter<T>(string reference) where T : GatewayBase => (T)GatewayBase.GetGateway(Gateway(reference).GatewayName);

        /// <summary>
        /// "T" plus the first 12 hex digits of a new GUID gives a 13-character order id that no
        /// other test uses, so an approval on the shared server never reaches another test.
        /// </summary>
        static string NewOrder() => "T" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Charges 1234.56 PKR to a mobile number through the JC01 adapter. It returns the message
        /// the adapter leaves under GatewayResponse in the fields dictionary passed by ref.
        /// </summary>
        static string JazzCharge(string order)
        {
            var fields = new Dictionary<string, string>();
            string id = null;
            var charge = Adapter<GatewayJazzCashMobileDirect>("JC01").ChargeTheCard("ABC123", order, 1234.56m, "PKR", new CCUserData { MobileNumber = "03001234567" }, ref id, Gateway("JC01"), ESystemType.Development, null, ref fields);
            Assert.NotEqual(CCStatus.ERROR, charge.Status); // a wrong pp_SecureHash is answered 402 and ends in ERROR
            return fields["GatewayResponse"];
        }

        [Fact]
        public void JazzCashWalletChargeIsSignedAndWaitsForTheCustomer()
        {
            // This message shows the charge was accepted but is still waiting for the customer to
            // pay.
            Assert.Equal("Approve the payment in your JazzCash app.", JazzCharge(NewOrder()));
        }

        [Fact]
        public void JazzCashQueryIsPendingUntilPaidThenApprovedAtTheChargedAmount()
        {
            var order = NewOrder();
            JazzCharge(order);
            var data = new CCTransactionUpdateData { OrderID = order };
            // Before approval the query returns false with PENDING, because the order is known
            // from the charge but not paid.
            Assert.False(Adapter<GatewayJazzCashMobileDirect>("JC01").QueryTransactionStatus(ref data, Gateway("JC01"), ESystemType.Development, 1234.56m));
            Assert.Equal(CCStatus.PENDING, data.Status);

            // Marks the order paid on the server. A new data object follows, so nothing from the
            // first query carries into the second.
            Server.ApprovePayment(order);
            data = new CCTransactionUpdateData { OrderID = order };
            Assert.True(Adapter<GatewayJazzCashMobileDirect>("JC01").QueryTransactionStatus(ref data, Gateway("JC01"), ESystemType.Development, 1234.56m));
            Assert.Equal(CCStatus.APPROVED, data.Status);
            // The amount paid equals the charged 1234.56, which is also passed as the expected
            // amount.
            Assert.Equal(1234.56m, data.AmountPaid);
            Assert.False(string.IsNullOrEmpty(data.AuthCode));
        }

        [Fact]
        public void JazzCashUnknownOrderIsDeclined()
        {
            var data = new CCTransactionUpdateData { OrderID = NewOrder() };
            // An order that was never charged is DECLINED rather than PENDING, which sets an
            // unknown order apart from one still waiting for its customer.
            Assert.False(Adapter<GatewayJazzCashMobileDirect>("JC01").QueryTransactionStatus(ref data, Gateway("JC01"), ESystemType.Development, 10m));
            Assert.Equal(CCStatus.DECLINED, data.Status);
        }

        [Fact]
        public void JazzCashAnswerWithAWrongHashStaysPendingEvenWhenPaid()
        {
            var order = NewOrder();
            JazzCharge(order);
            Server.ApprovePayment(order);
            var data = new CCTransactionUpdateData { OrderID = order };
            // Only this lookup gets a different -INTEGRITYSALT, so the answer's hash fails the
            // adapter's check. The paid order then stays PENDING with a hash error message instead
            // of being approved.
            Assert.False(Adapter<GatewayJazzCashMobileDirect>("JC01").QueryTransactionStatus(ref data, Gateway("JC01", "-INTEGRITYSALT", "other-salt"), ESystemType.Development, 10m));
            Assert.Equal(CCStatus.PENDING, data.Status);
            Assert.Contains("secure hash error", data.ResponseMessage);
        }

        /// <summary>
        /// Charges 1500 PKR through the EZP01 adapter with the settings gw, so a test can pass a
        /// wrong password, and sends an expiry one day ahead. The token comes back through ref.
        /// </summary>
        static CCTransactionUpdateData EasypaisaCharge(string order, GatewayInfo gw, ref string token)
        {
            var fields = new Dictionary<string, string>();
            return Adapter<GatewayEasypaisa>("EZP01").ChargeTheCard("ABC123", order, 1500m, "PKR", new CCUserData { MobileNumber = "03001234567", Email = "a@b.pk" }, ref token, gw,
                ESystemType.Development, null, ref fields, new PNRTimes { TimeOfExpirationUTC = DateTime.UtcNow.AddDays(1) });
        }

        [Fact]
        public void EasypaisaCounterOrderGivesATokenAndIsApprovedOnlyOncePaid()
        {
            var order = NewOrder();
            string token = null;
            // A counter order starts PENDING and hands back a non-empty token.
            Assert.Equal(CCStatus.PENDING, EasypaisaCharge(order, Gateway("EZP01"), ref token).Status);
            Assert.False(string.IsNullOrEmpty(token));

            var data = new CCTransactionUpdateData { OrderID = order };
            // While the order is unpaid, the query returns false and the status is anything but
            // APPROVED.
            Assert.False(Adapter<GatewayEasypaisa>("EZP01").QueryTransactionStatus(ref data, Gateway("EZP01"), ESystemType.Development, 1500m));
            Assert.NotEqual(CCStatus.APPROVED, data.Status);

            Server.ApprovePayment(order);
            data = new CCTransactionUpdateData { OrderID = order };
            // The expected amount passed here is 0, yet AmountPaid comes back as 1500, so it is
            // not taken from that argument. The token from the charge comes back as TransactionID.
            Assert.True(Adapter<GatewayEasypaisa>("EZP01").QueryTransactionStatus(ref data, Gateway("EZP01"), ESystemType.Development, 0m));
            Assert.Equal(CCStatus.APPROVED, data.Status);
            Assert.Equal(1500m, data.AmountPaid);
            Assert.Equal(token, data.TransactionID);
        }

        [Fact]
        public void EasypaisaWrongCredentialsEndInError()
        {
            string token = null;
            // With -PASSWORD set to "wrong", the charge ends in ERROR and the token stays null.
            Assert.Equal(CCStatus.ERROR, EasypaisaCharge(NewOrder(), Gateway("EZP01", "-PASSWORD", "wrong"), ref token).Status);
            Assert.Null(token);
        }

        /// <summary>
        /// Charges 500 NGN to a card through the FLW01 adapter, with an empty string and two nulls
        /// as the remaining arguments.
        /// </summary>
        static CCTransactionUpdateData FlutterwaveCharge(string order)
        {
            var fields = new Dictionary<string, string>();
            string id = null;
            var card = new CCUserData { IsCounselor = true, CardName = "Visa", CardType = "CREDIT", CardNumber = "4111111111111111", ExpMonth = 12, ExpYear = 2030, CVVNumber = "123" };
            return Adapter<GatewayFlutterwave>("FLW01").ChargeTheCard("ABC123", order, 500m, "NGN", card, ref id, Gateway("FLW01"), ESystemType.Development, "", ref fields, null, null);
        }

        [Fact]
        public void FlutterwaveCardIsDeclinedUnlessPaid()
        {
            // A card charge for an order the server has not approved is DECLINED.
            Assert.Equal(CCStatus.DECLINED, FlutterwaveCharge(NewOrder()).Status);
        }

        [Fact]
        public void FlutterwavePaidCardIsApprovedAndItsQueryToo()
        {
            var order = NewOrder();
            Server.ApprovePayment(order); // the encrypted custid must read back as this order id
            var charge = FlutterwaveCharge(order);
            Assert.Equal(CCStatus.APPROVED, charge.Status);

            // This query is keyed by TransactionID set to the order id, and the answer's
            // TransactionID must match the charge's.
            var data = new CCTransactionUpdateData { TransactionID = order };
            Assert.True(Adapter<GatewayFlutterwave>("FLW01").QueryTransactionStatus(ref data, Gateway("FLW01"), ESystemType.Development));
            Assert.Equal(CCStatus.APPROVED, data.Status);
            Assert.Equal(charge.TransactionID, data.TransactionID);
        }

        // A 3-D Secure return is approved only as far as the gateway approves the order it returns for; the app's own
        // status query names the order alone.
        [Fact]
        public void FlutterwaveReturnIsApprovedOnlyForItsOwnOrder()
        {
            var order = NewOrder();
            FlutterwaveCharge(order);
            var paid = NewOrder();
            Server.ApprovePayment(paid);
            FlutterwaveCharge(paid);
            // resp reports success for the paid order, while oid names the unpaid one. So the
            // first return is DECLINED because oid's own order is unpaid, whatever resp claims.
            var resp = "{\"responsecode\":\"00\",\"responsemessage\":\"Approved\",\"merchtransactionreference\":\"" + paid + "\"}";
            // Back replays the same return on each call, so the only change between its two calls
            // is whether the server has order as paid.
            CCTransactionUpdateData Back() => Adapter<GatewayFlutterwave>("FLW01").PostProcess(null, null, null, new NameValueCollection { ["oid"] = order }, new NameValueCollection { ["resp"] = resp }, Gateway("FLW01"), ESystemType.Development, null);
            Assert.Equal(CCStatus.DECLINED, Back().Status);

            Server.ApprovePayment(order);
            Assert.Equal(CCStatus.APPROVED, Back().Status);
            // A query by OrderID alone, with no TransactionID, also finds the order approved.
            var data = new CCTransactionUpdateData { OrderID = order };
            Assert.True(Adapter<GatewayFlutterwave>("FLW01").QueryTransactionStatus(ref data, Gateway("FLW01"), ESystemType.Development));
            Assert.Equal(CCStatus.APPROVED, data.Status);
        }

        /// <summary>
        /// Lets the HBL01 adapter build its form fields and posts them to the gateway's ServerURL.
        /// It then reads each input's name and HTML-decoded value from the returned page into a
        /// collection. tamper receives the name and value and may replace the value; by default the
        /// value is kept.
        /// </summary>
        static NameValueCollection HblAnswer(string order, Func<string, string, string> tamper = null)
        {
            var fields = new Dictionary<string, string>();
            string id = null;
            var gw = Gateway("HBL01");
            Adapter<GatewayHBLDirect>("HBL01").ChargeTheCard("ABC123", order, 1234.5m, "PKR", new CCUserData { PaymentToken = "saved-card" }, ref id, gw, ESystemType.Development, "", ref fields);
            using var http = new HttpClient();
            var html = http.PostAsync(gw.ServerURL, new FormUrlEncodedContent(fields)).Result.Content.ReadAsStringAsync().Result;
            var answer = new NameValueCollection();
            // Only attributes written as name then value, in double quotes, are matched.
            foreach (Match m in Regex.Matches(html, "name=\"([^\"]*)\" value=\"([^\"]*)\""))
                answer[m.Groups[1].Value] = (tamper ?? ((k, v) => v))(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value));
            return answer;
        }

        /// <summary>
        /// Hands the answer to PostProcess as the posted form, with req=upd in the query, and
        /// returns its result.
        /// </summary>
        static CCTransactionUpdateData HblResult(NameValueCollection answer) =>
            Adapter<GatewayHBLDirect>("HBL01").PostProcess(null, null, null, new NameValueCollection { ["req"] = "upd" }, answer, Gateway("HBL01"), ESystemType.Development, null);

        [Fact]
        public void HblSignedCardIsDeclinedUnlessPaid()
        {
            // A correctly signed answer for an unpaid order is DECLINED, not ERROR.
            Assert.Equal(CCStatus.DECLINED, HblResult(HblAnswer(NewOrder())).Status);
        }

        [Fact]
        public void HblPaidAnswerIsApprovedOnlyWhenItsSignatureHolds()
        {
            var order = NewOrder();
            Server.ApprovePayment(order);
            var paid = HblResult(HblAnswer(order));
            Assert.Equal(CCStatus.APPROVED, paid.Status);
            // The amount 1234.5 and the order id come back from the signed answer.
            Assert.Equal(1234.5m, paid.AmountPaid);
            Assert.Equal(order, paid.OrderID);

            var forged = NewOrder();
            Server.ApprovePayment(forged);
            // Changing req_amount to 1.00 after the gateway signed the answer breaks the
            // signature, so even a paid order ends in ERROR instead of being approved at the lower
            // amount.
            Assert.Equal(CCStatus.ERROR, HblResult(HblAnswer(forged, (k, v) => k == "req_amount" ? "1.00" : v)).Status);
        }

        // A decline or cancel counts only with the gateway's signature; without it the reply stays an error.
        [Fact]
        public void HblDeclineOrCancelWithoutItsSignatureIsAnError()
        {
            var order = NewOrder();
            var declined = HblAnswer(order);
            Assert.Equal(CCStatus.DECLINED, HblResult(declined).Status);
            // Removing only the signature turns the same DECLINED answer into ERROR.
            declined.Remove("signature");
            Assert.Equal(CCStatus.ERROR, HblResult(declined).Status);
            // A bare CANCEL with just the reference number is ERROR as well.
            Assert.Equal(CCStatus.ERROR, HblResult(new NameValueCollection { ["decision"] = "CANCEL", ["req_reference_number"] = order }).Status);
        }

        // A phone whose culture writes a decimal comma still posts and signs the amount with a dot, as the gateway reads it.
        [Fact]
        public void HblAmountIsPostedWithADotUnderACommaCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            // Under de-DE, 1234.5 would format as "1234,50". The field must still read "1234.50",
            // and the finally restores the previous culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var fields = new Dictionary<string, string>();
                string id = null;
                Adapter<GatewayHBLDirect>("HBL01").ChargeTheCard("ABC123", NewOrder(), 1234.5m, "PKR", new CCUserData { PaymentToken = "saved-card" }, ref id, Gateway("HBL01"), ESystemType.Development, "", ref fields);
                Assert.Equal("1234.50", fields["amount"]);
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        // the SDK's "VALID" is trusted only as far as the gateway's validation of the order confirms it.
        static CCTransactionUpdateData RenroVikResult(string order)
        {
            var gw = Gateway("RV01");
            // CCBins is put in the fields dictionary, empty, before it goes to PreProcess by ref.
            var fields = new Dictionary<string, string> { ["CCBins"] = "" };
            string id = null, query = null;
            // Opens a session for 2500 BDT on DAC-CGP, departing three days ahead, and leaves the
            // payment page URL in gw.ServerURL.
            Adapter<RenroVik>("RV01").PreProcess(null, "ABC123", order, 2500m, "BDT", null, null, ref id, ref query, ref fields, gw, "http://127.0.0.1/", ESystemType.Development,
                new CCGatewayClient.FlightInfo { DepartureDateTime = DateTime.Now.AddDays(3), CompleteRoute = "DAC-CGP" }, new CCGatewayClient.CustomerInfo { FullName = "Ann Lee" });
            Assert.Contains("session=", gw.ServerURL); // the payment page the session answer points at
            // The answer says VALID and uses the order as both transaction and validation id. What
            // comes out then depends on what the gateway reports for that order.
            return Adapter<RenroVik>("RV01").DoPostProcess(new SSLCTransactionModel { TranId = order, Status = "VALID", ValId = order }, "CC1", gw);
        }

        [Fact]
        public void RenroVikValidAnswerIsDeclinedWhileTheGatewaySaysUnpaid()
        {
            Assert.Equal(CCStatus.DECLINED, RenroVikResult(NewOrder()).Status);
        }

        [Fact]
        public void RenroVikValidAnswerIsApprovedAtTheValidatedAmountOncePaid()
        {
            var order = NewOrder();
            Server.ApprovePayment(order);
            var result = RenroVikResult(order);
            Assert.Equal(CCStatus.APPROVED, result.Status);
            // AmountPaid is the 2500 passed to PreProcess.
            Assert.Equal(2500m, result.AmountPaid);
        }
    }
}
