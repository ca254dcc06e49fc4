// Stands in for the airline's IAirAPI SOAP service: the operations the app calls, worked out from the request on
// the data file and the in-memory state (Store). Errors come back in BaseRS.Errors with the codes the app acts on:
// 197 (server side), 801/803/804 (member token or credentials), 901 (check-in message shown as is).
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.Air.APICommon;

namespace Servers
{
    public class AirApi
    {
        readonly Store s;
        public AirApi(Store store) { s = store; }

        // ------------------------------------------------------------------ helpers

        public static T Error<T>(string code, string text) where T : BaseRS, new() =>
            new T { Errors = new ErrorsType { Errors = new[] { new ErrorType { Code = code, ShortText = text, Value = text } } } };

        /// <summary>
        /// Every request but UserAuthentication must carry the API key UserAuthentication issued to its agent that day
        /// (or the day before). The key is derived from the agent and the day, so it outlives a restart of the servers
        /// as the app's saved key outlives a restart of the app.
        /// </summary>
        public object Refuse(object request, Type response)
        {
            if (request is UserAuthenticationRQ || (request is BaseRQ rq && rq.APIUserKey != null
                && (rq.APIUserKey == ApiKey(rq.AgentID, DateTime.Today) || rq.APIUserKey == ApiKey(rq.AgentID, DateTime.Today.AddDays(-1)))))
                return null;
            var rs = (BaseRS)Activator.CreateInstance(response);
            rs.Errors = Error<BaseRS>("197", "The API user key is missing or not valid. Authenticate first.").Errors;
            return rs;
        }

        /// <summary>Copies the data members a base type shares with a derived one (passenger details into tickets).</summary>
        static T Copy<T>(object from) where T : new()
        {
            var to = new T();
            foreach (var p in from.GetType().GetProperties().Where(p => p.CanWrite && p.GetCustomAttribute<DataMemberAttribute>() != null))
                if (typeof(T).GetProperty(p.Name) is PropertyInfo q && q.PropertyType == p.PropertyType && q.CanWrite)
                    q.SetValue(to, p.GetValue(from));
            return to;
        }

