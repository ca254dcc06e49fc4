// Stands in for the airline's IAppVersion and ICCGateway SOAP services: the version check against the minimum
// versions of the data file, and the card-gateway records (gateways of the data file, pointed at this machine;
// pending transactions with a reference number; their updates, held to what the billing stand-in allows).
using Melmelor.Air.API;
using Melmelor.Air.AppVersion.Client;
using Melmelor.CCGateway.API;
using PNRStatusType = Melmelor.Air.API.PNRStatusType;

namespace Servers
{
    public class AppVersion
    {
        readonly Store s;
        public AppVersion(Store store) { s = store; }

        public AppVersionCheckerRS AppVersionChecker(AppVersionCheckerRQ rq)
        {
            var app = s.Apps.FirstOrDefault(a => string.Equals(a.Name, rq.AppName, StringComparison.OrdinalIgnoreCase));
            if (app == null)
                return new AppVersionCheckerRS { KillCode = KillCode.Stop, KillCodeNumber = 2, Message = $"The app {rq.AppName} is not known here." };
            if (!Version.TryParse(rq.VersionText, out var v))
                return new AppVersionCheckerRS { KillCode = KillCode.Stop, KillCodeNumber = 2, Message = $"The version {rq.VersionText} is not valid." };
            if (v < Version.Parse(app.MinVersion))
                return new AppVersionCheckerRS { KillCode = KillCode.Stop, KillCodeNumber = 2, Message = $"This version is no longer supported. Please update to {app.MinVersion} or later." };
            if (v < Version.Parse(app.WarnBelow))
                return new AppVersionCheckerRS { KillCode = KillCode.Warn, KillCodeNumber = 1, Message = app.Message };
            return new AppVersionCheckerRS { KillCode = KillCode.Current, KillCodeNumber = 0 };
        }
    }

    public class CCGateway
    {
        readonly Store s;
        public CCGateway(Store store) { s = store; }

        static T Fail<T>(string code, string text) where T : BaseRS, new() =>
            new T { Errors = new[] { new Error { Code = code, ShortDescription = text, Description = text } } };

        public CCGatewayDataRS CCGatewayData(CCGatewayDataRQ rq)
        {
            var url = Server.BaseUrl + "pay/";
            var gateways = s.Gateways.Where(g => string.IsNullOrEmpty(rq.GatewayRefNum) || g.Ref == rq.GatewayRefNum)
                .Where(g => rq.CCAirlineGatewayID == 0 || g.Id == rq.CCAirlineGatewayID)
                .Select(g => new GatewayInfo
                {
                    AirlineGatewayID = g.Id, GatewayName = g.Name, GatewayShortName = g.Short, GatewayRefNum = g.Ref, IsRedirectModel = g.Redirect, Enabled = true,
                    CurrencyCode = s.Airline.Currency, CurrencyCodeN3 = "586", CurrencyConvertFrom = rq.ChargeCurrencyCode, ConvertedAmount = rq.ChargeAmount,
                    ServerURL = $"{url}{g.Path}/charge", StatusQueryServer = $"{url}{g.Path}/status", RegistrationServer = $"{url}{g.Path}/",
                    VerificationServer = $"{url}{g.Path}/verify", ClientRedirectResultPage = $"{url}{g.Path}/result", UsePost = true, GatewayTimezoneID = "Pakistan Standard Time",
                    DataProperties = g.Props.Select(p => new ServerDataProperty { Name = p.Key, Value = p.Value }).ToArray(),
                }).ToArray();
            return new CCGatewayDataRS { GatewaysData = gateways, NumberOfGateways = gateways.Length };
        }

