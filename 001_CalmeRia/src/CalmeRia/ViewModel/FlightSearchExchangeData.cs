/*
 * Holds the state of an itinerary exchange and turns it into a low-fare search request. Callers
 * fill the public fields, including pnrData and AllSegmentExchanges, then call
 * CreateLowFareSearchRQ. That method keeps only segments flagged for exchange and maps each one to
 * an origin-destination entry that carries the coupon references being exchanged. The request
 * points at the existing PNR and marks the change as an even or an ordinary itinerary exchange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Utils;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
    public class FlightSearchExchangeData
    {
        public string ExchangeCurrency;
        public string ExchangeFromPNRNumber;
        public string ExchangeFromPNRReference;
        public decimal TotalCredit;
        public decimal TotalFees;
        public decimal TotalAncillaryPayment;
        public decimal TotalRefundAncillaryPayment;
        public bool EvenExchange;
        public bool OnlyNationalCitizens;
        public SpecialSalesProcess ExchangeFromSpecialSaleType;
        public SpecialSaleReservationType ExchangeFromCouponType;
        public PNRDisplayData pnrData;
        public List<TripSegmentExchange> AllSegmentExchanges;
        public string PromoCode;
        /// <summary>
        /// Recomputed on every read, so each access builds a new filtered list. It is null only
        /// when AllSegmentExchanges is null.
        /// </summary>
        public List<TripSegmentExchange> tripSegmentExchanges => AllSegmentExchanges?.
            Where(ts => ts.IsExchanging)?.
            ToList();
        public LowFareSearchRQ CreateLowFareSearchRQ()
        {
            // A missing segment list means no request. An empty list still produces a request,
            // just with no origin-destination entries.
            if (tripSegmentExchanges == null) return null;

            // Upper-cases the stored field itself, so PromoCode stays changed after the call.
            // Trimming applies only to the value copied into the request.
            if(!string.IsNullOrEmpty(PromoCode))
                PromoCode = PromoCode.ToUpper();
            
            // Deferred query that runs at ToArray below. Every exchanging segment needs non-null
            // CouponReferences there, and a segment without DepartureDateTime yields a null date.
            var odis = tripSegmentExchanges.Select(ts => new FlightSearchOriginDestinationInformation
            {
                DepartureDateTime = ts.NewDepartureDate,
                ExchangeFromCouponReferences = ts.CouponReferences.ToArray(),
                OriginCode = ts.NewOriginCity,
                DestinationCode = ts.NewDestinationCity,
                SegmentBlock = ts.SegmentBlock
            });
            
            // pnrData must be set before this call, because its PNR number and reference are read
            // here without a null check.
            return new LowFareSearchRQ
                {
                    PromoCode = PromoCode?.Trim(),
                    RequiredCurrency = ExchangeCurrency,
                    ReferencePNR = new ReferencePNRInfo
                    {
                        PNRNumber = pnrData.PNRNumber,
                        PNRReference = pnrData.PNRReference,
                        ChangeType = EvenExchange ? PNRChangeType.ItineraryEvenExchange : PNRChangeType.ItineraryExchange
                    },
                    OriginDestinationInformation = odis.ToArray(),
                    DaysBack = 1,
                    DaysForward = 1,
                    SpecialSaleType = ExchangeFromSpecialSaleType,
                    SpecialSaleRequestedSeatsType = ExchangeFromCouponType,
                    OnlyNationalCitizens = OnlyNationalCitizens
                }
                .LoadBase<LowFareSearchRQ>();
        }
        
        /// <summary>
        /// One leg of the original itinerary with its replacement route and date. Only entries with
        /// IsExchanging set reach the search request.
        /// </summary>
        public class TripSegmentExchange
        {
            /// <summary>
            /// Drops the time of day and formats as yyyy-MM-dd. It is null when no departure is
            /// set.
            /// </summary>
            public string NewDepartureDate => DepartureDateTime?.Date.ToString("yyyy-MM-dd");
            public DateTime? DepartureDateTime;
            public List<string> CouponReferences;
            public string NewOriginCity;
            public string NewDestinationCity;
            public uint SegmentBlock;
            public bool IsExchanging;
        }
    }
}
