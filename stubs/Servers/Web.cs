// Stands in for the airline's HTTP parties: the CMS REST service (articles, articles by group, media by group, as
// JSON the app's ArticleModel/MediaModel read), the wallet/push service (push token, Android wallet insert), the
// website's password-reset form and pages, and the payment gateways' URLs (Easypaisa, JazzCash, Flutterwave, HBL,
// RenroVik), each answering in the format its adapter parses. The gateways are a plain billing stand-in: a payment
// is unpaid (declined, or pending for over the counter and mobile accounts) until a test's own call approves it.
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Web;

namespace Servers
{
    static class Web
    {
        const string Json = "application/json; charset=utf-8";
        const string Html = "text/html; charset=utf-8";
        const string Text = "text/plain; charset=utf-8";

        public static (int, string, string) Handle(Store s, string method, Uri url, NameValueCollection headers, string body)
        {
            var path = url.AbsolutePath.Trim('/');
            var seg = path.Split('/');
            var p = s.Paths;
            lock (s)
            {
                if (seg[0] == "pay" && seg.Length >= 3)
                    return Pay(s, seg[1], seg[2], headers, body);
                if (path.EndsWith(p.PushAuthenticate))
                {
                    var form = HttpUtility.ParseQueryString(body);
                    if (string.IsNullOrEmpty(form["deviceid"])) return (400, Text, "deviceid is required");
                    var token = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(form["userid"] + "|" + form["deviceid"] + "|" + Guid.NewGuid())));
                    s.PushTokens.Add(token);
                    return (200, Text, token);
                }
                if (path.EndsWith(p.WalletInsert))
                {
                    var auth = headers["Authorization"] ?? "";
                    if (!auth.StartsWith("Bearer ") || !s.PushTokens.Contains(auth.Substring(7))) return (401, Text, "unauthorized");
                    JsonNode.Parse(body);
                    string b64(string x) => Convert.ToBase64String(Encoding.UTF8.GetBytes(x)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                    var head = b64("{\"alg\":\"HS256\",\"typ\":\"JWT\"}");
                    var claims = b64(JsonSerializer.Serialize(new { iss = s.Airline.Code, typ = "savetowallet", payload = JsonNode.Parse(body) }));
                    var sig = Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(auth), Encoding.UTF8.GetBytes(head + "." + claims))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                    return (200, Text, $"{head}.{claims}.{sig}");
                }
                if (path.EndsWith(p.PasswordReset) && method == "POST")
                {
                    var form = HttpUtility.ParseQueryString(body);
                    if (form["login_action"] != "forgotpassword") return (400, Html, "<p>Unknown action</p>");
                    var m = s.Members.FirstOrDefault(x => string.Equals(x.Email, form["email_password"], StringComparison.OrdinalIgnoreCase));
                    return m == null ? (404, Html, "<p>No member has this e-mail address.</p>") : (200, Html, $"<p>A new password was sent to {m.Email}.</p>");
                }
                // CMS: /{airline}/{route}[/{group}[/{app version}]]
                var rest = string.Join("/", seg.Skip(1));
                if (method == "GET" && rest == p.Articles)
                    return (200, Json, Articles(s, s.Articles));
                if (method == "GET" && rest.StartsWith(p.ArticleGroup + "/"))
                    return (200, Json, Articles(s, s.Articles.Where(a => string.Equals(a.Group, rest.Substring(p.ArticleGroup.Length + 1), StringComparison.OrdinalIgnoreCase))));
                if (method == "GET" && rest.StartsWith(p.MediaGroup + "/"))
                {
                    var group = rest.Substring(p.MediaGroup.Length + 1).Split('/');
                    return (200, Json, JsonSerializer.Serialize(s.MediaItems.Where(m => m.Group == group[0]).Select(m => new
                    {
                        Guid = m.Guid, MediaGuid = m.Guid, AssetGuid = m.Asset, Title = m.Title, Subtitle = m.Subtitle, ContentSection = m.Button, FileExtension = m.Ext,
                        TargetURL = m.Target, StyleSection = m.Style, IsTestMediaAsset = false, CSSClass = group.Length > 1 ? group[1] : null,
                    })));
                }
                if (method == "GET" && seg[0] == "web")
                    return (200, Html, $"<html><body><h1>{s.Airline.Name}</h1><p>{HttpUtility.HtmlEncode(path.Substring(3))}</p></body></html>");
                return (404, Text, "Not found: " + path);
            }
        }

        static string Articles(Store s, IEnumerable<Store.Article> articles) => JsonSerializer.Serialize(articles.OrderByDescending(a => a.Day).Select(a => new
        {
            Guid = a.Guid, Title = a.Title, Summary = a.Summary, ExtendedSummary = a.Summary, Content = a.Content, TypeGuid = a.Group,
            PublishedDate = DateTime.Today.AddDays(a.Day), DateRangeFrom = DateTime.Today.AddDays(a.Day), DateRangeTo = DateTime.Today.AddDays(30), Approved = true,
        }));

        // ------------------------------------------------------------------ payment gateways

        class Order { public string Id, Gateway, Token, Amount, Type; }
        static readonly Dictionary<string, Order> orders = new();

        static (int, string, string) Pay(Store s, string gateway, string action, NameValueCollection headers, string body)
        {
            var props = s.Gateways.Where(g => g.Path == gateway).SelectMany(g => g.Props).GroupBy(x => x.Key).ToDictionary(x => x.Key, x => x.First().Value);
            var rq = body.TrimStart().StartsWith("{") ? JsonNode.Parse(body).AsObject() : new JsonObject();
            string f(string name) => rq[name]?.ToString();
            switch (gateway)
            {
                case "easypaisa":
                {
                    var credentials = Convert.ToBase64String(Encoding.Latin1.GetBytes(props["-USERNAME"] + ":" + props["-PASSWORD"]));
                    if (headers["Credentials"] != credentials) return (401, Json, "{\"responseCode\":\"0001\",\"responseDesc\":\"Invalid credentials\"}");
                    if (action == "charge")
                    {
                        var o = orders[f("orderId")] = new Order { Id = f("orderId"), Gateway = gateway, Amount = f("transactionAmount"), Type = f("transactionType"), Token = Random.Shared.Next(10000000, 99999999).ToString() };
                        return (200, Json, JsonSerializer.Serialize(new
                        {
                            orderId = o.Id, storeId = f("storeId"), accountNum = props["-EWPACCTNUM"], transactionId = o.Token, paymentToken = o.Type == "OTC" ? o.Token : null,
                            transactionDateTime = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt"), paymentTokenExpiryDateTime = f("tokenExpiry"), responseCode = "0000", responseDesc = "SUCCESS",
                        }));
                    }
                    if (!orders.TryGetValue(f("orderId") ?? "", out var q)) return (200, Json, "{\"responseCode\":\"0003\",\"responseDesc\":\"Order not found\"}");
                    return (200, Json, JsonSerializer.Serialize(new
                    {
                        orderId = q.Id, storeId = f("storeId"), accountNum = f("accountNum"), paymentToken = q.Type == "OTC" ? q.Token : null, transactionAmount = q.Amount,
                        transactionStatus = s.Billing.IsApproved(q.Id) ? "PAID" : "PENDING", paymentMode = q.Type, responseCode = "0000", responseDesc = "SUCCESS",
                    }));
                }
                case "jazzcash":
                {
                    var salt = props["-INTEGRITYSALT"];
                    var id = f("pp_TxnRefNo");
                    if (action == "charge")
                    {
                        var fields = new SortedList<string, string>(rq.Where(x => x.Key != "pp_SecureHash").ToDictionary(x => x.Key, x => x.Value?.ToString()));
                        if (JazzHash(salt, fields) != f("pp_SecureHash"))
                            return (200, Json, JsonSerializer.Serialize(new { pp_ResponseCode = "402", pp_ResponseMessage = "Secure hash mismatch", pp_TxnRefNo = id }));
                        var o = orders[id] = new Order { Id = id, Gateway = gateway, Amount = f("pp_Amount"), Type = f("pp_TxnType"), Token = Random.Shared.Next(100000, 999999).ToString() };
                        // A mobile-wallet charge waits for the customer's approval (157 pending); over the counter gives a voucher (124).
                        return (200, Json, JsonSerializer.Serialize(o.Type == "OTC"
                            ? new { pp_ResponseCode = "124", pp_ResponseMessage = "Order placed; pay at a JazzCash counter", pp_TxnRefNo = id, pp_RetreivalReferenceNo = o.Token }
                            : new { pp_ResponseCode = "157", pp_ResponseMessage = "Transaction is pending; approve it in your wallet", pp_TxnRefNo = id, pp_RetreivalReferenceNo = o.Token }));
                    }
                    var known = orders.TryGetValue(id ?? "", out var q);
                    var approved = known && s.Billing.IsApproved(id);
                    var reply = new SortedList<string, string>
                    {
                        ["pp_ResponseCode"] = known ? "000" : "404", ["pp_ResponseMessage"] = known ? "Thank you for using JazzCash" : "Transaction not found",
                        ["pp_PaymentResponseCode"] = !known ? "404" : approved ? "000" : "157", ["pp_PaymentResponseMessage"] = !known ? "Not found" : approved ? "Paid" : "Pending",
                        ["pp_Status"] = approved ? "Completed" : "Pending", ["pp_RetrievalReferenceNo"] = q?.Token ?? "", ["pp_SettlementDate"] = "", ["pp_SettlementExpiry"] = "",
                        ["pp_AuthCode"] = approved ? q.Token : "", ["pp_BankID"] = "", ["pp_ProductID"] = "",
                    };
                    var json = new JsonObject(reply.Select(x => KeyValuePair.Create(x.Key, (JsonNode)JsonValue.Create(x.Value))));
                    json["pp_SecureHash"] = JazzHash(salt, reply);
                    return (200, Json, json.ToJsonString());
                }
                default:
                    // Card gateways (Flutterwave, HBL, RenroVik's server side): every charge is declined and every status
                    // query answers declined unless the order was approved by a test.
                    var order = f("orderId") ?? f("txRef") ?? f("tran_id") ?? f("reference_number") ?? "";
                    var ok = s.Billing.IsApproved(order);
                    return (200, Json, JsonSerializer.Serialize(new { status = ok ? "success" : "declined", orderId = order, responseCode = ok ? "00" : "05", responseMessage = ok ? "Approved" : "Declined by the card issuer" }));
            }
        }

        /// <summary>JazzCash's integrity hash: HMAC-SHA256 (key = salt) of "salt&amp;v1&amp;v2…" over the non-empty values in key order, upper-case hex.</summary>
        static string JazzHash(string salt, SortedList<string, string> fields)
        {
            var text = salt + "&" + string.Join("&", fields.Values.Where(v => !string.IsNullOrEmpty(v)));
            return Convert.ToHexString(HMACSHA256.HashData(Encoding.UTF8.GetBytes(salt), Encoding.Latin1.GetBytes(text)));
        }
    }
}
