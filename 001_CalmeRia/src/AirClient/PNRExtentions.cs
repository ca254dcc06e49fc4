/*
 * Static extension helpers that read a booking record (passenger tickets, their coupons and fare
 * details, payments, flight segments) and derive display labels, totals, eligibility checks and
 * orderings from it. Most methods walk the nested collections through OrEmpty, NullIfEmpty and
 * FirstOrEmpty chains, then use LINQ to filter coupons by segment number, status or allowed
 * actions. Several helpers build on others: PassportsOK and NationalIdOK delegate to IDDocsOK,
 * Exchangable and Refundable delegate to ActionIsAllowed, the segment-block checks use
 * BlockSegments, and PassengerTicketsOrdered uses EffectiveParentTicket. The only static field is
 * the public CanRefund delegate, which AllRefundable reads. ObjToString and StringToObj round-trip
 * objects through DataContract XML or JSON and report failures to App Center Crashes.
 */
using AirClient.Utilities;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace AirClient
{
    public static class PNRExtentions
    {
        // ------------------------------ Common --------------------------------------

        public class Definition
        {
            /// <summary>
            /// CSS class name paired with Text; Status fills both from fixed values chosen by PNR
            /// status.
            /// </summary>
            public string cssClass;
            public string Text;
        }

        /// <summary>
        /// Each call builds a new list with ToList, so callers can change the result without
        /// touching the passenger's contact data.
        /// </summary>
        public static List<PhoneType> PhoneNumbers(this PassengerDetails passenger) => passenger.OrEmpty().ContactInfos.OrEmpty().PhoneNumbers.OrEmpty().ToList();

        public static List<EmailOptionType> EmailOptions(this PassengerDetails passenger) => passenger.OrEmpty().ContactInfos.OrEmpty().Emails.OrEmpty().ToList();

        public static List<PassengerIDInfo> Documents(this PassengerDetails passenger) => passenger.OrEmpty().IDDocuments.OrEmpty().ToList();

        /// <summary>
        /// Walks every passenger ticket, finds the requirement entry for its passenger type and
        /// returns false on the first ticket that fails the document test. Example: required
        /// {Passport, NationalID}, and the ticket holds one passport; 1 &lt; 2, so the result is
        /// false.
        /// </summary>
        public static bool IDDocsOK(PNRDisplayData pnrData, IDDocumentType docType, bool overrideRequirement = false)
        {
            // When NullIfEmpty gives null for the requirement list, nothing is required and the
            // check passes.
            if (pnrData.OrEmpty().PaxTravelDocsRequired.NullIfEmpty() == null)
                return true;

            var passengerTickets = pnrData.OrEmpty().PassengerTickets.OrEmpty();
            foreach (var pt in passengerTickets)
            {
                // The requirement's PaxType is turned into text with ToString and compared exactly
                // with the ticket's string PaxType. Tickets without a matching entry are skipped.
                var paxDocReq = pnrData.PaxTravelDocsRequired.FirstOrDefault(dr => dr.PaxType.ToString() == pt.PaxType);
                if (paxDocReq == null)
                    continue;

                var docTypesReq = paxDocReq.DocTypesRequired.OrEmpty();
                // overrideRequirement forces the document test even when docType is not among the
                // required types.
                if (docTypesReq.Any(dt => dt == docType) || overrideRequirement)
                {
                    // Fails when the ticket has no documents, has fewer documents than required
                    // types, or, with a non-empty required list, holds no document of docType.
                    if (pt.IDDocuments.NullIfEmpty() == null || pt.IDDocuments.Length < docTypesReq.Length
                        || docTypesReq.Any(dtr => !pt.IDDocuments.Any(doc => doc.DocumentType == docType)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only this wrapper passes overrideRequirement through; NationalIdOK always uses the
        /// default.
        /// </summary>
        public static bool PassportsOK(this PNRDisplayData pnrData, bool overrideRequirement = false) => PNRExtentions.IDDocsOK(pnrData, IDDocumentType.Passport, overrideRequirement);

        public static bool NationalIdOK(this PNRDisplayData pnrData) => PNRExtentions.IDDocsOK(pnrData, IDDocumentType.NationalID);

        public static List<string> SegmentSeatMapCabinCodes(this PNRDisplayData pnrData, int segmentNumber, IEnumerable<CabinClass> cabinClasses, ref SeatMapCabinType segmentCabin)
        {
            if (pnrData == null)
                return null;

            // Collects the distinct cabin codes from coupons on segmentNumber that have fare
            // details. A single code sets segmentCabin from the matching cabinClasses entry and is
            // returned as a one-item list. With zero or several codes the method returns null and
            // segmentCabin keeps its incoming value.
            var cabinCodes = pnrData.PassengerTickets
                .SelectMany(PT => PT.CouponDetails)
                .Where(CD => CD.OrEmpty().FareDetails != null)
                .Where(CD => CD.SegmentNumber == segmentNumber)
                .Select(CD => CD.FareDetails.CabinClass)
                .Distinct().ToList();

            // There must be only one cabin per single segment of the PNR, in order to return seat map.
            if (cabinCodes.NullIfEmpty() == null || cabinCodes.Count > 1)
                return null;

            // Otherwise we use that cabin to prepare the seat map request.
            segmentCabin = cabinCodes.Select(cabinCode => cabinClasses.FirstOrEmpty(CC => CC.ClassCode == cabinCode).CabinType).First();

            return cabinCodes;
        }

        public static List<PhoneType> GetPhoneNumbers(this PNRDisplayData pnrData)
        {
            if (pnrData == null)
                return new List<PhoneType>();

            // Flattens the phone numbers of every ticket in ticket order and keeps duplicates.
            return pnrData.OrEmpty().PassengerTickets.OrEmpty().SelectMany(pt => PhoneNumbers(pt)).ToList();
        }

        public static List<PhoneType> GetPhoneNumbersAtIndex(this PNRDisplayData pnrData, int index)
        {
            if (pnrData == null)
                return new List<PhoneType>();

            // Takes the phone at position index from each ticket and drops tickets that have no
            // phone there. Example: tickets holding 2, 1 and 3 phones with index 1 give 2 numbers.
            return pnrData.OrEmpty().PassengerTickets.OrEmpty().Select(pt => PhoneNumbers(pt).ElementAtOrDefault(index)).Where(pn => pn != null).ToList();
        }

        public static string CurrencyCode(this PNRDisplayData pnrData)
        {
            // Reads the currency of the first coupon of the first ticket, so the whole PNR is
            // treated as priced in that one currency.
            return pnrData.OrEmpty().PassengerTickets.OrEmpty().FirstOrDefault().OrEmpty().CouponDetails.OrEmpty().FirstOrDefault().OrEmpty().FareDetails.OrEmpty().CurrencyCode;
        }

        public static decimal TotalTicketValue(this PNRDisplayData pnrData)
        {
            // Only coupons that have fare details take part in the total.
            var coupons = pnrData.OrEmpty().PassengerTickets.OrEmpty()
                .SelectMany(ticket => ticket.OrEmpty().CouponDetails.OrEmpty())
                .Where(cpn => (cpn != null) && (cpn.FareDetails != null));

            // Status is compared as exact text, so other spellings or cases are still summed.
            // Example: coupons of 100, 50 (REFUNDED) and 30 give 130.
            return coupons.Where(cd => (cd.Status != "REFUNDED") && (cd.Status != "EXCHANGED"))
                .Sum(cd => cd.OrEmpty().FareDetails.OrEmpty().TotalFare);
        }

        public static bool HasFareFamily(this PNRDisplayData pnrData, params string[] familyCodes)
        {
            // A null or empty familyCodes argument yields false.
            if (familyCodes.NullIfEmpty() != null)
            {
                // Collects the family code from every coupon's fare details, then checks whether
                // any requested code is among them.
                var fareFamilyCodes = pnrData.PassengerTickets.OrEmpty()
                    .SelectMany(pax => pax.CouponDetails.OrEmpty(),
                        (pax, cpn) => cpn.FareDetails.OrEmpty().FamilyCode)
                    .Distinct().ToList();

                if (familyCodes.Intersect(fareFamilyCodes).Any())
                    return true;
            }

            return false;
        }

        public static PNRPaymentDetails[] UnpaidPayments(this PNRDisplayData pnrData) =>
            pnrData.OrEmpty().PaymentDetails.OrEmpty()
                .Where(PMT => PMT.PaymentStatus == PaymentStatusType.Unpaid)
                .ToArray();

        /// <summary>
        /// Only the first line item of each unpaid payment is compared with this PNR's reference,
        /// whereas PrimaryPaymentDetails accepts a match on any line item. Sum over nullable
        /// decimals skips nulls and yields 0, not null, when nothing matches.
        /// </summary>
        public static decimal? CalculateIssueAmount(this PNRDisplayData pnrData) =>
            PNRExtentions.UnpaidPayments(pnrData)
                .Where(pd => pd.LineItems
                    .FirstOrEmpty().PNRReference.OrEmpty().PNRReference == pnrData.PNRReference
                ).Sum(pmt => pmt.Amount());

        // ---------------------------------- Payment ----------------------------------

        public static decimal? Amount(this PNRPaymentDetails paymentDetail)
            => paymentDetail.OrEmpty().Payments.OrEmpty().Sum(pmt => pmt.Amount);

        /// <summary>
        /// Returns the currency of the first payment; a mix of currencies across payments is not
        /// reported.
        /// </summary>
        public static string CurrencyCode(this PNRPaymentDetails paymentDetail)
            => paymentDetail.OrEmpty().Payments.OrEmpty().Select(pmt => pmt.CurrencyCode).Distinct().FirstOrDefault();

        /// <summary>
        /// Flattens the card details of all payments into one array; CheckPaymentDetails does the
        /// same for check details.
        /// </summary>
        public static CreditCardDetails[] CreditCardPaymentDetails(this PNRPaymentDetails paymentDetail) =>
            paymentDetail.OrEmpty().Payments.OrEmpty().SelectMany(pmt => pmt.CreditCardPaymentDetails.OrEmpty()).ToArray();

        public static CheckPaymentDetail[] CheckPaymentDetails(this PNRPaymentDetails paymentDetail) =>
            paymentDetail.OrEmpty().Payments.OrEmpty().SelectMany(pmt => pmt.CheckPaymentDetails.OrEmpty()).ToArray();

        /// <summary>
        /// Returns the first payment's method, whatever the other payments use.
        /// </summary>
        public static MethodOfPaymentDetail MethodOfPayment(this PNRPaymentDetails paymentDetail)
            => paymentDetail.OrEmpty().Payments.OrEmpty().Select(pmt => pmt.MethodOfPayment).Distinct().FirstOrDefault();

        // ---------------------------------- Flights ----------------------------------

        public static Definition Status(this PNRDisplayData pnrData, bool isExpired)
        {
            if (pnrData == null)
                return null;

            // isExpired overrides the stored status, so an expired booking gets the expired label
            // whatever PNRStatus holds.
            var pnrStatus = isExpired ? PNRStatusType.Expired : pnrData.PNRStatus;
            switch (pnrStatus)
            {
                case PNRStatusType.Reserved:
                    return new Definition { Text = "RESERVATION", cssClass = "pnr_reservation" };
                case PNRStatusType.Ticketed:
                    return new Definition { Text = "E-TICKET", cssClass = "pnr_ticketed" };
                case PNRStatusType.Cancelled:
                    return new Definition { Text = "RESERVATION CANCELLED", cssClass = "pnr_cancelled" };
                case PNRStatusType.Expired:
                    return new Definition { Text = "RESERVATION EXPIRED", cssClass = "pnr_expired" };
                default:
                    return new Definition { Text = "PASSENGER NAME RECORD", cssClass = "pnr_unknown" };
            }
        }

        /// <summary>
        /// Example: ONTIME gives "flight-status-ontime".
        /// </summary>
        public static string CSSClass(this FlightStatusCode flightStatusCode) => $"flight-status-{flightStatusCode.ToString().ToLower()}";

        /// <summary>
        /// Codes not listed return null, so callers must handle a missing title.
        /// </summary>
        public static string Title(this FlightStatusCode flightStatusCode)
        {
            switch (flightStatusCode)
            {
                case FlightStatusCode.ARRIVED:
                    return "Flight has arrived at the destination";
                case FlightStatusCode.CANCELLED:
                    return "Flight has been cancelled";
                case FlightStatusCode.DELAYED:
                    return "Flight has been delayed";
                case FlightStatusCode.DEPARTED:
                    return "Flight has departed";
                case FlightStatusCode.DIVERTED:
                    return "Flight has been diverted";
                case FlightStatusCode.EARLY:
                    return "Flight departure will be earlier than published schedule";
                case FlightStatusCode.ONTIME:
                    return "Flight is on-time";
                default:
                    return null;
            }
        }

        public static ILookup<int, int> BlockSegments(this PNRDisplayData pnrData)
        {
            if (pnrData == null || pnrData.FlightSegments == null)
                return null;

            // Maps each SegmentBlock value to the zero-based positions of its segments in
            // FlightSegments. Example: blocks [1,1,2] give 1→{0,1} and 2→{2}. Callers compare
            // these positions with coupon SegmentNumber values.
            return pnrData.FlightSegments.Select((fs, i) => new { fs, i }).ToLookup(o => (int)o.fs.SegmentBlock, o => o.i);
        }

        /// <summary>
        /// Checks if exchanging flight tickets for the specified action is allowed
        /// </summary>
        /// <param name="ticketCouponDetails">This should be a filtered list of ticket coupons from a filtered list of passengers in a pnr flights</param>
        public static bool ActionIsAllowed(this IEnumerable<TicketCouponDetails> ticketCouponDetails, CouponActionsAllowed action, bool all = false)
        {
            // A null sequence gives false. With all=true an empty sequence gives true, because All
            // holds on no items; with all=false an empty sequence gives false.
            return (ticketCouponDetails != null
                    && (all ? ticketCouponDetails.All(cd => cd.OrEmpty().ActionsAllowed.OrEmpty().Contains(action))
                            : ticketCouponDetails.Any(cd => cd.OrEmpty().ActionsAllowed.OrEmpty().Contains(action)))
                   );
        }

        /// <summary>
        /// Checks if exchanging flight tickets for the passed ticket coupons is allowed
        /// </summary>
        public static bool Exchangable(this IEnumerable<TicketCouponDetails> ticketCouponDetails, bool all = false) => ticketCouponDetails.ActionIsAllowed(CouponActionsAllowed.EXCHANGE, all);

        /// <summary>
        /// Checks if refunding flight tickets for the passed ticket coupons is allowed
        /// </summary>
        public static bool Refundable(this IEnumerable<TicketCouponDetails> ticketCouponDetails, bool all = false) => ticketCouponDetails.ActionIsAllowed(CouponActionsAllowed.REFUND, all);

        /// <summary>
        /// Finds passengers whose coupons allow the action less often than the others, so they can
        /// be separated from the rest of the PNR.
        /// </summary>
        public static List<string> RecommendedPassengerSplits(this PNRDisplayData pnrData, PNRActionsAllowed action)
        {
            // Any other action throws at once.
            if ((action != PNRActionsAllowed.EXCHANGE) && (action != PNRActionsAllowed.REFUND_CASH) && (action != PNRActionsAllowed.REFUND_CREDIT_CARD))
                throw new Exception("Only Exchange, Refund Cash or Refund Credit Card actions are allowed when calling RecommendedPassengerSplits()");

            // Returns null when the PNR-level ActionsAllowed already contains the action.
            if (pnrData == null || pnrData.ActionsAllowed.Contains(action))
                return null;

            var cpnAction = action == PNRActionsAllowed.EXCHANGE ? CouponActionsAllowed.EXCHANGE : CouponActionsAllowed.REFUND;
            // Needs at least two tickets with some coupon allowing the matching coupon action;
            // otherwise returns null.
            if (pnrData.PassengerTickets.Count(pt => pt.CouponDetails.ActionIsAllowed(cpnAction)) <= 1)
                return null;

            // Keeps only tickets that have at least one non-empty coupon action list.
            var allReasons = pnrData.PassengerTickets
                .Select(pt => new { pt.PassengerReference, ActionsAllowed = pt.CouponDetails.Select(cd => cd.ActionsAllowed).Where(aa => aa.NullIfEmpty() != null) })
                .Where(o => o.ActionsAllowed.Any());

            // Groups tickets by how many of their coupons allow the action. Example: A and B have
            // 2 exchangeable coupons each and C has none, which gives groups 0:{C} and 2:{A,B}, so
            // [C] is returned.
            var reasonsSplitByCount = allReasons
                .GroupBy(o => o.ActionsAllowed.Count(aa => aa.Contains(cpnAction)));

            // A single group means every passenger looks alike, so there is nothing to split and
            // null is returned.
            if (reasonsSplitByCount.Count() <= 1)
                return null;

            var reasonsSplitByAction = reasonsSplitByCount.OrderBy(grp => grp.Key).First().ToList();
            return reasonsSplitByAction.Select(o => o.PassengerReference).ToList();
        }

        public static bool SegmentBlockExchangable(this PNRDisplayData pnrData, int segmentBlock, bool all = false)
        {
            if (pnrData == null)
                return false;

            // An unknown block gives an empty lookup entry, so no coupons are checked: the result
            // is false, or true with all=true.
            var segmentNumbers = pnrData.BlockSegments()[segmentBlock].ToList();
            var filteredCoupons = pnrData.PassengerTickets.SelectMany(pt => pt.CouponDetails).Where(cd => segmentNumbers.Contains(cd.SegmentNumber));

            return filteredCoupons.Exchangable(all);
        }

        public static bool SegmentBlockCancelled(this PNRDisplayData pnrData, int segmentBlock)
        {
            if (pnrData == null)
                return false;

            var segmentNumbers = pnrData.BlockSegments()[segmentBlock].ToList();
            // Tickets with no coupons in the block count as cancelled, so an unknown block returns
            // true.
            return pnrData.PassengerTickets.All(pt => pt.CouponDetails.Where(cd => segmentNumbers.Contains(cd.SegmentNumber)).All(CouponStatus.IsCancelled));
        }

        // ---------------------------------- Ancillaries ----------------------------------

        public static List<AncillaryItemSelection> SegmentAncillaryItemSelections(this PNRDisplayData pnrData, int segmentNumber)
        {
            if (pnrData == null)
                return null;

            // Gathers ancillary selections from every passenger's coupon on that segment into one
            // list.
            return pnrData.PassengerTickets
                .SelectMany(ticket => ticket.CouponDetails, (ticket, coupon) => new { ticket, coupon })
                .Where(a => (a.coupon.SegmentNumber == segmentNumber))
                .SelectMany(a => a.coupon.AncillaryItemSelections.OrEmpty(), (a, item) => item)
                .ToList();
        }

        public static PassengerTicketDetails EffectiveParentTicket(this PassengerTicketDetails infantTicket, PNRDisplayData pnrData)
        {
            // Each reference links the infant to a parent coupon and has a departure date used for
            // ordering.
            var parentCoupons = infantTicket.ParentsSegmentReferences.OrEmpty();

            // Order is important; reference list order has almost zero chance of matching that of tickets and coupons
            var parentTickets = pnrData.OrEmpty().PassengerTickets.OrEmpty()
                .SelectMany(TKT => TKT.CouponDetails.OrEmpty(),
                    (TKT, CPN) => new { TKT, CPN })
                .SelectMany(a => parentCoupons, (a, pc) => new { a, pc })
                .Where(o => o.pc.InfantsParentCouponReference == o.a.CPN.CouponReference)
                .Where(o => CouponStatus.IsRefundable(o.a.CPN))
                .OrderBy(o => o.pc.DepartureDate)
                .Select(o => o.a.TKT).ToList();

            // ParentsSegmentReferences impose logic even when infant is currently refundable, so that
            // parent is an obvious reference when infant gets refunded or exchanged in their coupon position.
            var parentTicket = parentTickets.FirstOrDefault();
            // Null when no refundable parent coupon matches.
            return parentTicket;
        }

        public static PassengerTicketDetails[] PassengerTicketsOrdered(this PNRDisplayData pnrData)
        {
            // Infants are taken out first, then put back one by one right after their effective
            // parent.
            var paxTickets = pnrData.OrEmpty().PassengerTickets.ToList();

            // infant tickets
            var infTickets = paxTickets.Where(INF => INF.ParentsSegmentReferences.NullIfEmpty() != null).ToList();
            // Infant tickets are those with parent segment references.
            paxTickets.RemoveAll(PAX => infTickets.Contains(PAX));

            foreach (var infTicket in infTickets)
            {
                var indx = paxTickets.IndexOf(infTicket.EffectiveParentTicket(pnrData));
                // An infant without a found parent is appended at the end.
                if (indx == -1)
                    indx = paxTickets.Count - 1;

                // Infants sharing a parent land in reverse order. Example: [A,B,I1,I2] with both
                // infants under A becomes [A,I1,B] and then [A,I2,I1,B].
                paxTickets.Insert(indx + 1, infTicket);
            }

            return paxTickets.ToArray();
        }

        public static object Flags(this PassengerTicketDetails ticket)
        {
            ticket = ticket.OrEmpty();

            // Returned as object, so the anonymous type's property names are what consumers see.
            // Refundable and Exchangable use the any-coupon rule.
            return new
            {
                Infant = (ticket.PaxType == "INF") && (ticket.PaxCode != "INS"),
                HasParent = ticket.ParentsSegmentReferences.NullIfEmpty() != null,
                Refundable = ticket.CouponDetails.Refundable(),
                Exchangable = ticket.CouponDetails.Exchangable()
            };
        }

        /// <summary>
        /// Maximum number of infants that can be added to the current PNR without LAP being charge by the airline.
        /// </summary>
        public static int OpenLapsForInfants(this PNRDisplayData pnrData)
        {
            // If there are no passengers ot no segments in the PNR
            if ((pnrData == null) || (pnrData.PassengerTickets.NullIfEmpty() == null) || (pnrData.FlightSegments.NullIfEmpty() == null))
                return 0;

            // All active coupons on the PNR.
            var activeAddInfCpns = pnrData.PassengerTickets.SelectMany(TKT => TKT.CouponDetails).Where(cd => cd != null && !CouponStatus.IsCancelled(cd));

            // Starts at the ticket count, so a PNR with no segment allowing ADD_INFANT returns the
            // number of tickets.
            int indx = pnrData.PassengerTickets.Length;
            // Segment positions are used as coupon SegmentNumber values, walking from last to
            // first; the deferred coupon query runs again on each pass.
            for (int segmentNumber = pnrData.FlightSegments.OrEmpty().Length - 1; segmentNumber >= 0; segmentNumber--)
            {
                // Counts active non-infant coupons on this segment that allow ADD_INFANT.
                int numInfOpenCouponsForFlightSegment = 0;

                // No coupon at this segmentNumber can take an infant
                if (!activeAddInfCpns.Any(cd => cd.SegmentNumber == segmentNumber && cd.ActionsAllowed.OrEmpty().Contains(CouponActionsAllowed.ADD_INFANT)))
                    continue;

                // Infants are counted by PaxType "INF" alone, unlike Flags, which also looks at
                // PaxCode.
                int numInfTicketsForFlightSegment = 0;
                foreach (var paxTicket in pnrData.PassengerTickets)
                {
                    // Get the passenger's coupon for this segment
                    var cpn = paxTicket.CouponDetails.OrEmpty()
                        .FirstOrDefault(cd => cd.SegmentNumber == segmentNumber);

                    // There is no such coupon or it is cancelled. Move to next one.
                    if (cpn == null || CouponStatus.IsCancelled(cpn))
                        continue;

                    // We count all ACTIVE infants in the segment and all active tickets that can take an infant.
                    if (paxTicket.PaxType == "INF")
                        numInfTicketsForFlightSegment++;
                    else if (cpn.OrEmpty().ActionsAllowed.OrEmpty().Contains(CouponActionsAllowed.ADD_INFANT))
                        numInfOpenCouponsForFlightSegment++;
                }

                // The result is the smallest spare count over qualifying segments and can be
                // negative. Example: 4 tickets, segment 0 has 3 open and 1 infant (2), segment 1
                // has 2 open and 1 infant (1), so the result is 1.
                indx = Math.Min(indx, numInfOpenCouponsForFlightSegment - numInfTicketsForFlightSegment);
            }

            return indx;
        }

        public static string FormatString(this CurrencyType currency)
        {
            // Example: precision 2 gives "#,0.00"; a null currency or precision 0 gives "#,0".
            var precision = currency == null ? 0 : currency.CurrencyPrecision;
            return "#,0" + (precision == 0 ? "" : ".") + (new string('0', precision));
        }

        /// <summary>
        /// Each date accessor casts its raw field to Distill and then to DateTime?, using
        /// conversions defined on Distill.
        /// </summary>
        public static DateTime? Expiration(this PassengerIDInfo passengerIDInfo) => (DateTime?)(Distill)passengerIDInfo.DateOfExpiry;

        public static DateTime? Birthdate(this PassengerIDInfo passengerIDInfo) => (DateTime?)(Distill)passengerIDInfo.DateOfBirth;

        public static DateTime? Arriving(this FlightSegment flightSegment) => (DateTime?)(Distill)flightSegment.ArrivalDateTime;

        public static DateTime? Departing(this FlightSegment flightSegment) => (DateTime?)(Distill)flightSegment.DepartureDateTime;

        public static DateTime? PaidOn(this PNRPaymentDetails pnrPaymentDetails) => (DateTime?)(Distill)pnrPaymentDetails.DateOfPayment;

        /// <summary>
        /// Null when pnrData is null.
        /// </summary>
        public static string PNRBarcode(this PNRDisplayData pnrData) => pnrData?.PNRNumber;

        public static TermsAndConditionsTripTypes TripType(this PNRDisplayData pnrData)
        {
            if (pnrData == null)
                return TermsAndConditionsTripTypes.MultiCity;

            // Groups keep the order in which each block first appears in FlightSegments.
            var segBlocks = pnrData.FlightSegments.GroupBy(fs => fs.SegmentBlock);
            // Two blocks count as a round trip when the first block's first origin equals the last
            // block's last destination, for example A→B then B→A. A single block, or two blocks
            // that do not return, count as one-way.
            if (segBlocks.Count() > 2)
                return TermsAndConditionsTripTypes.MultiCity;
            else if ((segBlocks.Count() == 2) && (segBlocks.First().First().OriginCode == segBlocks.Last().Last().DestinationCode))
                return TermsAndConditionsTripTypes.Roundtrip;
            else
                return TermsAndConditionsTripTypes.Oneway;
        }

        /// <summary>
        /// An empty sequence gives false, unlike a bare All. Reassigning CanRefund changes this
        /// method's result.
        /// </summary>
        public static bool AllRefundable(this IEnumerable<TicketCouponDetails> passengerCoupons) => passengerCoupons.Any() && passengerCoupons.All(CanRefund);

        /// <summary>
        /// Checks only the coupon's allowed actions, not its status.
        /// </summary>
        public static Func<TicketCouponDetails, bool> CanRefund = coupon => coupon.ActionsAllowed.OrEmpty().Contains(CouponActionsAllowed.REFUND);

        /// <summary>
        /// Adds paid, refundable ancillaries at charge times count, where a null count means 1.
        /// Example: fare 200 plus one such item at 25 × 2 gives 250; unpaid items are ignored.
        /// </summary>
        public static decimal TotalEffectiveValue(this TicketCouponDetails pc) =>
            pc.FareDetails.OrEmpty().TotalFare
                + pc.AncillaryItemSelections.OrEmpty()
                .Where(ais => ais.IsPaid && ais.IsRefundable)
                .Sum(ais => ais.ChargeAmount * (ais.ItemCount ?? 1));

        /// <summary>
        /// Comma-separated list of Coupon References.
        /// </summary>
        public static string CouponReferences(this IEnumerable<TicketCouponDetails> coupons) => string.Join(",", coupons.Select(cpn => cpn.CouponReference));

        /// <summary>
        /// Dump the content of the object in an XML- or JSON-formatted string.
        /// </summary>
        public static string ObjToString(this object obj, bool asJSON = false)
        {
            try
            {
                // The serializer is built for the object's runtime type, so derived types are
                // written with their own data contract.
                var serializer =
                    asJSON ? (XmlObjectSerializer)new DataContractJsonSerializer(obj.GetType())
                    :
                    new DataContractSerializer(obj.GetType());

                using (var ms = new System.IO.MemoryStream())
                {
                    serializer.WriteObject(ms, obj);
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null obj whose GetType call throws, is reported and
                // turned into an empty string.
                Crashes.TrackError(ex);
            }
            return "";
        }

        /// <summary>
        /// Converts an XML or JSON string to an object of the specified type.
        /// </summary>
        public static object StringToObj(this string obj, Type type, bool fromJSON = false)
        {
            try
            {
                var serializer =
                    fromJSON ? (XmlObjectSerializer)new DataContractJsonSerializer(type)
                    :
                    new DataContractSerializer(type);

                // The text is encoded as UTF-8 to match ObjToString. A null string makes GetBytes
                // throw, and the catch below turns that into a null result.
                using (var ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(obj)))
                {
                    return serializer.ReadObject(ms);
                }
            }
            catch (Exception ex)
            {
                // Any parse or type failure is reported and gives null instead of throwing.
                Crashes.TrackError(ex);
            }

            return null;
        }

        /// <summary>
        /// Keeps payments where any line item references this PNR; a null anywhere on the way
        /// counts as no match because of the == true test. Returns an empty set when pnrData is
        /// null.
        /// </summary>
        public static PNRPaymentDetails[] PrimaryPaymentDetails(this PNRDisplayData pnrData) =>
            (pnrData?.PaymentDetails?.Where(PD => PD.LineItems?.Any(LI => LI.PNRReference?.PNRReference == pnrData.PNRReference) == true).ToArray()).OrEmpty();

        /// <summary>
        /// Same unpaid filter as UnpaidPayments, but it works on any sequence and tolerates a null
        /// one.
        /// </summary>
        public static IEnumerable<PNRPaymentDetails> Unpaid(this IEnumerable<PNRPaymentDetails> paymentDetails) =>
            (paymentDetails?.Where(PMT => PMT.PaymentStatus == PaymentStatusType.Unpaid).ToArray()).OrEmpty();
    }
}
