// The data file (servers.json) of the airline's servers stand-in, and the state its requests change: API keys,
// holds, reservations, check-ins, members, payments, e-mails sent. Kept in memory; a restart starts again from the file.
using System.Text.Json;
using Melmelor.Air.API.Client;

namespace Servers
{
    public class Store
    {
        public class AirlineData { public string Code { get; set; } public string Name { get; set; } public string Currency { get; set; } }
        public class Agent { public string Id { get; set; } public string Password { get; set; } public string KeySecret { get; set; } public int Agency { get; set; } }
        public class App { public string Name { get; set; } public string MinVersion { get; set; } public string WarnBelow { get; set; } public string Message { get; set; } }
        public class Country { public string Code { get; set; } public string A3 { get; set; } public string N3 { get; set; } public string Name { get; set; } public string Phone { get; set; } public bool Serviced { get; set; } }
        public class Currency { public string Code { get; set; } public string Name { get; set; } public string Country { get; set; } public int Precision { get; set; } }
        public class CityData { public string Code { get; set; } public string Name { get; set; } public string Country { get; set; } public double Utc { get; set; } }
        public class Fee { public string Gateway { get; set; } public bool Percent { get; set; } public double Amount { get; set; } public string Mop { get; set; } public string Channel { get; set; } }
        public class Family { public string Code { get; set; } public string Name { get; set; } public string Cabin { get; set; } public string Booking { get; set; } public int Bags { get; set; } public decimal Factor { get; set; } public bool Refundable { get; set; } public bool Exchangeable { get; set; } public decimal ChangeFee { get; set; } public int Validity { get; set; } public bool SeatSelection { get; set; } public string Description { get; set; } }
        public class Leg { public int Flight { get; set; } public string From { get; set; } public string To { get; set; } public string Dep { get; set; } public int Minutes { get; set; } public string Days { get; set; } public int Miles { get; set; } public decimal Fare { get; set; } public Dictionary<string, int> Seats { get; set; } public string Equipment { get; set; } }
        public class Cabin { public string Type { get; set; } public string Code { get; set; } public int FirstRow { get; set; } public int LastRow { get; set; } public string Letters { get; set; } public int[] ExitRows { get; set; } public double Price { get; set; } }
        public class Item { public string Code { get; set; } public string Title { get; set; } public decimal Price { get; set; } public int Inventory { get; set; } public string Ssr { get; set; } public int Quantity { get; set; } }
        public class ItemGroup { public string Group { get; set; } public string Title { get; set; } public bool Multiple { get; set; } public int Inventory { get; set; } public Item[] Items { get; set; } }
        public class Term { public string Stage { get; set; } public string Title { get; set; } public string Text { get; set; } }
        public class Member { public int Id { get; set; } public string Password { get; set; } public string Title { get; set; } public string First { get; set; } public string Last { get; set; } public string Email { get; set; } public string Dob { get; set; } public string Country { get; set; } public string PhoneCc { get; set; } public string Phone { get; set; } public int Miles { get; set; } public int TierMiles { get; set; } public string Tier { get; set; } public string Since { get; set; }
            public ContactData Contact; public DocumentData Documents; public bool News; }
        public class Traveller { public int Member { get; set; } public string Title { get; set; } public string First { get; set; } public string Last { get; set; } public string Dob { get; set; } }
        public class Booking { public string Locator { get; set; } public int Flight { get; set; } public string Family { get; set; } public string PaidAt { get; set; } public Traveller[] Passengers { get; set; } }
        public class Activity { public int Member { get; set; } public int Day { get; set; } public string Description { get; set; } public int Miles { get; set; } public string Route { get; set; } public int Flight { get; set; } }
        public class Article { public string Guid { get; set; } public string Group { get; set; } public string Title { get; set; } public string Summary { get; set; } public string Content { get; set; } public int Day { get; set; } }
        public class Media { public string Group { get; set; } public string Guid { get; set; } public string Asset { get; set; } public string Ext { get; set; } public string Title { get; set; } public string Subtitle { get; set; } public string Button { get; set; } public string Target { get; set; } public string Style { get; set; } }
        public class Gateway { public int Id { get; set; } public string Name { get; set; } public string Short { get; set; } public string Ref { get; set; } public bool Redirect { get; set; } public string Path { get; set; } public Dictionary<string, string> Props { get; set; } }
        public class Routes { public string Articles { get; set; } public string ArticleGroup { get; set; } public string MediaGroup { get; set; } public string PushAuthenticate { get; set; } public string WalletInsert { get; set; } public string PasswordReset { get; set; } }

        public AirlineData Airline { get; set; }
        public Agent AgentLogin { get; set; }
        public App[] Apps { get; set; }
        public Country[] Countries { get; set; }
        public Currency[] Currencies { get; set; }
        public CityData[] Cities { get; set; }
        public string[] Pairs { get; set; }
        public Fee[] Fees { get; set; }
        public Family[] Families { get; set; }
        public decimal TaxRate { get; set; }
        public Dictionary<string, decimal> PromoCodes { get; set; }
        public Dictionary<string, decimal> PaxFactors { get; set; }
        public int Weeks { get; set; }
        public Leg[] Schedule { get; set; }
        public Cabin[] SeatMap { get; set; }
        public ItemGroup[] Ancillaries { get; set; }
        public Term[] Terms { get; set; }
        public List<Member> Members { get; set; }
        public Booking[] Bookings { get; set; }
        public List<Activity> Activities { get; set; }
        public Article[] Articles { get; set; }
        public Media[] MediaItems { get; set; }
        public Gateway[] Gateways { get; set; }
        public Routes Paths { get; set; }

