/*
 * Builds the ancillary and fee-rule summaries shown for a booking, working from the shared PNRData
 * and the CurrentSegmentBlock preference. GetAncillaryRulesText fetches modification rules once,
 * caches them in ModificationRulesToQuery, and turns each rule into fee and time-window text,
 * grouped by time window. GetRuleModificationsForPax queries fee rules for the current segment
 * block and keeps those for one passenger type. CalculateSegmentsData gathers carbon offset,
 * baggage, meal and seat selections from the ticket coupons, then finishes by storing the rules
 * text in PNRData.GroupedRules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeRia.Base;
using AirClient.Utilities;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using CalmeRia.Views;
using Xamarin.Forms;
using FFImageLoading.Forms;
using CalmeRia.Domain.PNRDisplay.ViewModels;
using Microsoft.AppCenter.Crashes;
using CalmeRia.Domain.Common.ViewModels;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Domain.RuleDisplay.ViewModels;
using CalmeRia.Domain.Baggage.ViewModels;
using CalmeRia.Domain.SeatMap.ViewModels;
using CalmeRia.Domain.Enums;
using CalmeRia.Model;
using CalmeRia.Domain.CarbonOffset.ViewModels;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : BaseViewModel
    {
        /// <summary>
        /// Returns one display line per array element, or null when PNRData or its flight segments
        /// are null. Fee rules are formatted per rule, grouped by identical time-window text, and a
        /// group becomes either one line or a header followed by one line per passenger type.
        /// </summary>
        public async Task<string[]> GetAncillaryRulesText()
        {
            // get list of paxtypes associated with a PNR
            // use list to filter rule paxtype
            // get rule fees, if different among paxtypes, show unique only, append paxtype

            IGrouping<int, int>[] list = PNRData?.FlightSegments?.Where(flight => flight.SegmentBlock == Preferences.Get(Constants.Preferences.CurrentSegmentBlock, 0)).GroupBy(segment => (int)segment.SegmentBlock, segment => (int)segment.SegmentNumber).ToArray();

            // A null list means PNRData or FlightSegments is null. A block that matches no segment
            // gives an empty array, not null, so the method continues.
            if (list == null)
            {
                return null;
            }

            // Distinct passenger type codes present in the booking, compared later against
            // StandardPassengerTypes names.
            List<string> pnrPaxTypes = PNRData.PassengerSegments.GroupBy(paxSeg => paxSeg.PassengerTypeCode).Select(pgroup => pgroup.Key).ToList();

            // Index 0 replaces the "NO FEE" text for zero-amount rules, and index 1 replaces the
            // percentage text when the amount is 100. For both seat types the text becomes Free.
            Dictionary<ModificationType, string[]> ruleDisplayOverrides = new Dictionary<ModificationType, string[]>
            {
                { ModificationType.PreReservedSeat, new string[]{ Constants.DisplayTexts.Free, Constants.DisplayTexts.Free } },
                { ModificationType.UpgradedSeat, new string[]{ Constants.DisplayTexts.Free, Constants.DisplayTexts.Free } },
            };

            string result = "";

            try
            {
                // Keeps every StandardPassengerTypes value whose name equals none of the booking's
                // type codes. This set both selects the rules and sets the count a group must
                // reach to be shown as a single shared fee.
                List<StandardPassengerTypes> rulePaxTypes = Enum.GetValues(typeof(StandardPassengerTypes)).Cast<StandardPassengerTypes>().Where(SPT => !pnrPaxTypes.Any(spt => spt.Equals(SPT.ToString()))).ToList();

                RuleIssuanceRequest request = new RuleIssuanceRequest
                {
                    MatchedObjects = list.Select((block, idx) =>
                    {
                        return new MatchedObject
                        {
                            AssociatedConditions = new AssociatedConditions(),
                            MatchedSegments = new MatchedSegment[]
                            {
                                new MatchedSegment
                                {
                                    SegmentBlock = (int)block.Key,
                                    FlightSegment = PNRData.FlightSegments.Where(flight => (int)flight.SegmentBlock == block.Key && (flight.MarketingCarrier == PNRData.SystemAirlineCode || flight.OperatingCarrier == PNRData.SystemAirlineCode)).Select(flight => (FlightSegment)flight).FirstOrDefault()
                                }
                            }
                        };
                    }).ToArray()
                };

                // The rules are fetched only while the cache is empty, so repeat calls reuse the
                // earlier result.
                if (ModificationRulesToQuery == null)
                {
                    StandardPassengerTypes[] PaxTypes = rulePaxTypes.ToArray();

                    // The query date is the first flight segment's departure, or the current time
                    // converted by ToEDTString when there are no segments.
                    PNRModificationRule[] pnrRules = await new Air.API.Component.PNRClientHandler().GetPNRModificationRules(Constants.AppId, PaxTypes, null, PNRData.FlightSegments.FirstOrDefault()?.DepartureDateTime ?? DateTime.UtcNow.ToEDTString(), deviceUID, UserProfile.AuthenticationToken, Melmelor.Air.API.DistributionPOS.Comb, Constants.PreviewMode, null, null);

                    // An empty or null response is not cached, so the next call queries again.
                    if (pnrRules?.Length > 0)
                    {
                        ModificationRulesToQuery = pnrRules;
                    }
                }

                if (ModificationRulesToQuery != null)
                {
                    result = string.Join("\r\n", ModificationRulesToQuery.Where(rule => rulePaxTypes.Contains(rule.PassengerType)).Select(rule =>
                    {
                        // Rules with no override get a pair of nulls, so the ?? fallbacks below
                        // pick the default texts.
                        string[] displayOverride = ruleDisplayOverrides.GetValueOrDefault(rule.ModificationType) ?? new string[2] { null, null };

                        // For example, a fixed fee of 25 gives "{0} {1}", so "USD 25". A
                        // percentage of 50 gives "{1:#%} of fare", so "50% of fare". A percentage
                        // of 100 on a seat rule gives Free. An amount of 0 gives Free for seats
                        // and "NO FEE" otherwise.
                        string format = rule.Amount != 0M ? (rule.FixedFee ? "{0} {1}" : ((rule.Amount == 100 ? displayOverride[1] : null) ?? "{1:#%} of fare")) : (displayOverride[0] ?? "NO FEE");

                        // Percentage amounts are divided by 100 because the # % format multiplies
                        // by 100 again. Fixed amounts are divided by 1 and stay unchanged.
                        // Override texts have no placeholders, so the arguments are ignored.
                        string feeAmount = string.Format(format, rule.CurrencyCode, rule.Amount / (decimal)(rule.FixedFee ? 1 : 100));

                        string feeTime = "";

                        // Only one bound is used. Max is true only when the minimum is null;
                        // otherwise the minimum wins, even if a maximum is also set.
                        if (rule.HoursAfterPurchaseMin != null || rule.HoursAfterPurchaseMax != null)
                        {
                            bool Max = rule.HoursAfterPurchaseMin == null;

                            double? Hours = Max ? rule.HoursAfterPurchaseMax : rule.HoursAfterPurchaseMin;

                            string format1 = Max ? "within {0:0.#} {1} of purchase" : "over {0:0.#} {1} after purchase";

                            // For example, a maximum of 24 gives "within 24 hours of purchase",
                            // and a minimum of 1.5 gives "over 1.5 hours after purchase". Zero or
                            // negative values give the bare "before purchase" or "after purchase".
                            // Values of 1 or less use "hour".
                            feeTime = Hours <= 0d ? Max ? "before purchase" : "after purchase" : string.Format(format1, Hours, Hours > 1 ? "hours" : "hour");
                        }

                        // Same bound selection as the purchase window, applied to hours before
                        // departure.
                        if (rule.HoursBeforeDepartureMin != null || rule.HoursBeforeDepartureMax != null)
                        {
                            bool Max = rule.HoursBeforeDepartureMin == null;

                            double? Hours = Max ? rule.HoursBeforeDepartureMax : rule.HoursBeforeDepartureMin;

                            string format1 = Max ? "within {0:0.#} {1} of departure" : "more than {0:0.#} {1} before departure";

                            // The departure text is appended to any purchase text with " and ",
                            // for example "within 24 hours of purchase and more than 2 hours
                            // before departure".
                            feeTime += (feeTime == "" ? "" : " and ") + (Hours <= 0d ? Max ? "after departure" : "before departure" : string.Format(format1, Hours, Hours > 1 ? "hours" : "hour"));
                        }

                        // Amount and passenger type are kept beside the formatted text so the
                        // grouping step can compare fees across passenger types.
                        return new
                        {
                            Amount = rule.Amount,
                            PaxType = rule.PassengerType,
                            Fee = feeAmount,
                            Time = feeTime,
                        };

                    }).GroupBy(fee => fee.Time).Select(group => new
                    {
                        SummaryText = group.Key,
                        Max = group.Max(val => val.Amount),
                        CustomFee = group.Count() != rulePaxTypes.Count || group.Select(fee => fee.Fee).Distinct().Count() != 1,
                        Fees = group.ToList()
                    }).Select(summary =>
                    {
                        // A group that covers as many rules as there are rule passenger types, all
                        // with the same fee text, prints as "fee  window", with two spaces.
                        if (summary.CustomFee == false)
                        {
                            return $"{summary.Fees.First().Fee}  {summary.SummaryText}";
                        }
                        else
                        {
                            // Otherwise the window text comes first, then one "\r\n" line per rule
                            // labelled with a passenger type code.
                            string feesText = $"{summary.SummaryText}";

                            foreach (var fee in summary.Fees)
                            {
                                // When the rule's type name matches no booking code, the first
                                // booking code is used as the label. This throws if the booking
                                // has no passenger segments.
                                string paxType = pnrPaxTypes.FirstOrDefault(spt => spt.Equals(fee.PaxType.ToString())) ?? pnrPaxTypes.First();

                                feesText += $"\r\n{paxType}: {fee.Fee}";
                            }

                            return $"{feesText}";
                        }
                    }));
                }

                // Splitting on "\r\n" puts each per-passenger line of a custom group in its own
                // element. When there are no rules, result stays empty and the array holds one
                // empty string.
                return result.Split("\r\n");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        //Added to get Rules based on the Passenger Type
        public ViewModelPassStandardRuleModification[] GetRuleModificationsForPax(StandardPassengerTypes PaxType)
        {
            // Keeps only segments in the block stored under CurrentSegmentBlock, defaulting to 0,
            // so the grouping yields at most one group.
            IGrouping<int, int>[] list = PNRData?.FlightSegments?.Where(flight => flight.SegmentBlock == Preferences.Get(Constants.Preferences.CurrentSegmentBlock, 0)).GroupBy(segment => (int)segment.SegmentBlock, segment => (int)segment.SegmentNumber).ToArray();

            if (list == null)
            {
                // Returns an empty array rather than null, so callers can enumerate it directly.
                return new ViewModelPassStandardRuleModification[0] ;
            }

            try
            {
                RuleIssuanceRequest request = new RuleIssuanceRequest
                {
                    MatchedObjects = list.Select((block, idx) =>
                    {
                        return new MatchedObject
                        {
                            AssociatedConditions = new AssociatedConditions(),
                            MatchedSegments = new MatchedSegment[]
                            {
                                new MatchedSegment
                                {
                                    SegmentBlock = (int)block.Key,
                                    FlightSegment = PNRData.FlightSegments.Where(flight => (int)flight.SegmentBlock == block.Key && (flight.MarketingCarrier == PNRData.SystemAirlineCode || flight.OperatingCarrier == PNRData.SystemAirlineCode)).Select(flight => (FlightSegment)flight).FirstOrDefault()
                                }
                            }
                        };
                    }).ToArray()
                };

                //Live API Call
                List<ViewModelPassStandardRuleModification> viewModelPassStandardRuleModifications = new List<ViewModelPassStandardRuleModification>();
                
                // req.request is a member outside this method. When it is null, no query runs and
                // an empty array is returned.
                if (req.request != null)
                {
                    // The call is synchronous and returns the full result set, which is then
                    // narrowed to the requested passenger type.
                    ViewModelPassStandardRuleModification[] _ruleResults = new Air.API.Component.RuleClientHandler().QueryFeeRulesForPNR(req.request, null, Preferences.Get(Constants.Preferences.DeviceUID, null), UserProfile.AuthenticationToken, Melmelor.Air.API.DistributionPOS.Comb, Constants.PreviewMode);

                     // Compares each result's Emd.SPT with the enum name, ignoring case. The copy
                     // stores that SPT string in PaxIndex.
                     viewModelPassStandardRuleModifications = _ruleResults
                         .Where(item => item.Emd.SPT.Equals(PaxType.ToString() , StringComparison.OrdinalIgnoreCase))
                         .Select(item => new ViewModelPassStandardRuleModification
                         {
                            modificationType = item.modificationType,
                            PaxIndex = item.Emd.SPT,
                            label = item.label,
                            ruleFilename = item.ruleFilename

                         }).ToList();

                    
                }

                return viewModelPassStandardRuleModifications.ToArray();
                
            }
            catch (Exception e)
            {
                throw;
            }
        }

        // frontend only
        public async Task CalculateSegmentsData(int segment)
        {
            // CARBON_OFFSET is both the item code written into the selection and the label value
            // that is swapped for the charity display name.
            const string CARBON_OFFSET = "CBO", CARBON_CH_NEUTRAL = "Carbon Neutral Charity";

            List<SegmentAncillarySelection> seatsSelection = new List<SegmentAncillarySelection>();

            List<SegmentAncillarySelection> bagsSelection = new List<SegmentAncillarySelection>();

            List<SegmentAncillarySelection> otherSelection = new List<SegmentAncillarySelection>();

            // Clears the shared collection before rebuilding. The null-conditional call skips this
            // when it has not been created.
            SegmentsSelection?.Clear();

            // Added once for the whole trip, so its Segment is "All Segments" rather than a route.
            if (PNRData.IsCarbonOffsetOptedIn())
            {
                CarbonOffsetViewModel carbonOffsetViewModel = new CarbonOffsetViewModel();

                // Missing preferences default to "{}", and a null deserialisation result falls
                // back to an empty dictionary, so the lookup below never sees null.
                Dictionary<string, (int, IoCOItem)> offsetsLastUsed = Preferences.Get(Constants.Preferences.OffsetsLastUsed, "{}").FromJSON<Dictionary<string, (int, IoCOItem)>>() ?? new Dictionary<string, (int, IoCOItem)>();

                // Uses the offset last saved under the current label. Without one, it takes the
                // first entry of the offset's Data, which is cast to an object array.
                IoCOItem item = offsetsLastUsed.ContainsKey(carbonOffsetViewModel.CarbonOffset.Label) ? offsetsLastUsed[carbonOffsetViewModel.CarbonOffset.Label].Item2 : ((object[])carbonOffsetViewModel?.CarbonOffset?.Data)[0] as IoCOItem;

                otherSelection.Add(new SegmentAncillarySelection { AncillaryItem = new AncillaryItemModel { ItemCode = CARBON_OFFSET, Price = item.UnitAmount }, AncillaryItemLabel = carbonOffsetViewModel.CarbonOffset.Label == CARBON_OFFSET ? CARBON_CH_NEUTRAL : carbonOffsetViewModel.CarbonOffset.Label, Segment = "All Segments" });
            }

            // Start empty so the later Length checks have an array when a status is not confirmed.
            TicketCouponDetails[] MAcoupons = new TicketCouponDetails[] { };
            TicketCouponDetails[] MBcoupons = new TicketCouponDetails[] { };

            try
            {
                // Baggage is read only when the MA status is Confirmed. Any exception in this
                // block is swallowed, so meals and seats are still built.
                if (PNRData?.Stats?.AncillarySSRStatus.MA == SSRStatus.Confirmed)
                {
                    // Only the first ticket of the first passenger is read, so baggage reflects
                    // that ticket's coupons.
                    var firstPax = PNRData?.PassengerTickets.FirstOrDefault()?.Tickets?.FirstOrDefault();

                    // A coupon qualifies when any of its selections carries the default baggage
                    // code as either its inventory code or its charge code.
                    MAcoupons = firstPax?.CouponDetails?.Where(coupon => coupon.AncillaryItemSelections?.Any(ais => ais.InventoryCode == Constants.AncillaryGroup.DefaultBaggage || ais.ChargeCode == Constants.AncillaryGroup.DefaultBaggage) == true).ToArray();

                    if (MAcoupons.Length > 0)
                    {
                        // Segment numbers of every coupon holding default baggage, one entry per
                        // matching selection.
                        var hasBaggageForAllFlights = MAcoupons
                            .SelectMany(coupon => coupon.AncillaryItemSelections, (coupon, ais) => new
                            {
                                coupon.SegmentNumber,
                                Ancillary = ais
                            }).Where(s => s.Ancillary.InventoryCode == Constants.AncillaryGroup.DefaultBaggage || s.Ancillary.ChargeCode == Constants.AncillaryGroup.DefaultBaggage)
                            .Select(s => s.SegmentNumber)
                            .ToList();

                        int totalSegments = PNRData?.FlightSegments.Count ?? 0;

                        (int, TicketCouponDetails)[] bags_TicketCoupons = new (int, TicketCouponDetails)[totalSegments];

                        // Slots are indexed by the 1-based segment number, so segment 3 lands at
                        // index 2. A segment number above the segment count throws, and the catch
                        // ends this block.
                        Array.ForEach(MAcoupons, (cd) => bags_TicketCoupons[cd.SegmentNumber - 1] = (0, cd));

                        // Each entry gets its label from GetAncillaryItemLabel, the first matching
                        // selection's item code, and an "ORIGIN-DESTINATION" route looked up by
                        // segment number.
                        bags_TicketCoupons.Where(d => hasBaggageForAllFlights.Contains(1 + d.Item1)).ForEach((details, i) => bagsSelection.Add(new SegmentAncillarySelection
                        {
                            AncillaryItemLabel = GetAncillaryItemLabel(Constants.AncillaryGroup.DefaultBaggage, details.Item2, details.Item2.SegmentNumber),
                            AncillaryItem = details.Item2.AncillaryItemSelections.Where(ais => ais.InventoryCode == Constants.AncillaryGroup.DefaultBaggage || ais.ChargeCode == Constants.AncillaryGroup.DefaultBaggage).Select(ais => new AncillaryItemModel { ItemCode = ais.ItemCode }).FirstOrDefault(),
                            Segment = PNRData?.FlightSegments?.Where(fs => fs.SegmentNumber == details.Item2.SegmentNumber).Select(sb => $"{sb.OriginCode}-{sb.DestinationCode}")?.FirstOrDefault()
                        }));
                    }
                }
            }
            catch { }

            try
            {
                // Meals follow the same pattern as baggage, driven by the MB status, and are added
                // to the other selections.
                if (PNRData?.Stats?.AncillarySSRStatus.MB == SSRStatus.Confirmed)
                {
                    var firstPax = PNRData?.PassengerTickets.FirstOrDefault()?.Tickets?.FirstOrDefault();

                    MBcoupons = firstPax?.CouponDetails?.Where(coupon => coupon.AncillaryItemSelections?.Any(ais => ais.InventoryCode == Constants.AncillaryGroup.Meals || ais.ChargeCode == Constants.AncillaryGroup.Meals) == true).ToArray();

                    if (MBcoupons.Length > 0)
                    {
                        int totalSegments = PNRData?.FlightSegments.Count ?? 0;

                        (int, TicketCouponDetails)[] meals_TicketCoupons = new (int, TicketCouponDetails)[totalSegments];

                        // A later coupon for the same segment number overwrites the earlier one in
                        // its slot.
                        Array.ForEach(MBcoupons, (cd) => meals_TicketCoupons[cd.SegmentNumber - 1] = (0, cd));

                        // Empty slots hold a null coupon, so the null-conditional test drops
                        // segments without meals before the labels are built.
                        meals_TicketCoupons.Where(d => d.Item2?.AncillaryItemSelections?.Any(ais => ais.InventoryCode == Constants.AncillaryGroup.Meals || ais.ChargeCode == Constants.AncillaryGroup.Meals) == true).ForEach((details, i) => otherSelection.Add(new SegmentAncillarySelection
                        {
                            AncillaryItemLabel = GetAncillaryItemLabel(Constants.AncillaryGroup.Meals, details.Item2, details.Item2.SegmentNumber),
                            AncillaryItem = details.Item2.AncillaryItemSelections.Where(ais => ais.InventoryCode == Constants.AncillaryGroup.Meals || ais.ChargeCode == Constants.AncillaryGroup.Meals).Select(ais => new AncillaryItemModel { ItemCode = ais.ItemCode }).FirstOrDefault(),
                            Segment = PNRData?.FlightSegments?.Where(fs => fs.SegmentNumber == details.Item2.SegmentNumber).Select(sb => $"{sb.OriginCode}-{sb.DestinationCode}")?.FirstOrDefault()
                        }));
                    }
                }
            }
            catch { }

            try
            {
                // Shared predicate for coupons that carry a seat selection by inventory or charge
                // code.
                Func<TicketCouponDetails, bool> paxseats = (cd) => cd.AncillaryItemSelections?.Any(ais => ais.InventoryCode == Constants.AncillaryGroup.Seats || ais.ChargeCode == Constants.AncillaryGroup.Seats) == true;

                // Unlike baggage and meals, seats are collected across every passenger and every
                // ticket.
                var seatedCoupons = PNRData?.PassengerTickets.SelectAll(pass => pass.Tickets).SelectAll(td => td.CouponDetails).Where(paxseats).ToArray();

                if (seatedCoupons.Length > 0)
                {
                    int totalSegments = PNRData?.FlightSegments.Count ?? PNRData?.PassengerSegments.Length ?? 0;

                    (int, TicketCouponDetails)[] seats_TicketCoupons = new (int, TicketCouponDetails)[totalSegments];

                    // There is one slot per segment, so when several passengers hold seats on the
                    // same segment, the last coupon enumerated replaces the others.
                    Array.ForEach(seatedCoupons, (cd) => seats_TicketCoupons[cd.SegmentNumber - 1] = (0, cd));

                    // The label joins the first seat's row and seat number, for example row 12 and
                    // seat C give "12C". The item is only set when the coupon has seat data.
                    seats_TicketCoupons.Where(d => d.Item2?.AncillaryItemSelections?.Any(ais => ais.InventoryCode == Constants.AncillaryGroup.Seats || ais.ChargeCode == Constants.AncillaryGroup.Seats) == true).ForEach((details, i) => seatsSelection.Add(new SegmentAncillarySelection
                    {
                        AncillaryItemLabel = $"{(details.Item2.Seats?.FirstOrDefault()?.RowNumber)}{(details.Item2.Seats?.FirstOrDefault()?.SeatNumber)}",
                        Segment = PNRData?.FlightSegments?.Where(fs => fs.SegmentNumber == details.Item2.SegmentNumber).Select(sb => $"{sb.OriginCode}-{sb.DestinationCode}")?.FirstOrDefault(),
                        AncillaryItem = details.Item2.Seats == null ? null : new AncillaryItemModel { ItemCode = "SEAT" }
                    }));
                }
            }
            catch { }

            // Runs after the selections are built. The returned lines, or null, replace any
            // grouped rules already on PNRData.
            PNRData.GroupedRules = await GetAncillaryRulesText();
        }
    }

    /// <summary>
    /// The explicit values 0 to 4 fix the integer behind each name, so stored or compared numbers
    /// stay the same even if members are reordered.
    /// </summary>
    public enum IncludeAncillary
    {
        Seats = 0,
        Baggage = 1,
        Other = 2,
        CarbonOffset = 3,
        All = 4
    }
}