        string Currency => s.Airline.Currency;
        string ApiKey(string agent, DateTime day) => Convert.ToHexString(HMACSHA256.HashData(Encoding.UTF8.GetBytes(s.AgentLogin.KeySecret), Encoding.UTF8.GetBytes(agent + "|" + Store.Day(day))));
        static string Hash(string password) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? "")));

        TermsAndConditionsItem[] Terms(TermsAndConditionsPNRStages stage) =>
            s.Terms.Where(t => t.Stage == stage.ToString())
                .Select(t => new TermsAndConditionsItem { Title = t.Title, Text = t.Text, ItemLevel = TermsAndConditionsItemLevels.Section_Heading })
                .ToArray();

        // ------------------------------------------------------------------ reference data

        public UserAuthenticationRS UserAuthentication(UserAuthenticationRQ rq)
        {
            if (rq.AgentID != s.AgentLogin.Id || (rq.AgentPassword ?? rq.APIUserPassword) != s.AgentLogin.Password)
                return Error<UserAuthenticationRS>("101", "Agent ID or password not valid");
            var key = ApiKey(rq.AgentID, DateTime.Today);
            return new UserAuthenticationRS
            {
                UserData = new UserData { APIUserKey = key }, UserType = rq.UserType, AgentID = rq.AgentID, AgentName = rq.AgentID,
                SystemAirlineCode = s.Airline.Code, SystemAirlineName = s.Airline.Name, SystemAirlineFullName = s.Airline.Name,
            };
        }

        public CitiesRS Cities(CitiesRQ rq) => new CitiesRS
        {
            Cities = s.Cities.Select(c => new City { CityCode = c.Code, CityName = c.Name, ExchangeGroup = c.Country, UTCOffset = c.Utc }).ToArray()
        };

        public CityPairsRS CityPairs(CityPairsRQ rq) => new CityPairsRS
        {
            CityPairs = s.Pairs.Select(p => new CityPair { OriginCode = p.Split('-')[0], DestinationCode = p.Split('-')[1] }).ToArray(),
            DefaultOrigin = s.Pairs[0].Split('-')[0], DefaultDestination = s.Pairs[0].Split('-')[1],
        };

        public CountriesRS Countries(CountriesRQ rq) => new CountriesRS
        {
            Countries = s.Countries.Select(c => new CountryType { CountryCode = c.Code, CountryCodeA3 = c.A3, CountryCodeN3 = c.N3, CountryName = c.Name, PhoneCountryCode = c.Phone, IsServiced = c.Serviced }).ToArray()
        };

        public CurrenciesRS Currencies(CurrenciesRQ rq) => new CurrenciesRS
        {
            Currencies = s.Currencies.Select(c => new CurrencyType { CurrencyCode = c.Code, CurrencyName = c.Name, CountryCode = c.Country, CurrencyPrecision = c.Precision }).ToArray()
        };

        public ConvenienceFeesRS ConvenienceFees(ConvenienceFeesRQ rq) => new ConvenienceFeesRS
        {
            ConvenienceFees = s.Fees.Select(f => new ConvenienceFee { CCGatewayName = f.Gateway, IsPercent = f.Percent, Amount = f.Amount, MethodOfPayment = f.Mop, SalesChannel = f.Channel, CurrencyCode = Currency, EffectiveFromDate = DateTime.Today.AddYears(-1) }).ToArray()
        };

        public FareFamiliesRS FareFamilies(FareFamiliesRQ rq) => new FareFamiliesRS
        {
            FareFamilies = s.Families.Select(f => new FareFamily
            {
                FamilyCode = f.Code, FamilyName = f.Name, CabinClass = f.Cabin, Description = f.Description, BaggageAllowance = f.Bags,
                SeatSelectionAllowed = f.SeatSelection, SeatSelectionCharged = !f.SeatSelection,
                AncillaryItemSetsAllowed = s.Ancillaries.Select(a => a.Group).ToArray(),
            }).ToArray(),
            FareFamilyDetailKeys = new[]
            {
                new FareFamilyDetailKey { Title = "Baggage", SortOrder = 1, FamilyDetails = s.Families.Select(f => new FareFamilyDetail { FamilyCode = f.Code, Value = f.Bags + " kg" }).ToArray() },
                new FareFamilyDetailKey { Title = "Refunds", SortOrder = 2, FamilyDetails = s.Families.Select(f => new FareFamilyDetail { FamilyCode = f.Code, Value = f.Refundable ? "Yes" : "No" }).ToArray() },
                new FareFamilyDetailKey { Title = "Seat selection", SortOrder = 3, FamilyDetails = s.Families.Select(f => new FareFamilyDetail { FamilyCode = f.Code, Value = f.SeatSelection ? "Free" : "Charged" }).ToArray() },
            }
        };

        public PNRTermsAndConditionsRS PNRTermsAndConditions(PNRTermsAndConditionsRQ rq) =>
            new PNRTermsAndConditionsRS { PNRStage = rq.PNRStage, TermsAndConditions = Terms(rq.PNRStage) };

        // ------------------------------------------------------------------ flights and fares

        FlightSegment Segment(Store.Leg l, DateTime dep, DateTime arr, int block, string booking) => new FlightSegment
        {
            OriginCode = l.From, DestinationCode = l.To, FlightNumber = (uint)l.Flight, SegmentBlock = (uint)block, BookingCode = booking,
            DepartureDateTime = Store.Time(dep), DepartureDateTimeScheduled = Store.Time(dep), DepartureUTCOffset = s.City(l.From).Utc,
            ArrivalDateTime = Store.Time(arr), ArrivalDateTimeScheduled = Store.Time(arr), ArrivalUTCOffset = s.City(l.To).Utc,
            MarketingCarrier = s.Airline.Code, OperatingCarrier = s.Airline.Code, OperatingCarrierFullName = s.Airline.Name,
            OperatingFlightNumber = l.Flight, AircraftType = l.Equipment, FlightStatusCode = FlightStatusCode.ONTIME,
        };

        int SeatsLeft(Store.Leg l, DateTime dep, string cabin) =>
            (l.Seats.TryGetValue(cabin, out var n) ? n : 0) - s.Sold.GetValueOrDefault(Store.FlightKey(l.Flight, Store.Time(dep), cabin));

        static int Seated(PaxTypeCount[] pax) => (int)pax.Where(p => p.PaxCode != "INF").Sum(p => p.PaxCount);

        PaxTypeFare PaxFare(string code, decimal legFare, Store.Family f, decimal discount = 0)
        {
            var fullFare = Math.Round(legFare * f.Factor * s.PaxFactors.GetValueOrDefault(code, 1m));
            var baseFare = Math.Round(fullFare * (100 - discount) / 100);
            var tax = Math.Round(baseFare * s.TaxRate);
            return new PaxTypeFare
            {
                PassengerCode = code, CurrencyCode = Currency, BaseFare = baseFare, BaseFarePreDiscount = fullFare, TotalTaxes = tax, TotalFare = baseFare + tax,
                FareBasisCode = f.Booking + f.Code,
            };
        }

        public LowFareSearchRS LowFareSearch(LowFareSearchRQ rq)
        {
            var pax = rq.PaxTypes?.Length > 0 ? rq.PaxTypes : new[] { new PaxTypeCount { PaxCode = "ADT", PaxCount = 1 } };
            var promo = rq.PromoCode?.Trim().ToUpperInvariant();
            decimal discount = 0;
            if (!string.IsNullOrEmpty(promo) && !s.PromoCodes.TryGetValue(promo, out discount))
                return Error<LowFareSearchRS>("320", "PROMO CODE INVALID");
            // An exchange searches for the passengers of the booking's coupons being exchanged, and credits their fares.
            var reference = Find(rq.ReferencePNR?.PNRNumber, rq.ReferencePNR?.PNRReference);
            decimal fee = 0, credited = 0;
            var options = new List<OriginDestinationOptions>();
            for (int i = 0; i < rq.OriginDestinationInformation.Length; i++)
            {
                var od = rq.OriginDestinationInformation[i];
                var block = od.SegmentBlock > 0 ? (int)od.SegmentBlock : i + 1;
                var credit = reference?.PassengerTickets.SelectMany(t => t.CouponDetails.Where(c => od.ExchangeFromCouponReferences?.Contains(c.CouponReference) == true)
                    .Select(c => new ExchangeFromPaxTypeFare { PassengerCode = t.PaxType ?? "ADT", TotalFare = c.FareDetails.TotalFare, CurrencyCode = Currency })).ToArray();
                fee += ChangeFee(reference, od.ExchangeFromCouponReferences);
                credited += credit?.Sum(c => c.TotalFare) ?? 0;
                if (credit?.Length > 0)
                    pax = credit.GroupBy(c => c.PassengerCode).Select(g => new PaxTypeCount { PaxCode = g.Key, PaxCount = (uint)g.Count() }).ToArray();
                var day = DateTime.Parse(od.DepartureDateTime).Date;
                for (var d = day.AddDays(-rq.DaysBack); d <= day.AddDays(rq.DaysForward); d = d.AddDays(1))
                {
                    var sets = s.Flights(od.OriginCode, od.DestinationCode, d).Where(f => f.dep > DateTime.Now).Select(f => new FlightSegmentSet
                    {
                        PricedFlightSegmentGroups = new[]
                        {
                            new PricedFlightSegmentsGroup
                            {
                                FlightSegments = new[] { Segment(f.leg, f.dep, f.arr, block, null) },
                                FaresAvailable = s.Families.Select(fam => Quote(f.leg, f.dep, f.arr, block, fam, pax, discount, credit?.Length > 0 ? reference.PNRReference : null, od.ExchangeFromCouponReferences)).ToArray(),
                            }
                        }
                    }).ToArray();
                    if (sets.Length > 0)
                        options.Add(new OriginDestinationOptions
                        {
                            OriginCode = od.OriginCode, DestinationCode = od.DestinationCode, SegmentBlock = (uint)block,
                            DepartureDateTime = Store.Day(d), DepartureDateFound = Store.Day(d), FlightSegmentSets = sets, ExchangeFromPaxTypeFares = credit?.Length > 0 ? credit : null,
                        });
                }
            }
            return new LowFareSearchRS
            {
                Currency = Currency, FareSearchReference = s.NewKey(), OriginDestinationOptions = options.ToArray(), ReferencePNR = rq.ReferencePNR,
                TotalExchangeFee = fee, TotalExchangeCredit = -credited, // the app shows the fare difference as the new fares plus this credit
                DiscountCode = discount > 0 ? new DiscountCode { PromoCode = promo, Title = $"{discount}% off", Description = $"{discount}% off the base fare" } : null,
            };
        }

        FareDetails Quote(Store.Leg l, DateTime dep, DateTime arr, int block, Store.Family f, PaxTypeCount[] pax, decimal discount, string exchangeFrom, string[] coupons)
        {
            var left = SeatsLeft(l, dep, f.Cabin);
            var fares = pax.Select(p => PaxFare(p.PaxCode, l.Fare, f, discount)).ToArray(); // per person, one per passenger type
            var fare = new FareDetails
            {
                FareReferenceCode = s.NewKey(), FamilyCode = f.Code, FamilyName = f.Name, CabinClass = f.Cabin, BookingCode = f.Booking,
                SeatsAvailable = Math.Max(left, 0), PaxTypeFares = fares, TotalFare = pax.Zip(fares).Sum(x => x.First.PaxCount * x.Second.TotalFare),
                ReservationStatusCode = left >= Seated(pax) ? FlightReservationStatusCode.AVAILABLE : FlightReservationStatusCode.SOLDOUT,
            };
            s.Quotes[fare.FareReferenceCode] = new Store.Quote { Fare = fare, Segment = Segment(l, dep, arr, block, f.Booking), Cabin = f.Cabin, Pax = pax, Discount = discount, ExchangeFrom = exchangeFrom, ExchangeCoupons = coupons };
            return fare;
        }

        public HoldSeatsRS HoldSeats(HoldSeatsRQ rq)
        {
            var quotes = (rq.FareReferenceCodes ?? new string[0]).Select(r => s.Quotes.GetValueOrDefault(r)).ToArray();
            if (quotes.Length == 0 || quotes.Any(q => q == null))
                return new HoldSeatsRS { HoldStatus = HoldSeatsStatusValues.SessionNotFound };
            var seats = Seated(quotes[0].Pax);
            var statuses = quotes.Select(q =>
            {
                var key = Store.FlightKey((int)q.Segment.FlightNumber, q.Segment.DepartureDateTime, q.Cabin);
                var leg = s.Schedule.First(l => l.Flight == q.Segment.FlightNumber);
                var ok = leg.Seats.GetValueOrDefault(q.Cabin) - s.Sold.GetValueOrDefault(key) >= seats;
                return new HoldSeatsSegmentStatus
                {
                    AirlineCode = s.Airline.Code, FlightNumber = (int)q.Segment.FlightNumber, Origin = q.Segment.OriginCode, Destination = q.Segment.DestinationCode,
                    DepartureDateTime = q.Segment.DepartureDateTime, ArrivalDateTime = q.Segment.ArrivalDateTime, BookingCode = q.Fare.BookingCode,
                    MarketingCarrier = s.Airline.Code, MarketingFlightNumber = q.Segment.FlightNumber, MarketingBookingCode = q.Fare.BookingCode,
                    NumberOfSeats = seats, HoldStatus = ok ? HoldSeatsStatusValues.SeatsHeldOK : HoldSeatsStatusValues.SeatsNotAvailable,
                };
            }).ToArray();
            if (statuses.Any(x => x.HoldStatus != HoldSeatsStatusValues.SeatsHeldOK))
                return new HoldSeatsRS { HoldStatus = HoldSeatsStatusValues.SeatsNotAvailable, HoldSegmentStatuses = statuses };
            foreach (var q in quotes)
            {
                var key = Store.FlightKey((int)q.Segment.FlightNumber, q.Segment.DepartureDateTime, q.Cabin);
                s.Sold[key] = s.Sold.GetValueOrDefault(key) + seats;
            }
            var hold = new Store.Hold { Reference = s.NewKey(), Quotes = quotes, Seats = seats };
            s.Holds[hold.Reference] = hold;
            var international = quotes.Any(q => s.City(q.Segment.OriginCode).Country != s.City(q.Segment.DestinationCode).Country);
            return new HoldSeatsRS
            {
                HeldSeatsReference = hold.Reference, HoldStatus = HoldSeatsStatusValues.SeatsHeldOK, HoldSegmentStatuses = statuses, IsInternationalItinerary = international,
                PaxTravelDocsRequired = international ? quotes[0].Pax.Select(p => new PaxTypeTravelDocsRequired { PaxType = Enum.Parse<StandardPassengerTypes>(p.PaxCode), DocTypesRequired = new[] { IDDocumentType.Passport } }).ToArray() : new PaxTypeTravelDocsRequired[0],
            };
        }

        void Release(Store.Hold hold)
        {
            foreach (var q in hold.Quotes)
            {
                var key = Store.FlightKey((int)q.Segment.FlightNumber, q.Segment.DepartureDateTime, q.Cabin);
                s.Sold[key] = s.Sold.GetValueOrDefault(key) - hold.Seats;
            }
        }

        public UnholdSeatsRS UnholdSeats(UnholdSeatsRQ rq)
        {
            if (rq.HeldSeatsReference == null || !s.Holds.Remove(rq.HeldSeatsReference, out var hold))
                return Error<UnholdSeatsRS>("310", "No seats are held under this reference");
            Release(hold);
            return new UnholdSeatsRS();
        }

        // ------------------------------------------------------------------ reservations

        public ReserveSeatsRS ReserveSeats(ReserveSeatsRQ rq) => Reserve(rq, null);

        /// <summary>RESERVESEATS, under the record locator given (a booking of the data) or a new one.</summary>
        ReserveSeatsRS Reserve(ReserveSeatsRQ rq, string locator)
        {
            if (rq.HeldSeatsReference == null || !s.Holds.Remove(rq.HeldSeatsReference, out var hold))
                return Error<ReserveSeatsRS>("310", "The held seats have expired. Search again.");
            var reference = s.Next().ToString();
            var segments = hold.Quotes.Select((q, j) => { var seg = q.Segment; seg.SegmentBlock = seg.SegmentBlock; return seg; }).ToArray();
            var international = segments.Any(x => s.City(x.OriginCode).Country != s.City(x.DestinationCode).Country);
            var old = hold.Quotes.Select(q => q.ExchangeFrom).FirstOrDefault(x => x != null) is string from ? s.Instances[from] : null;
            var loc = old?.PNRNumber ?? locator ?? s.Locator(); // an exchange keeps the record locator under a new PNR reference
            var exchanged = old?.PassengerTickets.SelectMany(t => t.CouponDetails).Where(c => hold.Quotes.Any(q => q.ExchangeCoupons?.Contains(c.CouponReference) == true)).ToList();
            var people = rq.PassengersDetails?.Length > 0 ? rq.PassengersDetails
                : old?.PassengerTickets.Where(t => t.CouponDetails.Any(exchanged.Contains)).Select(t => Copy<PassengerDetails>(t)).ToArray() ?? new PassengerDetails[0];
            var tickets = people.Select((p, i) =>
            {
                var t = Copy<PassengerTicketDetails>(p);
                t.PassengerReference = (i + 1).ToString();
                t.CouponDetails = hold.Quotes.Select((q, j) =>
                {
                    var family = s.Families.First(f => f.Code == q.Fare.FamilyCode);
                    var pf = PaxFare(p.PaxType ?? p.PaxCode ?? "ADT", s.Schedule.First(l => l.Flight == q.Segment.FlightNumber).Fare, family, q.Discount);
                    return new TicketCouponDetails
                    {
                        CouponReference = $"{loc}{reference}{i + 1}{j + 1}", CouponNumber = j + 1, SegmentNumber = j, Status = "RESERVED",
                        MarketingCarrier = s.Airline.Code, OperatingCarrier = s.Airline.Code, FreeBaggage = new BaggageDetail { Quantity = family.Bags, MeasurementType = "KG", MeasurementSubType = "K" },
                        ActionsAllowed = family.Refundable ? new[] { CouponActionsAllowed.CANCEL, CouponActionsAllowed.EXCHANGE, CouponActionsAllowed.REFUND } : new[] { CouponActionsAllowed.CANCEL, CouponActionsAllowed.EXCHANGE },
                        FareDetails = new CouponFareDetails
                        {
                            FamilyCode = family.Code, FamilyName = family.Name, CabinClass = family.Cabin, BookingCode = family.Booking, FareBasisCode = pf.FareBasisCode,
                            CurrencyCode = Currency, BaseFare = pf.BaseFare, TotalTaxes = pf.TotalTaxes, TotalFare = pf.TotalFare,
                            Taxes = new[] { new TaxDetails { Code = "YQ", Description = "Government tax", TotalAmount = pf.TotalTaxes } },
                            Surcharges = new SurchargeDetails[0], Fees = new FeeDetails[0],
                        },
                    };
                }).ToArray();
                t.Tickets = new[] { new TicketDetails { TicketReference = $"{loc}{i + 1}", CouponDetails = t.CouponDetails } };
                return t;
            }).ToArray();
            var id = new PNRID { PNRNumber = loc, PNRReference = reference };
            var fares = tickets.SelectMany(t => t.CouponDetails).Select(c => c.FareDetails).ToList();
            decimal total = fares.Sum(f => f.TotalFare), fee = 0;
            if (old != null)
            {
                // The exchanged coupons' value is credited; what is left to pay is the difference, if any.
                fee = ChangeFee(old, exchanged.Select(c => c.CouponReference).ToArray());
                total = Math.Max(0, total - exchanged.Sum(c => c.FareDetails.TotalFare)) + fee;
                // They are exchanged when the new instance is ticketed; till then the booking links to it as an unpaid exchange reservation.
                foreach (var c in exchanged) c.ExchangedToPNRs = new[] { id };
            }
            var taxes = fares.Sum(f => f.TotalFare) == 0 ? 0 : Math.Round((total - fee) * fares.Sum(f => f.TotalTaxes) / fares.Sum(f => f.TotalFare));
            var pnr = new PNRDisplayData
            {
                PNRNumber = loc, PNRReference = reference, PNRStatus = PNRStatusType.Reserved, FlightSegments = segments, PassengerTickets = tickets,
                ExchangedFromPNR = old == null ? null : new PNRID { PNRNumber = old.PNRNumber, PNRReference = old.PNRReference },
                ReservationDateTime = Store.Time(DateTime.Now), ExpirationDateTime = Store.Time(DateTime.Now.AddHours(24)), IsInternationalItinerary = international,
                SystemAirlineCode = s.Airline.Code, SystemAirlineName = s.Airline.Name, TermsAndConditions = Terms(TermsAndConditionsPNRStages.PNR_Reserved),
                MadeByAgency = new AgencyDetails { AgencyID = s.AgentLogin.Agency, AgencyName = s.Airline.Name, AgentName = s.AgentLogin.Id },
                // The cancellation fee that a refund (GETREFUNDDETAILS) takes and the change fee of an exchange (its fare family's), per segment and passenger type.
                PNRModificationRules = tickets.Select(t => t.PaxType).Distinct().SelectMany(type => segments.SelectMany((x, j) => new[] { (ModificationType.CANCEL, CancelFee), (ModificationType.CHANGE, s.Families.First(f => f.Code == hold.Quotes[j].Fare.FamilyCode).ChangeFee) }
                    .Select(r => new PNRModificationRule { ModificationType = r.Item1, SegmentNumber = (uint)j, PassengerType = Enum.Parse<StandardPassengerTypes>(type), FixedFee = true, Amount = r.Item2, CurrencyCode = Currency }))).ToArray(),
                ActionsAllowed = new[] { PNRActionsAllowed.CANCEL_RESERVATION, PNRActionsAllowed.ISSUE_TICKETS, PNRActionsAllowed.ACCEPT_CREDIT_CARD, PNRActionsAllowed.ACCEPT_MFS_PAYMENT, PNRActionsAllowed.MODIFY_SEAT_ITEM_SELECTION, PNRActionsAllowed.SPLIT_PASSENGER },
                PaymentDetails = new[]
                {
                    new PNRPaymentDetails
                    {
                        PaymentStatus = total > 0 ? PaymentStatusType.Unpaid : PaymentStatusType.Paid, PaymentRecID = s.Next(),
                        // The fare part of the amount carries the fares' share of taxes; the change fee is a fee.
                        LineItems = new[] { new PNRPaymentLineItems { PNRReference = id, Description = "Reservation", CurrencyCode = Currency, TotalFees = fee, TotalTaxes = taxes, BaseFare = total - fee - taxes, TotalFare = total } },
                        Payments = new[] { new PNRPaymentMethodDetails { Amount = total, CurrencyCode = Currency } },
                        CCPaymentReferences = CardFees(total, tickets.Sum(t => t.CouponDetails.Length)),
                    }
                },
            };
            s.Pnrs[loc] = s.Instances[reference] = pnr;
            return new ReserveSeatsRS { PNRNumber = loc, ExpirationDateTime = pnr.ExpirationDateTime, PNRData = pnr };
        }

        /// <summary>
        /// A booking of the data, made at the airline's office and paid there: its fare quoted, its seats held and reserved
        /// as the app's are, on the first departure of its flight inside the check-in window; the payment recorded as
        /// taken in cash at the office (no gateway), then ticketed (ISSUEETICKETS).
        /// </summary>
        public void Book(Store.Booking b)
        {
            var leg = s.Schedule.First(l => l.Flight == b.Flight);
            var f = Enumerable.Range(0, 3).SelectMany(d => s.Flights(leg.From, leg.To, DateTime.Today.AddDays(d), leg.Flight)).FirstOrDefault(x => (x.dep - DateTime.Now).TotalHours is >= 1 and <= 48);
            if (f.leg == null) { Console.Error.WriteLine($"Servers: flight {b.Flight} has no departure inside the check-in window; booking {b.Locator} is not made"); return; }
            var fare = Quote(leg, f.dep, f.arr, 1, s.Families.First(x => x.Code == b.Family), new[] { new PaxTypeCount { PaxCode = "ADT", PaxCount = (uint)b.Passengers.Length } }, 0, null, null);
            var hold = HoldSeats(new HoldSeatsRQ { FareReferenceCodes = new[] { fare.FareReferenceCode } });
            var people = b.Passengers.Select(p => s.Members.FirstOrDefault(m => m.Id == p.Member) is Store.Member m
                ? new PassengerDetails { PaxCode = "ADT", PaxType = "ADT", Title = m.Title, FirstName = m.First, LastName = m.Last, DateOfBirth = m.Dob, LoyaltyNumber = m.Id.ToString() }
                : new PassengerDetails { PaxCode = "ADT", PaxType = "ADT", Title = p.Title, FirstName = p.First, LastName = p.Last, DateOfBirth = p.Dob }).ToArray();
            var pnr = Reserve(new ReserveSeatsRQ { HeldSeatsReference = hold.HeldSeatsReference, PassengersDetails = people }, b.Locator).PNRData;
            foreach (var p in pnr.PaymentDetails)
            {
                p.PaymentStatus = PaymentStatusType.Paid;
                p.DateOfPayment = pnr.ReservationDateTime;
                p.AgencyName = b.PaidAt;
                p.CCPaymentReferences = null;
                foreach (var m in p.Payments) m.MethodOfPayment = new MethodOfPaymentDetail { SystemMethodOfPayment = MethodOfPaymentType.Cash, EndUserFormOfPayment = MethodOfPaymentType.Cash };
            }
            IssueETickets(new IssueETicketsRQ { PNRNumber = pnr.PNRNumber, PNRReferenceNumber = pnr.PNRReference });
        }

        /// <summary>The convenience fee of each gateway (CONVENIENCEFEES' data) on an amount owed: a percentage of it, or a flat fee per coupon.</summary>
        CCPaymentReference[] CardFees(decimal amount, int coupons) => s.Fees.Select(f => new CCPaymentReference
        {
            CCGatewayName = f.Gateway, TotalConvenienceFee = f.Percent ? Math.Round(amount * (decimal)f.Amount / 100, s.Currencies.First(c => c.Code == Currency).Precision) : (decimal)f.Amount * coupons,
        }).ToArray();

        PNRDisplayData Find(string number, params string[] proofs)
        {
            var pnr = number == null ? null : s.Pnrs.GetValueOrDefault(number.Trim().ToUpperInvariant());
            if (pnr == null) return null;
            pnr = proofs.Select(p => s.Instances.GetValueOrDefault(p ?? "")).FirstOrDefault(i => i?.PNRNumber == pnr.PNRNumber) ?? Flying(pnr);
            bool ok(string p) => !string.IsNullOrWhiteSpace(p) && (p == pnr.PNRReference
                || pnr.PassengerTickets.Any(t => string.Equals(t.LastName?.Trim(), p.Trim(), StringComparison.OrdinalIgnoreCase)));
            return proofs.Any(ok) ? pnr : null;
        }

        public RetrievePNRRS RetrievePNR(RetrievePNRRQ rq)
        {
            var pnr = Find(rq.PNRNumber, rq.AuthorizationCode, rq.PNRReferenceNumber);
            return pnr == null ? Error<RetrievePNRRS>("302", "No reservation was found for this record locator and last name") : new RetrievePNRRS { PNRData = pnr };
        }

        public UpdatePassengerInfoRS UpdatePassengerInfo(UpdatePassengerInfoRQ rq)
        {
            var pnr = rq.PNRNumber == null ? null : s.Pnrs.GetValueOrDefault(rq.PNRNumber);
            if (pnr == null) return Error<UpdatePassengerInfoRS>("302", "Reservation not found");
            foreach (var u in rq.PassengerUpdateInfos ?? new PassengerUpdateInfo[0])
            {
                var t = pnr.PassengerTickets.FirstOrDefault(x => u.TicketReference != null && (x.PassengerReference == u.TicketReference || x.Tickets?.Any(k => k.TicketReference == u.TicketReference) == true || x.CouponDetails.Any(c => c.CouponReference == u.TicketReference)))
                    ?? pnr.PassengerTickets.FirstOrDefault(x => string.Equals(x.FirstName, u.FirstName, StringComparison.OrdinalIgnoreCase) && string.Equals(x.LastName, u.LastName, StringComparison.OrdinalIgnoreCase));
                if (t == null) return Error<UpdatePassengerInfoRS>("303", "Passenger not found in the reservation");
                foreach (var p in typeof(PassengerBaseInfo).GetProperties().Where(p => p.GetCustomAttribute<DataMemberAttribute>() != null))
                    if (p.GetValue(u) is object v) p.SetValue(t, v);
            }
            return new UpdatePassengerInfoRS { Success = true, PNRNumber = pnr.PNRNumber };
        }

        public CancelReservationRS CancelReservation(CancelReservationRQ rq)
        {
            var pnr = Find(rq.PNRNumber, rq.PNRReferenceNumber);
            if (pnr == null) return Error<CancelReservationRS>("302", "Reservation not found");
            var coupons = pnr.PassengerTickets.SelectMany(t => t.CouponDetails).Where(c => rq.CouponReferences == null || rq.CouponReferences.Length == 0 || rq.CouponReferences.Contains(c.CouponReference)).ToList();
            foreach (var c in coupons.Where(c => c.Status != "CANCELED" && c.Status != "REFUNDED"))
            {
                var seg = pnr.FlightSegments[c.SegmentNumber];
                var key = Store.FlightKey((int)seg.FlightNumber, seg.DepartureDateTime, c.FareDetails.CabinClass);
                if (pnr.PassengerTickets.First(t => t.CouponDetails.Contains(c)).PaxType != "INF") s.Sold[key] = s.Sold.GetValueOrDefault(key) - 1;
                c.Status = "CANCELED";
                c.ActionsAllowed = new CouponActionsAllowed[0];
            }
            if (pnr.PassengerTickets.SelectMany(t => t.CouponDetails).All(c => c.Status == "CANCELED"))
            {
                pnr.PNRStatus = PNRStatusType.Cancelled;
                pnr.ActionsAllowed = new PNRActionsAllowed[0];
                pnr.TermsAndConditions = Terms(TermsAndConditionsPNRStages.PNR_Cancelled);
                // A cancelled exchange reservation leaves the record locator to the instance it was made from.
                if (pnr.ExchangedFromPNR != null) { foreach (var c in Exchanged(pnr)) c.ExchangedToPNRs = null; s.Pnrs[pnr.PNRNumber] = s.Instances[pnr.ExchangedFromPNR.PNRReference]; }
            }
            return new CancelReservationRS { Success = true };
        }

        public IssueETicketsRS IssueETickets(IssueETicketsRQ rq)
        {
            var pnr = Find(rq.PNRNumber, rq.PNRReferenceNumber);
            if (pnr == null) return Error<IssueETicketsRS>("302", "Reservation not found");
            if (pnr.PNRStatus != PNRStatusType.Reserved && pnr.PNRStatus != PNRStatusType.Ticketed) return Error<IssueETicketsRS>("320", "Only a reserved booking can be ticketed");
            // The billing check stays in force: tickets are issued only against an approved payment.
            if (pnr.PaymentDetails.Any(p => p.PaymentStatus == PaymentStatusType.Unpaid)) return Error<IssueETicketsRS>("321", "The reservation has not been paid");
            Ticket(pnr);
            return new IssueETicketsRS { Success = true, PNRData = pnr };
        }

        public void Ticket(PNRDisplayData pnr)
        {
            pnr.PNRStatus = PNRStatusType.Ticketed;
            pnr.TicketedDateTime = Store.Time(DateTime.Now);
            pnr.TermsAndConditions = Terms(TermsAndConditionsPNRStages.PNR_Ticketed);
            pnr.ActionsAllowed = new[] { PNRActionsAllowed.EXCHANGE, PNRActionsAllowed.CANCEL_TICKETS, PNRActionsAllowed.MODIFY_SEAT_ITEM_SELECTION, PNRActionsAllowed.SPLIT_PASSENGER };
            // A booking with coupons of a refundable fare (their family's rule) may be refunded.
            if (pnr.PassengerTickets.SelectMany(t => t.CouponDetails).Any(c => c.ActionsAllowed?.Contains(CouponActionsAllowed.REFUND) == true))
                pnr.ActionsAllowed = pnr.ActionsAllowed.Append(PNRActionsAllowed.REFUND_CREDIT_CARD).ToArray();
            foreach (var c in Exchanged(pnr)) { c.Status = "EXCHANGED"; c.ActionsAllowed = new CouponActionsAllowed[0]; }
            foreach (var a in pnr.PassengerTickets.SelectMany(t => t.CouponDetails).SelectMany(c => c.AncillaryItemSelections ?? new AncillaryItemSelection[0])) a.IsPaid = true;
            // Each flight may be flown, or exchanged for travel, within its fare family's validity from the ticket's issue.
            for (var j = 0; j < pnr.FlightSegments.Length; j++)
            {
                var valid = Store.Day(DateTime.Today.AddMonths(s.Families.First(f => f.Code == pnr.PassengerTickets[0].CouponDetails.First(c => c.SegmentNumber == j).FareDetails.FamilyCode).Validity));
                pnr.FlightSegments[j].ValidityPeriod ??= new ValidityPeriod { ExpirationUTC = valid, ExchangeFromUTC = Store.Day(DateTime.Today), ExchangeThruUTC = valid };
            }
            foreach (var t in pnr.PassengerTickets.Where(t => t.Tickets[0].TicketNumber == null))
            {
                t.DateOfIssue = Store.Day(DateTime.Today);
                foreach (var c in t.CouponDetails.Where(c => c.Status == "RESERVED")) c.Status = "OK";
                t.Tickets[0].TicketNumber = $"214{s.Next():D10}";
                t.Tickets[0].CouponDetails = t.CouponDetails;
            }
        }

        /// <summary>The coupons of the instance an exchange was made from that this instance (the exchange) replaces.</summary>
        List<TicketCouponDetails> Exchanged(PNRDisplayData pnr) => pnr.ExchangedFromPNR == null ? new List<TicketCouponDetails>()
            : s.Instances[pnr.ExchangedFromPNR.PNRReference].PassengerTickets.SelectMany(t => t.CouponDetails).Where(c => c.ExchangedToPNRs?.Any(x => x.PNRReference == pnr.PNRReference) == true).ToList();

        public SplitPassengersRS SplitPassengers(SplitPassengersRQ rq)
        {
            var pnr = Find(rq.PNRNumber, rq.PNRReferenceNumber);
            if (pnr == null) return Error<SplitPassengersRS>("302", "Reservation not found");
            var refs = rq.TicketReferences ?? new string[0];
            bool split(PassengerTicketDetails t) => refs.Contains(t.PassengerReference) || t.Tickets?.Any(k => refs.Contains(k.TicketReference)) == true || t.CouponDetails.Any(c => refs.Contains(c.CouponReference));
            var moving = pnr.PassengerTickets.Where(split).ToArray();
            if (moving.Length == 0 || moving.Length == pnr.PassengerTickets.Length)
                return Error<SplitPassengersRS>("330", "Choose some, but not all, of the passengers to split off");
            var loc = s.Locator();
            var copy = (PNRDisplayData)new DataContractSerializer(typeof(PNRDisplayData)).Let(x => { var m = new MemoryStream(); x.WriteObject(m, pnr); m.Position = 0; return x.ReadObject(m); });
            copy.PNRNumber = loc;
            copy.PNRReference = s.Next().ToString();
            copy.PassengerTickets = copy.PassengerTickets.Where(t => moving.Any(m => m.PassengerReference == t.PassengerReference)).ToArray();
            copy.SplitFromPNR = new PNRID { PNRNumber = pnr.PNRNumber, PNRReference = pnr.PNRReference };
            pnr.PassengerTickets = pnr.PassengerTickets.Except(moving).ToArray();
            // Each booking keeps its passengers' part of the amounts, by the fares of their coupons.
            decimal fare(PassengerTicketDetails t) => t.CouponDetails.Sum(c => c.FareDetails.TotalFare);
            var part = moving.Sum(fare) / (moving.Sum(fare) + pnr.PassengerTickets.Sum(fare));
            Share(copy, part);
            Share(pnr, 1 - part);
            pnr.SplitToPNRs = (pnr.SplitToPNRs ?? new PNRID[0]).Append(new PNRID { PNRNumber = loc, PNRReference = copy.PNRReference }).ToArray();
            foreach (var p in copy.PaymentDetails.SelectMany(p => p.LineItems ?? new PNRPaymentLineItems[0])) p.PNRReference = new PNRID { PNRNumber = loc, PNRReference = copy.PNRReference };
            s.Pnrs[loc] = s.Instances[copy.PNRReference] = copy;
            return new SplitPassengersRS { PNRNumber = loc, PNRReferenceNumber = copy.PNRReference, PNRData = copy };
        }

        static void Share(PNRDisplayData pnr, decimal part)
        {
            foreach (var o in pnr.PaymentDetails.SelectMany(p => (p.LineItems ?? new PNRPaymentLineItems[0]).Cast<object>().Concat(p.Payments ?? new PNRPaymentMethodDetails[0]).Concat(p.CCPaymentReferences ?? new CCPaymentReference[0])))
                foreach (var f in o.GetType().GetProperties().Where(f => f.CanWrite && (f.PropertyType == typeof(decimal) || f.PropertyType == typeof(decimal?))))
                    if (f.GetValue(o) is decimal d) f.SetValue(o, Math.Round(d * part, 2));
        }

        /// <summary>The fee for exchanging these coupons of a booking: the CHANGE rules of their segments and passenger types.</summary>
        static decimal ChangeFee(PNRDisplayData pnr, string[] coupons) => pnr?.PassengerTickets.SelectMany(t => t.CouponDetails.Where(c => coupons?.Contains(c.CouponReference) == true)
            .SelectMany(c => (pnr.PNRModificationRules ?? new PNRModificationRule[0]).Where(r => r.ModificationType == ModificationType.CHANGE && r.SegmentNumber == c.SegmentNumber && r.PassengerType.ToString() == t.PaxType))).Sum(r => r.Amount) ?? 0;

        // ------------------------------------------------------------------ refunds

        IEnumerable<TicketCouponDetails> Refundable(PNRDisplayData pnr, string[] refs) =>
            pnr.PassengerTickets.SelectMany(t => t.CouponDetails).Where(c => c.Status == "OK" && c.ActionsAllowed?.Contains(CouponActionsAllowed.REFUND) == true && (refs == null || refs.Length == 0 || refs.Contains(c.CouponReference)));

        const decimal CancelFee = 1000;

        public GetRefundDetailsRS GetRefundDetails(GetRefundDetailsRQ rq)
        {
            var pnr = Find(rq.PNRNumber, rq.PNRReferenceNumber);
            if (pnr == null) return Error<GetRefundDetailsRS>("302", "Reservation not found");
            var tickets = pnr.PassengerTickets.Select(t => new RefundTicketInformation
            {
                TicketReference = t.PassengerReference, CancelFee = CancelFee,
                CouponReferences = Refundable(pnr, rq.CouponReferences).Where(c => t.CouponDetails.Contains(c)).Select(c => new RefundCouponInformation { CouponReference = c.CouponReference, RefundAmount = c.FareDetails.TotalFare }).ToArray(),
            }).Where(t => t.CouponReferences.Length > 0).ToArray();
            if (tickets.Length == 0) return Error<GetRefundDetailsRS>("340", "Nothing in this booking can be refunded");
            var amount = tickets.Sum(t => t.CouponReferences.Sum(c => c.RefundAmount));
            var fees = tickets.Sum(t => t.CancelFee);
            var refundRef = s.NewKey();
            s.Refunds[refundRef] = (pnr.PNRNumber, tickets.SelectMany(t => t.CouponReferences).Select(c => c.CouponReference).ToArray());
            return new GetRefundDetailsRS
            {
                RefundDetails = new RefundInformation
                {
                    RefundReference = refundRef, CanSelectCoupons = true, RefundTicketsInfo = tickets,
                    MethodsOfPayment = new[] { new MethodOfPaymentDetail { SystemMethodOfPayment = MethodOfPaymentType.Credit_Card, EndUserFormOfPayment = MethodOfPaymentType.Credit_Card } },
                    RefundPaymentMethodInfo = new[] { new RefundPaymentMethodInformation { PmtMethod = "CC", PmtMethodNum = CardPaidWith(pnr), Currency = Currency, AmountWOFee = amount, AmountWithFee = amount - fees, MaxBalance = amount - fees } },
                }
            };
        }

        // The number of the card the booking was paid with, which the app shows by its last four digits.
        static string CardPaidWith(PNRDisplayData pnr) => pnr.PaymentDetails.SelectMany(p => p.Payments).SelectMany(m => m.CreditCardPaymentDetails ?? new CreditCardDetails[0]).Select(c => c.CCNumber).LastOrDefault(n => n?.Length >= 4) ?? "CASH";

        public RefundCouponsRS RefundCoupons(RefundCouponsRQ rq)
        {
            if (rq.RefundReference == null || !s.Refunds.Remove(rq.RefundReference, out var refund) || refund.pnr != rq.PNRNumber)
                return Error<RefundCouponsRS>("341", "Refund details have expired. Start the refund again.");
            var pnr = s.Pnrs[refund.pnr];
            foreach (var c in Refundable(pnr, refund.coupons).ToList())
            {
                c.Status = "REFUNDED";
                c.ActionsAllowed = new CouponActionsAllowed[0];
                var seg = pnr.FlightSegments[c.SegmentNumber];
                var key = Store.FlightKey((int)seg.FlightNumber, seg.DepartureDateTime, c.FareDetails.CabinClass);
                s.Sold[key] = s.Sold.GetValueOrDefault(key) - 1;
            }
            if (pnr.PassengerTickets.SelectMany(t => t.CouponDetails).All(c => c.Status == "REFUNDED" || c.Status == "CANCELED"))
                pnr.PNRStatus = PNRStatusType.Cancelled;
            return new RefundCouponsRS { Success = true };
        }

        // ------------------------------------------------------------------ e-mail

        /// <summary>Sends a message about a reservation: it must name an existing record locator in its subject.</summary>
        public EmailSendRS EmailSend(EmailSendRQ rq)
        {
            var pnr = rq.Subject?.Split(' ').FirstOrDefault(s.Pnrs.ContainsKey);
            if (pnr == null) return Error<EmailSendRS>("302", "Reservation not found");
            if (rq.ToAddresses?.Any(a => !string.IsNullOrWhiteSpace(a.Address)) != true) return Error<EmailSendRS>("340", "No recipient address");
            // Each recipient is one mailbox (local-part@domain), as a mail service takes it.
            if (rq.ToAddresses.FirstOrDefault(a => !(System.Net.Mail.MailAddress.TryCreate(a.Address?.Trim(), out var m) && m.Address == a.Address.Trim())) is EmailAddress bad)
                return Error<EmailSendRS>("342", $"Not a valid e-mail address: {bad.Address}");
            s.Mail.Add((pnr, rq));
            return new EmailSendRS();
        }

        // ------------------------------------------------------------------ seats and extras

        public SeatMapRS SeatMap(SeatMapRQ rq)
        {
            var q = rq.FlightQuery;
            var day = DateTime.Parse(q.DepartureDate).Date;
            var f = s.Flights(q.OriginCode, q.DestinationCode, day, q.FlightNumber).FirstOrDefault();
            if (f.leg == null) return Error<SeatMapRS>("350", "No such flight");
            var cabin = s.SeatMap.FirstOrDefault(c => c.Code == rq.CabinCode) ?? s.SeatMap.FirstOrDefault(c => c.Type == rq.CabinType.ToString()) ?? s.SeatMap.Last();
            var family = s.Families.FirstOrDefault(x => x.Code == rq.FareFamilyCode);
            var flightKey = Store.FlightKey(f.leg.Flight, Store.Time(f.dep), cabin.Code);
            return new SeatMapRS
            {
                FlightSegmentInfo = new SeatMapFlightSegmentInfo { AirlineCode = s.Airline.Code, FlightNumber = f.leg.Flight, Origin = f.leg.From, Destination = f.leg.To, DepartureDateTime = Store.Time(f.dep), EquipmentType = f.leg.Equipment },
                SeatMapDetails = new SeatMapDetails
                {
                    CabinClass = new SeatMapCabinClassDetails
                    {
                        Code = cabin.Code, Name = cabin.Type, Type = Enum.Parse<SeatMapCabinType>(cabin.Type),
                        AirRows = Enumerable.Range(cabin.FirstRow, cabin.LastRow - cabin.FirstRow + 1).Select(r => new RowDetails
                        {
                            RowNumber = r, MaxNumberOfSeats = cabin.Letters.Length,
                            RowCharacteristics = cabin.ExitRows.Contains(r) ? new[] { RowCharacteristicCode.Exit_row } : new RowCharacteristicCode[0],
                            Seats = cabin.Letters.Select((l, i) => new SeatDetails
                            {
                                SeatNumber = l.ToString(),
                                SeatAvailablity = s.SeatsTaken.ContainsKey($"{flightKey}/{r}{l}") ? SeatAvailabilityCode.Assigned : SeatAvailabilityCode.Available,
                                SeatCharacteristics = i == 0 || i == cabin.Letters.Length - 1 ? new[] { SeatCharacteristicCode.Window } : new[] { SeatCharacteristicCode.Aisle_seat },
                                SeatCostAmount = family?.SeatSelection == true ? 0 : cabin.Price, SeatCostCurrency = Currency,
                            }).ToArray(),
                        }).ToArray(),
                    }
                }
            };
        }

        public AncillaryItemsRS AncillaryItems(AncillaryItemsRQ rq) => new AncillaryItemsRS
        {
            AncillaryItemSets = s.Ancillaries.Select(g => new AncillaryItemSet
            {
                GroupCode = g.Group, GroupTitle = g.Title, GroupDescription = g.Title, GroupLevel = AncillaryItemLevel.COUPON, MultipleChoice = g.Multiple,
                AncillaryItems = g.Items.Select(i => new AncillaryItem { ItemCode = i.Code, ItemTitle = i.Title, Description = i.Title, ChargeCode = i.Code, InventoryCode = s.Stock(i.Code).Code, InventoryQuantity = g.Inventory > 0 ? i.Quantity : null, SSRCode = i.Ssr, IsRefundable = false, DisplayGroup = g.Group }).ToArray(),
            }).Append(new AncillaryItemSet
            {
                // The seats of the seat map, chosen there (not sold as an extra, so read-only): a coupon's seat is its selection of one of them.
                GroupCode = "SEAT", GroupTitle = "Seats", GroupDescription = "Seats", GroupLevel = AncillaryItemLevel.COUPON, ReadOnly = true,
                AncillaryItems = Seats().Select(x => new AncillaryItem { ItemCode = x, ItemTitle = "Seat " + x, Description = "Seat " + x, DisplayGroup = "SEAT" }).ToArray(),
            }).ToArray(),
            // A charge is per unit of the item's inventory: the app multiplies it by the item's quantity (10 kg at 300 a kg).
            AncillaryChargeAmounts = s.Ancillaries.SelectMany(g => g.Items).Select(i => new AncillaryCharge { ChargeCode = i.Code, Currency = Currency, Value = i.Price / s.Stock(i.Code).Quantity }).ToArray(),
            AncillaryInventoryAvailable = s.Ancillaries.SelectMany(g => g.Inventory > 0 ? new[] { (g.Group, g.Inventory) } : g.Items.Select(i => (i.Code, i.Inventory)))
                .Select(x => new AncillaryInventory { InventoryCode = x.Item1, InventoryAvailable = x.Item2 - s.ItemsSold.GetValueOrDefault(x.Item1) }).ToArray(),
        };

        IEnumerable<string> Seats() => s.SeatMap.SelectMany(c => Enumerable.Range(c.FirstRow, c.LastRow - c.FirstRow + 1).SelectMany(r => c.Letters.Select(l => $"{r}{l}")));

        public AncillaryItemSelectionsRS AncillaryItemSelections(AncillaryItemSelectionsRQ rq)
        {
            var pnr = rq.PNRNumber == null ? null : s.Pnrs.GetValueOrDefault(rq.PNRNumber);
            if (pnr == null) return Error<AncillaryItemSelectionsRS>("302", "Reservation not found");
            foreach (var sel in rq.PassengerFlightSelections ?? new PassengerFlightSelections[0])
            {
                var coupon = pnr.PassengerTickets.SelectMany(t => t.CouponDetails).FirstOrDefault(c => c.CouponReference == sel.CouponReference);
                if (coupon == null) return Error<AncillaryItemSelectionsRS>("303", "Coupon not found: " + sel.CouponReference);
                if (!string.IsNullOrEmpty(sel.SeatNumber))
                {
                    var err = TakeSeat(pnr, coupon, sel.SeatNumber);
                    if (err != null) return Error<AncillaryItemSelectionsRS>("351", err);
                }
                // The seat is taken by its number above (SeatNumber). An extra sent with the ReferenceCode of one booked on the coupon
                // keeps it, or drops it with a count of 0; one sent without a reference is booked anew under a reference of its own.
                var extras = sel.AncillaryItemSelections?.Where(a => a.ItemCode != "SEAT" && !Seats().Contains(a.ItemCode)).ToArray();
                if (extras?.Length > 0)
                {
                    var all = coupon.AncillaryItemSelections ?? new AncillaryItemSelection[0];
                    var before = all.Where(o => o.ReferenceCode != null && extras.Any(a => a.ReferenceCode == o.ReferenceCode && a.ItemCount == 0)).ToArray();
                    foreach (var old in before) s.ItemsSold[old.InventoryCode] -= old.InventoryQuantity ?? 1;
                    coupon.AncillaryItemSelections = all.Except(before).Concat(extras.Where(a => a.ReferenceCode == null && a.ItemCount != 0).Select(a =>
                    {
                        var item = s.Ancillaries.SelectMany(g => g.Items).FirstOrDefault(i => i.Code == a.ItemCode);
                        a.ChargeAmount = item?.Price ?? 0; a.ChargeCurrency = Currency; a.ItemTitle ??= item?.Title; a.IsCurrent = true;
                        a.IsPaid = false; a.ReferenceCode = s.NewKey();
                        // Booked from its inventory, in its units (the app adds an extra baggage's kg to the free allowance).
                        var (stock, quantity) = s.Stock(a.ItemCode);
                        a.InventoryCode = stock; a.InventoryQuantity = quantity * (int)(a.ItemCount ?? 1);
                        s.ItemsSold[stock] = s.ItemsSold.GetValueOrDefault(stock) + a.InventoryQuantity.Value;
                        return a;
                    })).ToArray();
                }
            }
            // Items not yet paid are owed in one unpaid "Ancillary Reservation" payment.
            var owed = pnr.PassengerTickets.SelectMany(t => t.CouponDetails).SelectMany(c => c.AncillaryItemSelections ?? new AncillaryItemSelection[0]).Where(a => !a.IsPaid).Sum(a => a.ChargeAmount * (a.ItemCount ?? 1));
            var id = new PNRID { PNRNumber = pnr.PNRNumber, PNRReference = pnr.PNRReference };
            pnr.PaymentDetails = pnr.PaymentDetails.Where(p => p.PaymentStatus == PaymentStatusType.Paid || p.LineItems[0].Description != "Ancillary Reservation").ToArray();
            if (owed > 0)
                pnr.PaymentDetails = pnr.PaymentDetails.Append(new PNRPaymentDetails
                {
                    PaymentStatus = PaymentStatusType.Unpaid, PaymentRecID = s.Next(),
                    LineItems = new[] { new PNRPaymentLineItems { PNRReference = id, Description = "Ancillary Reservation", CurrencyCode = Currency, TotalAncillaryPrice = owed, TotalFare = owed } },
                    Payments = new[] { new PNRPaymentMethodDetails { Amount = owed, CurrencyCode = Currency } },
                    CCPaymentReferences = CardFees(owed, pnr.PassengerTickets.Sum(t => t.CouponDetails.Length)),
                }).ToArray();
            return new AncillaryItemSelectionsRS { Success = true, PNRData = rq.ReturnFullPNRDetails ? pnr : null };
        }

        /// <summary>Puts the coupon's passenger in a seat ("12C") of its flight, freeing the seat held before; null when done.</summary>
        string TakeSeat(PNRDisplayData pnr, TicketCouponDetails coupon, string seat)
        {
            var row = int.Parse(new string(seat.TakeWhile(char.IsDigit).ToArray()));
            var letter = new string(seat.SkipWhile(char.IsDigit).ToArray()).ToUpperInvariant();
            var seg = pnr.FlightSegments[coupon.SegmentNumber];
            var cabin = s.SeatMap.FirstOrDefault(c => row >= c.FirstRow && row <= c.LastRow && c.Letters.Contains(letter));
            if (cabin == null) return $"Seat {seat} does not exist on this aircraft";
            var flight = Store.FlightKey((int)seg.FlightNumber, seg.DepartureDateTime, cabin.Code);
            if (s.SeatsTaken.TryGetValue($"{flight}/{row}{letter}", out var holder) && holder != coupon.CouponReference) return $"Seat {seat} is taken";
            foreach (var k in s.SeatsTaken.Where(x => x.Value == coupon.CouponReference).Select(x => x.Key).ToList()) s.SeatsTaken.Remove(k);
            s.SeatsTaken[$"{flight}/{row}{letter}"] = coupon.CouponReference;
            coupon.Seats = new[] { new PassengerSeatType { RowNumber = (uint)row, SeatNumber = letter } };
            // The seat is also the coupon's selection of it in the SEAT group of ANCILLARYITEMS, where the booking page reads it.
            coupon.AncillaryItemSelections = (coupon.AncillaryItemSelections ?? new AncillaryItemSelection[0]).Where(a => a.InventoryCode != "SEAT")
                .Append(new AncillaryItemSelection { ItemCode = $"{row}{letter}", ItemTitle = $"Seat {row}{letter}", InventoryCode = "SEAT", ItemCount = 1, IsCurrent = true, IsPaid = true, ChargeCurrency = Currency }).ToArray();
            return null;
        }

        // ------------------------------------------------------------------ flight status

        public FlightInfoRS FlightInfo(FlightInfoRQ rq)
        {
            var q = rq.FlightQuery;
            var day = DateTime.TryParse(q.DepartureDate, out var d) ? d.Date : DateTime.Today;
            var flights = s.Flights(string.IsNullOrEmpty(q.OriginCode) ? null : q.OriginCode, string.IsNullOrEmpty(q.DestinationCode) ? null : q.DestinationCode, day, q.FlightNumber).ToArray();
            return new FlightInfoRS
            {
                FlightsData = flights.Select(f =>
                {
                    var status = DateTime.Now > f.arr ? "ARRIVED" : DateTime.Now > f.dep ? "DEPARTED" : "ONTIME";
                    return new FlightInfoData
                    {
                        FlightNumber = f.leg.Flight, MarketingAirlineCode = s.Airline.Code, OperatingAirlineCode = s.Airline.Code, TotalFlightTime = (uint)f.leg.Minutes, TotalTripTime = (uint)f.leg.Minutes, MessageStatus = status,
                        FlightLegsInfo = new[]
                        {
                            new FlightLegInfo
                            {
                                FlightNumber = f.leg.Flight, DepartureAirportCode = f.leg.From, ArrivalAirportCode = f.leg.To, Equipment = f.leg.Equipment, JourneyDuration = (uint)f.leg.Minutes, LegDistance = (uint)f.leg.Miles,
                                DepartureDateTimeScheduled = Store.Time(f.dep), DepartureDateTimeEstimated = Store.Time(f.dep), DepartureUTCOffset = s.City(f.leg.From).Utc,
                                ArrivalDateTimeScheduled = Store.Time(f.arr), ArrivalDateTimeEstimated = Store.Time(f.arr), ArrivalUTCOffset = s.City(f.leg.To).Utc,
                                DepartureDateTimeActual = DateTime.Now > f.dep ? Store.Time(f.dep) : null, ArrivalDateTimeActual = DateTime.Now > f.arr ? Store.Time(f.arr) : null,
                                DepartureFlightStatus = status, ArrivalFlightStatus = status,
                            }
                        }
                    };
                }).ToArray()
            };
        }

        // ------------------------------------------------------------------ check-in

        /// <summary>Check-in is open from 48 hours to 1 hour before departure, for ticketed coupons.</summary>
        static bool CheckInOpen(FlightSegment seg, TicketCouponDetails c)
        {
            var hours = (DateTime.Parse(seg.DepartureDateTime) - DateTime.Now).TotalHours;
            return (c.Status == "OK" || c.Status == "CHECKEDIN") && hours <= 48 && hours >= 1;
        }

        /// <summary>The instance of a booking that flies, found by its locator without an instance's reference: its latest, but for an exchange not yet paid (ticketed), the instance it was made from.</summary>
        PNRDisplayData Flying(PNRDisplayData pnr) => pnr.PNRStatus != PNRStatusType.Ticketed && pnr.ExchangedFromPNR != null ? s.Instances[pnr.ExchangedFromPNR.PNRReference] : pnr;

        public DCSAvailabilityRS DCSAvailability(DCSAvailabilityRQ rq)
        {
            var details = new List<PnrDetails>();
            foreach (var number in rq.Pnrs ?? new string[0])
            {
                var pnr = s.Pnrs.GetValueOrDefault(number?.Trim().ToUpperInvariant() ?? "")?.Let(Flying);
                if (pnr == null) return Error<DCSAvailabilityRS>("901", $"Booking {number} was not found");
                if (pnr.PNRStatus != PNRStatusType.Ticketed) return Error<DCSAvailabilityRS>("901", "Only ticketed bookings can be checked in");
                details.Add(new PnrDetails
                {
                    Pnr = pnr.PNRNumber,
                    CouponDetails = pnr.PassengerTickets.SelectMany(t => t.CouponDetails).Select(c =>
                    {
                        var seg = pnr.FlightSegments[c.SegmentNumber];
                        return new CouponDetail { CouponReference = c.CouponReference, CouponStatus = c.Status, CityPair = seg.OriginCode + "-" + seg.DestinationCode, CheckInAvailable = CheckInOpen(seg, c), HomeBoardingPassAccepted = true };
                    }).ToArray(),
                });
            }
            return new DCSAvailabilityRS { PnrDetails = details.ToArray() };
        }

        (PNRDisplayData pnr, PassengerTicketDetails pax, TicketCouponDetails coupon) Coupon(string reference) =>
            s.Pnrs.Values.Select(Flying).SelectMany(p => p.PassengerTickets.SelectMany(t => t.CouponDetails.Select(c => (p, t, c)))).FirstOrDefault(x => x.c.CouponReference == reference);

        public DCSSeatRS DCSSeat(DCSSeatRQ rq)
        {
            foreach (var p in rq.PassengerDetails ?? new PassengerSeatRQ[0])
            {
                var (pnr, _, coupon) = Coupon(p.CouponReference);
                if (coupon == null) return Error<DCSSeatRS>("901", "Passenger coupon not found");
                if (!CheckInOpen(pnr.FlightSegments[coupon.SegmentNumber], coupon)) return Error<DCSSeatRS>("901", "Check-in is not open for this flight");
                var err = TakeSeat(pnr, coupon, $"{p.RowNumber}{p.SeatLetter}");
                if (err != null) return Error<DCSSeatRS>("901", err);
                if (s.CheckedIn.TryGetValue(coupon.CouponReference, out var pass)) { pass.RowNumber = p.RowNumber; pass.SeatLetter = p.SeatLetter?.ToUpperInvariant(); }
            }
            return new DCSSeatRS();
        }

        public DCSCheckInRS DCSCheckIn(DCSCheckInRQ rq)
        {
            var passes = new List<PassengerDetail>();
            var errors = new List<ErrorType>();
            foreach (var p in rq.PassengerDetails ?? new PassengerCheckInRQ[0])
            {
                var (pnr, pax, coupon) = Coupon(p.CouponReference);
                if (coupon == null) { errors.Add(new ErrorType { Code = "901", Value = "Passenger coupon not found", ShortText = "Not found" }); continue; }
                var seg = pnr.FlightSegments[coupon.SegmentNumber];
                if (!CheckInOpen(seg, coupon)) { errors.Add(new ErrorType { Code = "901", Value = $"Check-in is not open for {pax.FirstName} {pax.LastName} on flight {seg.FlightNumber}", ShortText = "Closed" }); continue; }
                if (!s.CheckedIn.TryGetValue(coupon.CouponReference, out var pass))
                {
                    if (coupon.Seats == null || coupon.Seats.Length == 0) AutoSeat(pnr, coupon);
                    var dep = DateTime.Parse(seg.DepartureDateTime);
                    var flightKey = $"{seg.FlightNumber}/{Store.Day(dep)}";
                    var seq = s.Sequences[flightKey] = s.Sequences.GetValueOrDefault(flightKey) + 1;
                    var seat = coupon.Seats[0];
                    pass = new PassengerDetail
                    {
                        CouponReference = coupon.CouponReference, FirstName = pax.FirstName, LastName = pax.LastName, PaxType = pax.PaxType ?? pax.PaxCode, Status = "CHECKEDIN",
                        RowNumber = (int)seat.RowNumber, SeatLetter = seat.SeatNumber, SequenceNumber = seq, Gate = "A" + (seg.FlightNumber % 12 + 1), BoardingDateTime = dep.AddMinutes(-40),
                        BarcodeType = "PKBarcodeFormatPDF417", BarcodeEncoding = "iso-8859-1",
                        BarcodeText = $"M1{(pax.LastName + "/" + pax.FirstName).ToUpperInvariant(),-20}E{pnr.PNRNumber,-7}{seg.OriginCode}{seg.DestinationCode}{s.Airline.Code,-3}{seg.FlightNumber:D4} {dep.DayOfYear:D3}{coupon.FareDetails.BookingCode}{seat.RowNumber:D3}{seat.SeatNumber}{seq:D4}1",
                    };
                    s.CheckedIn[coupon.CouponReference] = pass;
                    coupon.Status = "CHECKEDIN";
                }
                passes.Add(pass);
            }
            return new DCSCheckInRS { PassengerDetails = passes.ToArray(), Errors = errors.Count > 0 ? new ErrorsType { Errors = errors.ToArray() } : null };
        }

        void AutoSeat(PNRDisplayData pnr, TicketCouponDetails coupon)
        {
            var cabin = s.SeatMap.FirstOrDefault(c => c.Code == coupon.FareDetails.CabinClass) ?? s.SeatMap.Last();
            var seg = pnr.FlightSegments[coupon.SegmentNumber];
            var flight = Store.FlightKey((int)seg.FlightNumber, seg.DepartureDateTime, cabin.Code);
            var free = Enumerable.Range(cabin.FirstRow, cabin.LastRow - cabin.FirstRow + 1).Where(r => !cabin.ExitRows.Contains(r))
                .SelectMany(r => cabin.Letters.Select(l => $"{r}{l}")).First(x => !s.SeatsTaken.ContainsKey($"{flight}/{x}"));
            TakeSeat(pnr, coupon, free);
        }

        // ------------------------------------------------------------------ loyalty club

        Store.Member Member(string token, int memberId, string hashedPassword, out string code)
        {
            code = null;
            if (!string.IsNullOrEmpty(token))
            {
                var member = s.Members.FirstOrDefault(x => Token(x) == token);
                if (member == null) code = "803";
                return member;
            }
            var m = s.Members.FirstOrDefault(x => x.Id == memberId);
            if (m == null) { code = "803"; return null; }
            if (!string.Equals(Hash(m.Password), hashedPassword, StringComparison.OrdinalIgnoreCase)) { code = "804"; return null; }
            return m;
        }

        /// <summary>A member's login token, derived from the member ID so that it outlives a restart of the servers.</summary>
        string Token(Store.Member m) => m.Id + "." + Convert.ToHexString(HMACSHA256.HashData(Encoding.UTF8.GetBytes(s.AgentLogin.KeySecret), Encoding.UTF8.GetBytes("member|" + m.Id)));

        MemberData Data(Store.Member m) => new MemberData
        {
            MemberID = m.Id, MemberEmail = m.Email, MilesBalance = m.Miles, TierMilesBalance = m.TierMiles,
            AccountData = new AccountData { ID = m.Id, CardStatus = m.Tier, TierCode = m.Tier, MemberSinceDate = DateTime.Parse(m.Since), LastLoginDate = DateTime.Now },
            ContactData = m.Contact ?? new ContactData { Title = m.Title, FirstName = m.First, LastName = m.Last, Email = m.Email, CountryCode = m.Country, PhoneCountryCode = m.PhoneCc, Phone = m.Phone, PhoneTypeCode = "M" },
            DocumentData = m.Documents ?? new DocumentData { DateOfBirth = string.IsNullOrEmpty(m.Dob) ? null : DateTime.Parse(m.Dob), Nationality = m.Country },
            PreferencesData = new PreferenceData { ReceiveNews = m.News },
            PaymentOptions = s.Cards.GetValueOrDefault(m.Id)?.ToArray() ?? new PaymentOptionData[0],
            Transactions = Transactions(m.Id, null, null),
            UpcomingTravelData = s.Pnrs.Values.Where(p => p.PNRStatus == PNRStatusType.Ticketed || p.PNRStatus == PNRStatusType.Reserved)
                .SelectMany(p => p.PassengerTickets.Where(t => t.LoyaltyNumber == m.Id.ToString()).SelectMany(t => t.CouponDetails.Select(c => (p, c))))
                .Where(x => DateTime.Parse(x.p.FlightSegments[x.c.SegmentNumber].DepartureDateTime) > DateTime.Now)
                .Select(x =>
                {
                    var seg = x.p.FlightSegments[x.c.SegmentNumber];
                    return new UpcomingTravelData { PNR = x.p.PNRNumber, CouponRef = x.c.CouponReference, FlightNumber = seg.FlightNumber.ToString(), FlightRoute = seg.OriginCode + "-" + seg.DestinationCode, FirstFlightDate = DateTime.Parse(seg.DepartureDateTime), EntryDate = DateTime.Parse(x.p.ReservationDateTime), Description = x.p.PNRStatus == PNRStatusType.Ticketed ? "Ticket Sale" : "Reservation" };
                }).ToArray(),
        };

        TransactionData[] Transactions(int member, DateTime? from, DateTime? to) =>
            s.Activities.Where(a => a.Member == member).Select(a => new TransactionData
            {
                RecID = a.GetHashCode() & 0xFFFFF, MemberID = member, EntryDate = DateTime.Today.AddDays(a.Day), FlightDate = DateTime.Today.AddDays(a.Day), Description = a.Description, Rewards = a.Miles, IsTierMile = a.Flight != 0,
                FlightNumber = a.Flight == 0 ? null : a.Flight, Origin = a.Route.Split('-')[0], Destination = a.Route.Contains('-') ? a.Route.Split('-')[1] : "", FlightInfo = a.Route,
            }).Where(t => (from == null || t.EntryDate >= from.Value.Date) && (to == null || t.EntryDate <= to.Value.Date.AddDays(1))).OrderByDescending(t => t.EntryDate).ToArray();

        public ClubMemberGetRS ClubMemberGet(ClubMemberGetRQ rq)
        {
            var m = Member(rq.Token, rq.MemberID ?? 0, rq.HashedPassword, out var code);
            if (m == null) return Error<ClubMemberGetRS>(code, code == "804" ? "Incorrect password" : "Unknown member or token");
            return new ClubMemberGetRS { MemberData = Data(m), Token = string.IsNullOrEmpty(rq.Token) ? Token(m) : rq.Token };
        }

        public ClubMemberCreateRS ClubMemberCreate(ClubMemberCreateRQ rq)
        {
            var c = rq.ContactData;
            if (c == null || string.IsNullOrWhiteSpace(c.Email) || string.IsNullOrWhiteSpace(rq.Password))
                return Error<ClubMemberCreateRS>("810", "Name, e-mail and password are required");
            if (s.Members.Any(m => string.Equals(m.Email, c.Email, StringComparison.OrdinalIgnoreCase)))
                return Error<ClubMemberCreateRS>("811", "A member with this e-mail address already exists");
            var member = new Store.Member
            {
                Id = s.Members.Max(m => m.Id) + 1, Password = rq.Password, Title = c.Title, First = c.FirstName, Last = c.LastName, Email = c.Email, Country = c.CountryCode,
                PhoneCc = c.PhoneCountryCode, Phone = c.Phone, Dob = rq.DocumentData?.DateOfBirth?.ToString("yyyy-MM-dd"), Tier = "BLUE", Since = Store.Day(DateTime.Today),
                Contact = c, Documents = rq.DocumentData,
            };
            s.Members.Add(member);
            return new ClubMemberCreateRS { MemberData = Data(member) };
        }

        public ClubMemberUpdateRS ClubMemberUpdate(ClubMemberUpdateRQ rq)
        {
            var m = Member(rq.Token, rq.MemberID ?? 0, rq.HashedPassword, out var code);
            if (m == null) return Error<ClubMemberUpdateRS>(code, "Unknown member, token or password");
            if (!string.IsNullOrEmpty(rq.Token) && !string.IsNullOrEmpty(rq.HashedPassword) && !string.Equals(Hash(m.Password), rq.HashedPassword, StringComparison.OrdinalIgnoreCase))
                return Error<ClubMemberUpdateRS>("804", "Incorrect password");
            if (rq.ContactData is ContactData c)
            {
                m.Title = c.Title ?? m.Title; m.First = c.FirstName ?? m.First; m.Last = c.LastName ?? m.Last; m.Email = c.Email ?? m.Email;
                m.Country = c.CountryCode ?? m.Country; m.PhoneCc = c.PhoneCountryCode ?? m.PhoneCc; m.Phone = c.Phone ?? m.Phone;
                m.Contact = c;
            }
            if (rq.DocumentData != null) m.Documents = rq.DocumentData;
            return new ClubMemberUpdateRS { MemberData = Data(m), Token = string.IsNullOrEmpty(rq.Token) ? Token(m) : rq.Token };
        }

        public ClubMemberChangePasswordRS ClubMemberChangePassword(ClubMemberChangePasswordRQ rq)
        {
            var m = Member(rq.Token, 0, null, out var code);
            if (m == null) return Error<ClubMemberChangePasswordRS>(code, "Unknown member or token");
            if (!string.Equals(Hash(m.Password), rq.HashedPassword, StringComparison.OrdinalIgnoreCase))
                return Error<ClubMemberChangePasswordRS>("804", "The current password is not correct");
            if (string.IsNullOrWhiteSpace(rq.NewPassword)) return Error<ClubMemberChangePasswordRS>("805", "The new password is empty");
            m.Password = rq.NewPassword;
            return new ClubMemberChangePasswordRS { Success = true };
        }

        public ClubMemberTransactionsRS ClubMemberTransactions(ClubMemberTransactionsRQ rq)
        {
            var m = Member(rq.Token, 0, null, out var code);
            return m == null ? Error<ClubMemberTransactionsRS>(code, "Unknown member or token") : new ClubMemberTransactionsRS { Transactions = Transactions(m.Id, rq.StartDate, rq.EndDate) };
        }

        public ClubMemberCreatePaymentOptionRS ClubMemberCreatePaymentOption(ClubMemberCreatePaymentOptionRQ rq)
        {
            var m = Member(rq.Token, 0, null, out var code);
            if (m == null) return Error<ClubMemberCreatePaymentOptionRS>(code, "Unknown member or token");
            var card = rq.PaymentOptionData;
            if (card == null || string.IsNullOrWhiteSpace(card.CCNumber)) return Error<ClubMemberCreatePaymentOptionRS>("820", "Card details are missing");
            card.MemberID = m.Id; card.RecID = s.Next(); card.Active = true; card.TimeStamp = DateTime.Now;
            card.PaymentToken ??= s.NewKey();
            (s.Cards.TryGetValue(m.Id, out var list) ? list : s.Cards[m.Id] = new List<PaymentOptionData>()).Add(card);
            return new ClubMemberCreatePaymentOptionRS();
        }
    }

    static class Fn
    {
        public static R Let<T, R>(this T x, Func<T, R> f) => f(x);
    }
}
