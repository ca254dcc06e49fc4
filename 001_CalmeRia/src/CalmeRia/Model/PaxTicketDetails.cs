/*
 * Data holders for a passenger's ticket view: one ticket with its fare total, a list of per-coupon
 * segment details, and per-segment fare item breakdowns. Only the ticket's open/closed state
 * raises change notifications, so a bound view follows that toggle, while the other values are
 * plain properties that notify nothing when reassigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class PaxTicketDetails : INotifyPropertyChanged
    {
        private bool _ticketDetailsOpen;

        #region Content Data
        public PassengerDetailsModel Passenger { get; set; }
        public string TicketNumber { get; set; }
        public double TotalFare { get; set; }
        public string Currency { get; set; }
        public bool TicketDetailsOpen
        {
            get => _ticketDetailsOpen;
            set
            {
                // The equality check means assigning the current value raises no PropertyChanged
                // event.
                if (_ticketDetailsOpen != value)
                {
                    _ticketDetailsOpen = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TicketDetailsOpen)));
                }
            }
        }

        public List<TicketDetailsSegment> TicketDetails { get; set; }
        #endregion Content Data

        public event PropertyChangedEventHandler PropertyChanged;

        public GDSTourDetail TourInfo { get; set; }
        public bool IsTour { get; set; }
    }

    /// <summary>
    /// Value type: reading an element of TicketDetails returns a copy, so setting a property
    /// through list[i] does not compile and edits must replace the whole element.
    /// </summary>
    public struct TicketDetailsSegment
    {
        public FlightSegmentGroup FlightSegment { get; set; }
        public int CouponNumber { get; set; }
        public string PassengerReference { get; set; }
        public string FlightNumberLabel { get; set; }

        public string FareFamily { get; set; }
        public string FareBasis { get; set; }
        public string Status { get; set; }
        public string Currency { get; set; }
        public double FarePrice { get; set; }
        public string FreeBaggageLabel { get; set; }
        public List<FareDetailsItem> FareDetails { get; set; }

        public bool IsTour { get; set; }

        public string BaseFareDisplayCode { get; set; }
        public bool ShowPricing { get; set; }
    }

    public struct FareDetailsItem
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public double TotalAmount { get; set; }
        /// <summary>
        /// Nullable, so it carries three states: true, false or not set.
        /// </summary>
        public bool? NeedsPurchase { get; set; }
    }
}
