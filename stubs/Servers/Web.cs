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
    /// <summary>
    /// Every request is handled under a lock on the Store, so the static order table and the store
    /// data are used by one request at a time. Requests under pay/{gateway}/{action} go to Pay, and
    /// each gateway there answers in its own format from the same in-memory orders, keyed by order
    /// id or found by token. Push tokens and wallet passes are HMAC-signed with the agent login's
    /// key secret. The insert route therefore takes only a token that the authenticate route
    /// issued, and the save link takes only a pass that the insert route signed. Paths not matched
    /// before the CMS routes are read as /{airline}/{route}, with the first segment ignored.
    /// </summary>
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
                    return Pay(s, seg[1], seg[2], url, headers, body);
                if (path.EndsWith(p.PushAuthenticate))
                {
                    var form = HttpUtility.ParseQueryString(body);
                    if (string.IsNullOrEmpty(form["deviceid"])) return (400, Text, "deviceid is required");
                    return (200, Text, PushToken(s, form["userid"] + "|" + form["deviceid"]));
                }
                if (path.EndsWith(p.WalletInsert))
                {
                    var auth = headers["Authorization"] ?? "";
                    var bearer = auth.StartsWith("Bearer ") ? auth.Substring(7).Split(':') : new string[0];
                    var user = new byte[bearer.FirstOrDefault()?.Length ?? 0];
                    if (bearer.Length != 2 || !Convert.TryFromBase64String(bearer[0], user, out var n) || PushToken(s, Encoding.UTF8.GetString(user, 0, n)) != auth.Substring(7))
                        return (401, Text, "unauthorized");
                    JsonNode.Parse(body);
                    string b64(string x) => Convert.ToBase64String(Encoding.UTF8.GetBytes(x)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                    var head = b64("{\"alg\":\"HS256\",\"typ\":\"JWT\"}");
                    var claims = b64(JsonSerializer.Serialize(new { iss = s.Airline.Code, typ = "savetowallet", payload = JsonNode.Parse(body) }));
                    return (200, Text, $"{head}.{claims}.{Sign(s, head + "." + claims)}");
                }
                if (method == "GET" && seg.Length >= 2 && path.StartsWith("wallet/google/save/"))
                {
                    // The "save to wallet" link the app opens: a pass signed by the insert route above is saved.
                    var jwt = seg[^1].Split('.');
                    return jwt.Length == 3 && Sign(s, jwt[0] + "." + jwt[1]) == jwt[2]
                        ? (200, Html, $"<html><body><p>Boarding pass saved to your wallet.</p></body></html>")
                        : (400, Html, "<html><body><p>This pass is not valid.</p></body></html>");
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
                        TargetURL = m.Target.Replace("{site}", Server.BaseUrl), StyleSection = m.Style, IsTestMediaAsset = false, CSSClass = group.Length > 1 ? group[1] : null,
                    })));
                }
                if (method == "GET" && seg[0] == "web" && seg.Length > 2 && seg[1] == "media" && s.MediaItems.Any(m => m.Asset + m.Ext == seg[2]))
                    return (200, "image/png", "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="); // a media image: one pixel
                var id = HttpUtility.ParseQueryString(url.Query)["id"];
                if (method == "GET" && seg[0] == "web" && seg.Length == 2 && seg[1] is "news" or "alerts" && id != null)
                {
                    // The website's page of one article (news or site alert), by its id.
                    var article = s.Articles.FirstOrDefault(x => string.Equals(x.Guid, id, StringComparison.OrdinalIgnoreCase));
                    return article == null ? (404, Html, "<html><body><p>This article was not found.</p></body></html>")
                        : (200, Html, $"<html><body><h1>{HttpUtility.HtmlEncode(article.Title)}</h1>{article.Content}</body></html>");
                }
                if (method == "GET" && seg[0] == "web")
                    return (200, Html, $"<html><body><h1>{s.Airline.Name}</h1><p>{HttpUtility.HtmlEncode(path.Substring(3))}</p></body></html>");
                return (404, Text, "Not found: " + path);
            }
        }

        // Tokens and pass signatures are derived with the data file's secret, so they outlive a restart of the servers.
        static string Sign(Store s, string data) => Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(s.AgentLogin.KeySecret), Encoding.UTF8.GetBytes(data))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        static string PushToken(Store s, string user) => Convert.ToBase64String(Encoding.UTF8.GetBytes(user)) + ":" + Sign(s, "push|" + user);

        static string Articles(Store s, IEnumerable<Store.Article> articles) => JsonSerializer.Serialize(articles.OrderByDescending(a => a.Day).Select(a => new
        {
            Guid = a.Guid, Title = a.Title, Summary = a.Summary, ExtendedSummary = a.Summary, Content = a.Content, TypeGuid = a.Group,
            PublishedDate = DateTime.Today.AddDays(a.Day), DateRangeFrom = DateTime.Today.AddDays(a.Day), DateRangeTo = DateTime.Today.AddDays(30), Approved = true,
        }));

        // ------------------------------------------------------------------ payment gateways

        class Order { public string Id, Gateway, Token, Amount, Type; }
        static readonly Dictionary<string, Order> orders = new();

        static (int, string, string) Pay(Store s, string gateway, string action, Uri url, NameValueCollection headers, string body)
        {
            var props = s.Gateways.Where(g => g.Path == gateway).SelectMany(g => g.Props).GroupBy(x => x.Key).ToDictionary(x => x.Key, x => x.First().Value);
            var rq = body.TrimStart().StartsWith("{") ? JsonNode.Parse(body).AsObject() : new JsonObject();
            var form = HttpUtility.ParseQueryString(url.Query);
            if (!body.TrimStart().StartsWith("{")) form.Add(HttpUtility.ParseQueryString(body));
            string f(string name) => rq[name]?.ToString() ?? form[name];
            Order add(string id, string amount, string type) => orders[id ?? ""] = new Order { Id = id, Gateway = gateway, Amount = amount, Type = type, Token = Random.Shared.Next(100000, 999999).ToString() };
            Order find(string id) => orders.GetValueOrDefault(id ?? "") ?? orders.Values.FirstOrDefault(o => o.Token == id);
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
                case "hbl":
                {
                    // CyberSource Secure Acceptance: a signed card form; the card is declined unless a test approved the order.
                    if (action == "charge")
                    {
                        var fields = form.AllKeys.ToDictionary(k => k, k => form[k]);
                        var signed = string.Join(",", (form["signed_field_names"] ?? "").Split(',').Select(n => n.Trim() + "=" + form[n.Trim()]));
                        var valid = Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(props["-SECRETKEY"]), Encoding.UTF8.GetBytes(signed))) == form["signature"];
                        var o = add(form["reference_number"], form["amount"], "card");
                        var ok = valid && s.Billing.IsApproved(o.Id);
                        var reply = new Dictionary<string, string>
                        {
                            ["decision"] = !valid ? "ERROR" : ok ? "ACCEPT" : "DECLINE", ["reason_code"] = !valid ? "102" : ok ? "100" : "203",
                            ["message"] = !valid ? "Invalid signature" : ok ? "Request was processed successfully." : "General decline of the card.",
                            ["req_reference_number"] = o.Id, ["req_amount"] = o.Amount, ["transaction_id"] = o.Token, ["auth_code"] = ok ? o.Token : "",
                            ["req_card_number"] = "xxxxxxxxxxxx" + (form["card_number"] ?? "0000")[^4..], ["req_bill_to_forename"] = form["bill_to_forename"], ["req_bill_to_surname"] = form["bill_to_surname"],
                        };
                        reply["signed_field_names"] = string.Join(",", reply.Keys) + ",signed_field_names";
                        reply["signature"] = Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(props["-SECRETKEY"]), Encoding.UTF8.GetBytes(string.Join(",", reply.Select(x => x.Key + "=" + x.Value)))));
                        // The answer goes on to the airline's response page, which the app waits for; the browser is sent there at once.
                        var response = Server.BaseUrl + "web/ccpayment/payment_response.aspx";
                        var sent = response + "?" + string.Join("&", reply.Select(x => x.Key + "=" + HttpUtility.UrlEncode(x.Value)));
                        return (200, Html, $"<html><head><meta http-equiv=\"refresh\" content=\"0;url={HttpUtility.HtmlAttributeEncode(sent)}\"/></head><body><form method=\"post\" action=\"{response}\">"
                            + string.Concat(reply.Select(x => $"<input type=\"hidden\" name=\"{x.Key}\" value=\"{HttpUtility.HtmlAttributeEncode(x.Value)}\"/>")) + "</form></body></html>");
                    }
                    var basic = "Basic " + Convert.ToBase64String(Encoding.Latin1.GetBytes(props["-ADMIN_USERNAME"] + ":" + props["-ADMIN_PASSWORD"]));
                    if (headers["Authorization"] != basic) return (401, Text, "unauthorized");
                    var q = find(form["merchantReferenceNumber"]);
                    const string ns = "https://ebctest.cybersource.com/ebctest/reports/dtd/tdr_1_8.dtd";
                    var approved = q != null && s.Billing.IsApproved(q.Id);
                    var data = q == null ? "" : $"<PaymentData><ProcessorResponseCode>{(approved ? "00" : "05")}</ProcessorResponseCode><EventType>{(approved ? "PAYMENT" : "DECLINED")}</EventType><Amount>{q.Amount}</Amount><AuthorizationCode>{(approved ? q.Token : "")}</AuthorizationCode></PaymentData>";
                    return (200, "text/xml; charset=utf-8", $"<Report xmlns=\"{ns}\" MerchantID=\"{form["merchantID"]}\"><Requests><Request MerchantReferenceNumber=\"{q?.Id}\">{data}</Request></Requests></Report>");
                }
                case "flutterwave":
                {
                    // Flutterwave v2: fields come TripleDES-encrypted with the API key; every card is declined unless approved.
                    var key = props["-api_key"];
                    string dec(string x) => string.IsNullOrEmpty(x) ? x : Encoding.UTF8.GetString(TripleDes(key).DecryptEcb(Convert.FromBase64String(x), PaddingMode.PKCS7));
                    object answer(string code, string message, Order o) => new { status = "success", data = new { responsecode = code, responsemessage = message, transactionreference = o?.Token, responsetoken = o?.Token } };
                    if (action == "tokenize")
                        return (200, Json, JsonSerializer.Serialize(answer("00", "Successful", add(Guid.NewGuid().ToString("N"), "0", "token"))));
                    if (action == "charge")
                    {
                        var o = add(dec(f("custid")), dec(f("amount")), "card");
                        return (200, Json, JsonSerializer.Serialize(s.Billing.IsApproved(o.Id) ? answer("00", "Approved", o) : answer("2", "Declined by the card issuer", o)));
                    }
                    var q = find(dec(f("data")) ?? f("transactionreference"));
                    return (200, Json, JsonSerializer.Serialize(q == null ? answer("RR-RR", "Transaction not found", null) : s.Billing.IsApproved(q.Id) ? answer("00", "Approved", q) : answer("2", "Declined by the card issuer", q)));
                }
                default:
                {
                    // RenroVik's server side: a session for the payment page; validation and status answer FAILED
                    // unless a test approved the order.
                    if (action == "charge")
                    {
                        var o = add(form["tran_id"], form["total_amount"] ?? form["amount"], "card");
                        return (200, Json, JsonSerializer.Serialize(new { status = "SUCCESS", sessionkey = o.Token, GatewayPageURL = $"{Server.BaseUrl}pay/{gateway}/page?session={o.Token}" }));
                    }
                    var q = find(form["tran_id"] ?? form["val_id"]);
                    var item = q == null ? "" : $"<status>{(s.Billing.IsApproved(q.Id) ? "VALID" : "FAILED")}</status><tran_id>{q.Id}</tran_id><val_id>{q.Token}</val_id><amount>{q.Amount}</amount>";
                    return (200, "text/xml; charset=utf-8", action == "verify"
                        ? $"<RenroVikValidation>{(q == null ? "<status>INVALID_TRANSACTION</status>" : item)}</RenroVikValidation>"
                        : $"<RenroVikValidation><element>{(q == null ? "" : "<item>" + item + "</item>")}</element></RenroVikValidation>");
                }
            }
        }

        static TripleDES TripleDes(string key)
        {
            var des = TripleDES.Create();
            var k = MD5.HashData(Encoding.UTF8.GetBytes(key));
            des.Key = k.Concat(k.Take(8)).ToArray(); // two-key 3DES (K1 K2 K1), as the adapter's 16-byte key

            return des;
        }

        /// <summary>JazzCash's integrity hash: HMAC-SHA256 (key = salt) of "salt&amp;v1&amp;v2…" over the non-empty values in key order, upper-case hex.</summary>
        static string JazzHash(string salt, SortedList<string, string> fields)
        {
            var text = salt + "&" + string.Join("&", fields.Values.Where(v => !string.IsNullOrEmpty(v)));
            return Convert.ToHexString(HMACSHA256.HashData(Encoding.UTF8.GetBytes(salt), Encoding.Latin1.GetBytes(text)));
        }
    }
}