        public CCTransactionRecordRS CCTransactionRecord(CCTransactionRecordRQ rq)
        {
            var pnr = rq.PNRNumber == null ? null : s.Pnrs.GetValueOrDefault(rq.PNRNumber);
            if (pnr == null) return Fail<CCTransactionRecordRS>("404", "Reservation not found");
            if (!pnr.PaymentDetails.Any(p => p.PaymentStatus == Melmelor.Air.API.PaymentStatusType.Unpaid)) return Fail<CCTransactionRecordRS>("409", "This reservation is not waiting for payment"); // a held booking, or a ticket's unpaid extras
            var d = rq.TransactionDetails;
            if (rq.ResetPreviousPendingTransaction)
                foreach (var old in s.Payments.Values.Where(p => p.Pnr == pnr.PNRNumber && p.Status == CCStatus.PENDING)) old.Status = CCStatus.ABORTED;
            var payment = new Store.Payment { Reference = "CC" + s.Next(), Pnr = pnr.PNRNumber, OrderId = d?.OrderID, Gateway = d?.GatewayName, Amount = d?.Amount ?? 0, Status = CCStatus.PENDING };
            s.Payments[payment.Reference] = payment;
            return new CCTransactionRecordRS
            {
                CCTransactionRefNum = payment.Reference, BookingDateTimeUTC = Store.Time(DateTime.UtcNow),
                ExpirationDateTimeUTC = Store.Time(DateTime.Parse(pnr.ExpirationDateTime).ToUniversalTime()),
            };
        }

        public CCTransactionUpdateRS CCTransactionUpdate(CCTransactionUpdateRQ rq)
        {
            var d = rq.TransactionUpdateData;
            // A status query sends the order id alone.
            var payment = d == null ? null : s.Payments.GetValueOrDefault(d.CCTransactionRefNum ?? "") ?? s.Payments.Values.LastOrDefault(p => d.OrderID != null && p.OrderId == d.OrderID);
            if (payment == null)
            {
                var rs = Fail<CCTransactionUpdateRS>("404", "Transaction not found");
                rs.OldStatus = rs.NewStatus = CCStatus.NOT_FOUND;
                return rs;
            }
            var old = payment.Status;
            payment.OrderId ??= d.OrderID;
            // The billing check stays in force: an approval counts only when the billing stand-in approved the order.
            payment.Status = d.Status == CCStatus.APPROVED && !s.Billing.IsApproved(payment.OrderId) ? CCStatus.DECLINED : d.Status;
            var pnr = s.Pnrs[payment.Pnr];
            if (payment.Status == CCStatus.APPROVED)
                foreach (var p in pnr.PaymentDetails)
                {
                    p.PaymentStatus = Melmelor.Air.API.PaymentStatusType.Paid;
                    p.DateOfPayment = Store.Time(DateTime.Now);
                    p.CCPaymentReferences = new[] { new Melmelor.Air.API.Client.CCPaymentReference { CCGatewayName = payment.Gateway, CCPaymentRef = payment.Reference } };
                    p.Payments = p.Payments.Select(m => { m.CreditCardPaymentDetails = new[] { new Melmelor.Air.API.Client.CreditCardDetails { Status = "APPROVED", OrderID = payment.OrderId, TransactionID = d.TransactionID, CCGatewayName = payment.Gateway, CCTransactionRefNum = payment.Reference, CCNumber = d.CCNumber, Amount = d.AmountPaid } }; return m; }).ToArray();
                }
            // A card gateway's (type neither MA nor OTC) approval in full tickets the booking, as ISSUEETICKETS does.
            var type = s.Gateways.FirstOrDefault(g => g.Name == payment.Gateway)?.Props.FirstOrDefault(p => p.Key is "-requesttype" or "pp_TxnType").Value;
            if (payment.Status == CCStatus.APPROVED && type is not ("MA" or "MWALLET" or "OTC"))
                new AirApi(s).IssueETickets(new Melmelor.Air.API.Client.IssueETicketsRQ { PNRNumber = pnr.PNRNumber, PNRReferenceNumber = pnr.PNRReference });
            return new CCTransactionUpdateRS
            {
                CCTransactionRefNum = payment.Reference, OldStatus = old, NewStatus = payment.Status, PNRNumber = pnr.PNRNumber, PNRReferenceNumber = pnr.PNRReference,
                Ticketed = pnr.PNRStatus == PNRStatusType.Ticketed,
            };
        }
    }
}
