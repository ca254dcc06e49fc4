// Stands in for the airline's servers, which can't be reached from here: the three SOAP services the app's WCF
// clients call (IAirAPI, IAppVersion, ICCGateway: SOAP 1.1, DataContractSerializer, actions
// http://tempuri.org/<Contract>/<Operation>), the CMS REST service, the wallet/push service, the website's
// password-reset form and the payment gateways' URLs. One HttpListener on 127.0.0.1; the work is done on the
// data file servers.json and kept in memory (a restart resets it).
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Servers
{
    public static class Server
    {
        static HttpListener listener;
        static readonly Dictionary<string, (MethodInfo op, object handler)> actions = new();

        public static Store Store { get; private set; }
        public static int Port { get; private set; }
        public static string BaseUrl => $"http://127.0.0.1:{Port}/";

        /// <summary>Starts the servers on 127.0.0.1 at the port (0 picks a free one); returns the port.</summary>
        public static int Start(int port = 0)
        {
            Stop();
            if (port == 0)
            {
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            Store = Store.Load();
            actions.Clear();
            var air = new AirApi(Store);
            Map(typeof(IAirAPI), air);
            foreach (var b in Store.Bookings ?? new Store.Booking[0]) air.Book(b); // the data's bookings, made at the airline's office
            Map(typeof(IAppVersion), new AppVersion(Store));
            Map(typeof(Melmelor.CCGateway.API.ICCGateway), new CCGateway(Store));
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            var l = listener;
            _ = Task.Run(() => Loop(l));
            return port;
        }

        public static void Stop()
        {
            try { listener?.Stop(); listener?.Close(); } catch (ObjectDisposedException) { }
            listener = null;
        }

        /// <summary>What a test's own call may do to the billing stand-in: approve a payment by order id.</summary>
        public static void ApprovePayment(string orderId) => Store.Billing.Approve(orderId);

        public static void Main(string[] args)
        {
            var config = args.Length > 0 ? args[0] : Path.Combine("002_CalmeRiaDroid", "Assets", "config.xml");
            var address = XElement.Load(config).Elements().First(e => e.Name.LocalName == "ServiceAddress").Value;
            var port = new Uri("http://" + address).Port;
            Start(port);
            Console.WriteLine($"Servers listening on {BaseUrl} (Ctrl+C stops)");
            Thread.Sleep(Timeout.Infinite);
        }

        static void Map(Type contract, object handler)
        {
            foreach (var op in contract.GetMethods())
            {
                var a = op.GetCustomAttribute<OperationContractAttribute>();
                if (a != null && !op.Name.EndsWith("Async"))
                    actions[a.Action] = (op, handler);
            }
        }

        static async Task Loop(HttpListener l)
        {
            while (l != null && l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await l.GetContextAsync(); } catch (Exception) { return; }
                _ = Task.Run(() => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            var rq = ctx.Request;
            var rs = ctx.Response;
            try
            {
                string body;
                using (var r = new StreamReader(rq.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                var soapAction = rq.Headers["SOAPAction"]?.Trim('"');
                (int status, string type, string text) reply;
                try
                {
                    reply = soapAction != null ? Soap(soapAction, body) : Web.Handle(Store, rq.HttpMethod, rq.Url, rq.Headers, body);
                }
                catch (Exception e) when (e is XmlException or SerializationException or FormatException or InvalidOperationException)
                {
                    Console.Error.WriteLine("Servers: bad request: " + e.Message);
                    reply = soapAction != null ? (500, "text/xml; charset=utf-8", Fault(e.Message)) : (400, "text/plain; charset=utf-8", e.Message);
                }
                var bytes = reply.type.StartsWith("image/") ? Convert.FromBase64String(reply.text) : Encoding.UTF8.GetBytes(reply.text ?? "");
                rs.StatusCode = reply.status;
                rs.ContentType = reply.type;
                rs.ContentLength64 = bytes.Length;
                rs.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Servers: " + e);
                rs.StatusCode = 500;
            }
            finally { rs.Close(); }
        }

        const string Env = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";
        static readonly XName Nil = XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance");
        static readonly HashSet<string> Required = typeof(IAirAPI).Assembly.GetTypes()
            .SelectMany(t => t.GetProperties()).Select(p => (p, a: p.GetCustomAttribute<DataMemberAttribute>()))
            .Where(x => x.a?.IsRequired == true).Select(x => x.a.Name ?? x.p.Name).ToHashSet();

        static (int, string, string) Soap(string action, string body)
        {
            const string xml = "text/xml; charset=utf-8";
            if (!actions.TryGetValue(action, out var target))
                return (500, xml, Fault("No operation for action " + action));
            var wrapper = XDocument.Parse(body).Root.Element(XName.Get("Body", Env)).Elements().First();
            var param = target.op.GetParameters()[0].ParameterType;
            var request = new DataContractSerializer(param).ReadObject(wrapper.Elements().First().CreateReader(), false);
            var method = target.handler.GetType().GetMethod(target.op.Name);
            if (method == null)
                return (500, xml, Fault(target.op.Name + " is not served"));
            object result;
            try
            {
                lock (Store)
                    result = (target.handler as AirApi)?.Refuse(request, target.op.ReturnType) ?? method.Invoke(target.handler, new[] { request });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine($"Servers: {target.op.Name}: {e.InnerException}");
                return (500, xml, Fault(e.InnerException.Message));
            }
            // Null, zero and false members are left out (the reader gives them back as defaults), so the answers fit the
            // client's default 64 KB message quota; a member of a name some contract marks required stays.
            var doc = new XDocument();
            using (var w = doc.CreateWriter())
            {
                w.WriteStartElement("s", "Envelope", Env);
                w.WriteStartElement("s", "Body", Env);
                w.WriteStartElement(target.op.Name + "Response", Tempuri);
                new DataContractSerializer(target.op.ReturnType, target.op.Name + "Result", Tempuri).WriteObject(w, result);
                w.WriteEndElement(); w.WriteEndElement(); w.WriteEndElement();
            }
            doc.Descendants().Where(e => ((string)e.Attribute(Nil) == "true" || (!e.HasElements && e.Value is "0" or "false")) && !Required.Contains(e.Name.LocalName)).ToList().ForEach(e => e.Remove());
            // Prefixed names become default-namespace ones (shorter) unless a type attribute refers to a prefix.
            if (!doc.Descendants().Attributes().Any(a => a.Name == Nil.Namespace + "type"))
                doc.Descendants().Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.LocalName != "s" && a.Value != Nil.NamespaceName).ToList().ForEach(a => a.Remove());
            return (200, xml, doc.ToString(SaveOptions.DisableFormatting));
        }

        static string Fault(string text) =>
            $"<s:Envelope xmlns:s=\"{Env}\"><s:Body><s:Fault><faultcode>s:Client</faultcode><faultstring>{SecurityElementEscape(text)}</faultstring></s:Fault></s:Body></s:Envelope>";

        static string SecurityElementEscape(string s) => System.Security.SecurityElement.Escape(s);
    }
}
