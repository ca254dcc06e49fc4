/*
 * Builds the display state for a PNR screen. It produces per-segment ancillary rows and their
 * labels, maps group codes to commands, and sets notice and visibility flags from the PNR status
 * and allowed actions. It also decides whether the payment button shows and assembles
 * per-passenger ticket details. All of these read the shared PNRData, PassengerInfoList, Currency
 * and Commands. SetActions must assign AllPaxHaveRequiredIDDocs before it calls
 * CheckPaymentsAndPNRStatus, which reads that flag.
 */
namespace CalmeRia.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using Xamarin.Forms;
    using CalmeRia.Base;
    using CalmeRia.Model;
    using Melmelor.Air.API.Client;
    using Melmelor.Air.API;

    using static CalmeRia.Utils.ConfigHelper;
    using AirClient;
    using CalmeRia.Utils;
    using CalmeRia.Pages;
    using System.Linq.Expressions;
    using AirClient.Utilities;
    using AncillaryItemSet = Melmelor.Air.API.Client.AncillaryItemSet;

    public partial class PNRDisplayViewModel : BaseViewModel
    {
        #region View Properties
        /// <summary>
        /// Returns one row per coupon of the ticket, using SegmentNumber directly as an index into
        /// PNRData.FlightSegments. SEAT rows carry only a label. Other rows also get an
        /// AncillaryItemModel holding the ItemCode of the coupon's first selection whose
        /// InventoryCode equals the group code, or null when no selection matches.
        /// </summary>
        ObservableCollection<SegmentAncillarySelection> GetAncillarySelections(string groupCode, PassengerTicketDetails ticketDetails)
        {
            // Each row is headed by its segment's origin and destination, indexed by coupon
            // segment number; group codes other than "SEAT" read their item from the coupon's own
            // selections matched by inventory code.
            return groupCode.Equals("SEAT")
                ? new ObservableCollection<SegmentAncillarySelection>(
                    ticketDetails.CouponDetails?.Select(cd => (cd.SegmentNumber, cd))?.DefaultIfEmpty()
                    .Select(cd => new SegmentAncillarySelection()
                    {
                        Segment = $"{PNRData.FlightSegments[cd.SegmentNumber].OriginCode}-{PNRData.FlightSegments[cd.SegmentNumber].DestinationCode}",
                        AncillaryItemLabel = GetAncillaryItemLabel(groupCode, cd.cd, cd.SegmentNumber)
                    }).DefaultIfEmpty().ToList())
                : new ObservableCollection<SegmentAncillarySelection>(ticketDetails.CouponDetails?.Select(cd => (cd, cd.AncillaryItemSelections))?.Select(cd => (cd.cd, ais: cd.AncillaryItemSelections?.FirstOrDefault(ais => ais.InventoryCode?.Equals(groupCode) ?? false)))?.DefaultIfEmpty()
                    .Select(ais => new SegmentAncillarySelection()
                    {
                        Segment = $"{PNRData.FlightSegments[ais.cd.SegmentNumber].OriginCode}-{PNRData.FlightSegments[ais.cd.SegmentNumber].DestinationCode}",
                        AncillaryItemLabel = GetAncillaryItemLabel(groupCode, ais.cd, ais.cd.SegmentNumber),
                        AncillaryItem = ais.ais == null ? null : new AncillaryItemModel { ItemCode = ais.ais.ItemCode }
                    }).DefaultIfEmpty().ToList());
        }

        /// <summary>
        /// Returns null for a blank group code, a baggage count or weight text for XBAG, and for
        /// any other group a catalogue item code.
        /// </summary>
        string GetAncillaryItemLabel(string groupCode, TicketCouponDetails cd, int segment)
        {
            if (string.IsNullOrWhiteSpace(groupCode)) return null;
            else if (groupCode.Equals("XBAG"))
            {
                // Free allowance plus purchased extra bags, with a missing value counted as zero.
                // For example, a free quantity of 1 and a matching selection with
                // InventoryQuantity 2 give 3.
                var bagsAllowed = (cd.FreeBaggage?.Quantity ?? 0) + (cd.AncillaryItemSelections?.Where(ais => (ais.InventoryCode?.Equals(groupCode) ?? false))?.FirstOrDefault()?.InventoryQuantity ?? 0);
                var measurement = cd.FreeBaggage?.MeasurementType;
                var bagString = bagsAllowed > 1 ? " bags" : " bag";
                // MeasurementType "N" gives bag wording, so 3 becomes "3 bags" and 1 becomes "1
                // bag". Any other type appends the lowercased subtype and "g", so 23 with subtype
                // "K" becomes "23kg".
                measurement = measurement?.Equals("N") == true ? bagString : $"{cd.FreeBaggage?.MeasurementSubType?.ToLower()}g";
                return $"{bagsAllowed}{measurement}";
            }
            else
            {
                // Finds the catalogue set whose GroupCode matches the group code, ignoring case.
                var AncillaryItemSet = App.Instance.AncillaryItems.Where(ai => ai.GroupCode.Equals(groupCode, StringComparison.InvariantCultureIgnoreCase))?.FirstOrDefault();
                // Returns the ItemCode of the first coupon selection whose ItemCode also appears
                // in the catalogue set. It returns null when the coupon has no selections or
                // nothing matches.
                return cd.AncillaryItemSelections?.Join(AncillaryItemSet.AncillaryItems, x => x.ItemCode, y => y.ItemCode, (x, y) => y.ItemCode)?.FirstOrDefault();
            }
        }

        /// <summary>
        /// Unknown group codes yield a null command, so their rows have nothing to execute.
        /// </summary>
        ICommand GetAncillaryCommand(string groupCode) => groupCode switch
        {
            "SEAT" => Commands["OpenSeatMap"],
            "XBAG" => Commands["OpenXBAGSelections"],
            "WCHR" => Commands["OpenWCHRSelections"],
            "MEAL" => Commands["OpenMEALSelections"],
            _ => null
        };

        /// <summary>
        /// Sets the notice text and all action and section visibility flags from the current
        /// PNRData. It runs the ID-document check first because the payment check depends on it.
        /// </summary>
        void SetActions()
        {
            // A PNR with no MadeByAgency counts as non-GDS.
            var hasGDS = PNRData.MadeByAgency?.IsGDS ?? false;

            if (IsAgencyPNR)
            {
                // GDS bookings are worded as third party and other agency bookings as travel
                // agency. In both cases the notice is shown.
                ExpirationNoticeLabel = hasGDS
                    ? "This is a third party PNR - no modifications allowed"
                    : "This is a travel agency PNR - no modifications allowed";
                ShowNotice = true;
            }

            ExchangeVisible = PNRData.ActionsAllowed.Contains(PNRActionsAllowed.EXCHANGE);
            // Because && binds tighter than ||, this is true for any Ticketed PNR, or for a
            // Reserved PNR that is not GDS.
            TicketDetailsVisible = PNRData.PNRStatus.Equals(PNRStatusType.Reserved) && !hasGDS || PNRData.PNRStatus.Equals(PNRStatusType.Ticketed);

            // Must precede the next call, which reads AllPaxHaveRequiredIDDocs.
            AllPaxHaveRequiredIDDocs = CheckIfAllPaxHaveRequiredIDDocs();
            ShowPaymentButton = CheckPaymentsAndPNRStatus();
            ShowBottomMenu = PNRStatus == PNRStatusType.Reserved || PNRStatus == PNRStatusType.Ticketed;
            TicketDetailsVisible = PNRData.PNRStatus.Equals(PNRStatusType.Reserved) && !hasGDS || PNRData.PNRStatus.Equals(PNRStatusType.Ticketed);
            // Transactions need a non-agency PNR and visible ticket details.
            TransactionsVisible = !IsAgencyPNR && TicketDetailsVisible;
            ShowCancelReservation = PNRData.ActionsAllowed.Contains(PNRActionsAllowed.CANCEL_RESERVATION);
            // Refund requires both the RefundAllowed flag and the REFUND_CREDIT_CARD action.
            ShowRefundTickets = RefundAllowed && PNRData.ActionsAllowed.Contains(PNRActionsAllowed.REFUND_CREDIT_CARD);
        }

        /// <summary>
        /// Decides whether the payment button shows. As a side effect, it relabels the button when
        /// tickets can be issued at no cost.
        /// </summary>
        bool CheckPaymentsAndPNRStatus()
        {
            // Any passenger still needing documents, or an exchanged PNR whose card is not
            // verified, hides the button before payments are examined.
            if (PassengerInfoList?.Any(pax => pax.ShowRequiredDocs) ?? false)
                return false;
            else if (ExchangedFromPNR != null && !CCVerified)
                return false;

            var pnrPayments = GetPaymentDetailsForThisPNRReference();
            var hasIssueTickets = PNRData.ActionsAllowed?.Contains(PNRActionsAllowed.ISSUE_TICKETS) ?? false;
            var isValidPNR = PNRStatus != PNRStatusType.Expired && PNRStatus != PNRStatusType.Cancelled;
            // Takes the first unpaid payment that has an "Ancillary Reservation" line with a
            // positive ancillary price.
            var hasUnpaidAncillary = pnrPayments.Unpaid().FirstOrDefault(payment => payment.LineItems.Any(lineItem => lineItem.Description == "Ancillary Reservation" && lineItem.TotalAncillaryPrice > 0m));
            var ancillaryDue = hasUnpaidAncillary != null && hasUnpaidAncillary.Amount() > 0m;
            // For example, a Reserved PNR allowing ISSUE_TICKETS, with all documents present,
            // returns true even with no ancillary due. The same PNR returns false once it is
            // Expired or Cancelled.
            var result = (ancillaryDue || hasIssueTickets) && isValidPNR && AllPaxHaveRequiredIDDocs;

            // A zero Total with ticket issuing allowed changes the button text to "issue
            // e-ticket".
            if(result && Total == 0.0 && PNRData.ActionsAllowed.Contains(PNRActionsAllowed.ISSUE_TICKETS))
            {
                CompleteButtonText = "issue e-ticket";
            }
            return result;
        }

        /// <summary>
        /// Payment details are keyed by the PNR reference.
        /// </summary>
        IEnumerable<PNRPaymentDetails> GetPaymentDetailsForThisPNRReference() => PNRReferencePaymentDetails[PNRData.PNRReference];

        /// <summary>
        /// Builds one PaxTicketDetails per entry in PassengerInfoList, in that list's order.
        /// </summary>
        List<PaxTicketDetails> GetTicketDetails()
        {
            var list = new List<PaxTicketDetails>();
            // If any ticket has tour data, the view is marked as a tour and takes its display code
            // from the first ticket's tour data.
            if (this.PNRData.PassengerTickets.Any(pax => pax.TourInfo != null))
            {
                this.IsTour = true;
                this.BaseFareDisplayCode = this.PNRData.PassengerTickets.First().TourInfo?.BaseFareDisplayCode;
            }
            foreach (var passenger in this.PassengerInfoList)
            {
                // Uses the first ticket whose PassengerReference matches.
                var paxTicket = PNRData.PassengerTickets.Where(pax => pax.PassengerReference.Equals(passenger.PassengerReference)).FirstOrDefault();
                // TotalFare adds every coupon fare to the ancillary charges, so fares 100 and 150
                // plus a 20 charge give 270. Zip pairs coupons with flight segments by position
                // and stops at the shorter sequence. The baggage label appends "g" only for
                // subtype K, so 23 and "K" give "23kg".
                list.Add(new PaxTicketDetails()
                {
                    Passenger = passenger,
                    Currency = this.Currency,
                    TotalFare = (double)paxTicket.CouponDetails.Sum(cpn => cpn.FareDetails.TotalFare) + (double)paxTicket.CouponDetails.Sum(cpn => cpn.AncillaryItemSelections?.Sum(ais => ais.ChargeAmount)).Value,
                    TicketNumber = paxTicket.Tickets.FirstOrDefault().TicketNumber,
                    TourInfo = paxTicket.TourInfo,
                    IsTour = paxTicket.TourInfo != null,
                    TicketDetails = PNRData.PassengerTickets.Where(pax => pax.PassengerReference.Equals(passenger.PassengerReference))
                    .SelectMany(pax => pax.Tickets)
                    .SelectMany(tix => tix.CouponDetails)
                    .Zip(this.PNRData.FlightSegments, (cd, seg) =>
                        new TicketDetailsSegment()
                        {
                            CouponNumber = cd.CouponNumber,
                            Currency = this.Currency,
                            FareBasis = cd.FareDetails.FareBasisCode,
                            FlightNumberLabel = $"{seg.MarketingCarrier}-{seg.FlightNumber}",
                            FareFamily = cd.FareDetails.FamilyName,
                            FarePrice = (double)cd.FareDetails.TotalFare,
                            FlightSegment = new FlightSegmentGroup()
                            {
                                Origin = seg.OriginCode,
                                Destination = seg.DestinationCode,
                                DepartureTime = seg.DepartureDateTime ?? seg.DepartureDateTimeScheduled,
                                ArrivalTime = seg.ArrivalDateTime ?? seg.ArrivalDateTimeScheduled,
                                SelectedCabin = cd.FareDetails.FamilyName,
                                SegmentBlock = cd.SegmentNumber + 1
                            },
                            PassengerReference = passenger.PassengerReference,
                            Status = cd.Status,
                            FreeBaggageLabel = $"{cd?.FreeBaggage?.Quantity}{cd?.FreeBaggage?.MeasurementSubType?.ToLower()}{(cd?.FreeBaggage?.MeasurementSubType?.ToUpper().Equals("K") == true ? "g" : "")}",
                            FareDetails = GetFareDetails(cd),
                            IsTour = paxTicket?.TourInfo != null,
                            BaseFareDisplayCode = paxTicket?.TourInfo?.BaseFareDisplayCode,
                            ShowPricing = ShowTicketPricing
                        }).ToList()
                });
            }
            // An empty passenger list yields an empty list.
            return list;
        }
        #endregion
    }
}