        // ---- state ----
        public readonly Dictionary<string, int> Sold = new();            // flight key (flight/date/cabin) -> seats taken
        public readonly Dictionary<string, Quote> Quotes = new();        // fare reference -> quoted fare
        public readonly Dictionary<string, Hold> Holds = new();
        public readonly Dictionary<string, PNRDisplayData> Pnrs = new();      // record locator -> its latest instance
        public readonly Dictionary<string, PNRDisplayData> Instances = new(); // PNR reference -> every instance (an exchange adds one to its locator)
        public readonly Dictionary<string, string> SeatsTaken = new();   // flight key/seat -> coupon reference
        public readonly Dictionary<string, PassengerDetail> CheckedIn = new(); // coupon reference -> boarding pass
        public readonly Dictionary<string, int> Sequences = new();       // flight/day -> last boarding sequence number
        public readonly Dictionary<string, int> ItemsSold = new();       // ancillary inventory code (Stock) -> quantity sold
        public readonly Dictionary<string, (string pnr, string[] coupons)> Refunds = new();
        public readonly Dictionary<string, Payment> Payments = new();    // CC transaction reference -> transaction
        public readonly Dictionary<int, List<PaymentOptionData>> Cards = new();
        public readonly List<(string Pnr, EmailSendRQ Message)> Mail = new(); // messages sent, by the reservation they name
        public readonly Billing Billing = new();
        readonly Random random = new();
        int sequence = 1000;

        public class Quote { public FareDetails Fare; public FlightSegment Segment; public string Cabin; public PaxTypeCount[] Pax; public decimal Discount; public string ExchangeFrom; public string[] ExchangeCoupons; }
        public class Hold { public string Reference; public Quote[] Quotes; public int Seats; }
        public class Payment { public string Reference; public string Pnr; public string OrderId; public string Gateway; public decimal Amount; public Melmelor.CCGateway.API.CCStatus Status; }

        public static Store Load()
        {
            using var s = typeof(Store).Assembly.GetManifestResourceStream("servers.json");
            return JsonSerializer.Deserialize<Store>(s, new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
        }

        public int Next() => ++sequence;

        public string Locator()
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            string l;
            do l = new string(Enumerable.Range(0, 6).Select(_ => chars[random.Next(chars.Length)]).ToArray());
            while (Pnrs.ContainsKey(l));
            return l;
        }

        public string NewKey() => Guid.NewGuid().ToString("N");

        public CityData City(string code) => Cities.FirstOrDefault(c => c.Code == code);

        public static string Day(DateTime d) => d.ToString("yyyy-MM-dd");
        public static string Time(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss");

        /// <summary>The dated flights of the weekly schedule between two cities on a day (a week back to Weeks ahead).</summary>
        public IEnumerable<(Leg leg, DateTime dep, DateTime arr)> Flights(string from, string to, DateTime day, int flight = 0)
        {
            var today = DateTime.Today;
            if (day < today.AddDays(-7) || day > today.AddDays(7 * Weeks)) yield break;
            var dow = ((int)day.DayOfWeek + 6) % 7 + 1; // Monday 1 .. Sunday 7
            foreach (var l in Schedule)
            {
                if ((from != null && l.From != from) || (to != null && l.To != to) || (flight != 0 && l.Flight != flight)) continue;
                if (!l.Days.Contains(dow.ToString())) continue;
                var dep = day.Date + TimeSpan.Parse(l.Dep);
                var arr = dep.AddMinutes(l.Minutes).AddHours(City(l.To).Utc - City(l.From).Utc);
                yield return (l, dep, arr);
            }
        }

        /// <summary>The inventory an ancillary item is sold from, and how much of it one takes: its group's, shared by its items
        /// and counted in their quantities (extra baggage in kg), when the group has one; else its own, one each.</summary>
        public (string Code, int Quantity) Stock(string item)
        {
            var g = Ancillaries.FirstOrDefault(x => x.Items.Any(i => i.Code == item));
            return g?.Inventory > 0 ? (g.Group, g.Items.First(i => i.Code == item).Quantity) : (item, 1);
        }

        public static string FlightKey(int flight, string departure, string cabin) => $"{flight}/{departure.Substring(0, 10)}/{cabin}";
    }

    /// <summary>
    /// The billing service behind every payment gateway: a payment is unpaid (declined, or pending for over the
    /// counter and mobile accounts) until a test's own call approves it (Server.ApprovePayment).
    /// </summary>
    public class Billing
    {
        readonly HashSet<string> approved = new();
        public void Approve(string orderId) { lock (approved) approved.Add(orderId); }
        public bool IsApproved(string orderId) { lock (approved) return orderId != null && approved.Contains(orderId); }
    }
}
