/*
 * Models one displayed flight leg of an itinerary and builds it from two API shapes through
 * explicit conversions. Origin and destination names and codes are read through the attached City
 * objects rather than stored separately. The flight segment conversion copies status, raw time
 * strings and stops. The priced group conversion takes all its fields from the group's first
 * flight segment and leaves the cancellation flags and raw time strings at their defaults.
 */
namespace CalmeRia.Domain.FlightSegment
{
    using System;
    using System.Linq;
    using CalmeRia.Model;
    using Melmelor.Air.API.Client;
    using City = CalmeRia.Model.City;

    public class Segment
    {
        public City OriginCity { get; set; } = default;

        public City DestinationCity { get; set; } = default;

        /// <summary>
        /// Neither conversion here sets Canceled, unlike FlightCanceled, which the flight segment
        /// conversion derives from the status code.
        /// </summary>
        public bool Canceled { get; set; }

        public bool FlightCanceled { get; set; }

        /// <summary>
        /// If flight is changed a segment is added each time. SegmentNumber shows the order of segments.
        /// </summary>
        public uint SegmentNumber { get; set; } = default;

        /// <summary>
        /// A segment may include multiple flights for the ease of display (Stops location). e.g. Segment could be across dates
        /// Used in combination with <see cref="FlightNumber"/>.
        /// </summary>
        public uint SegmentBlock { get; set; } = default;

        public DateTime? ArrivalDateTime { get; set; } = default;

        public DateTime? DepartureDateTime { get; set; } = default;

        public string ArrivalTime { get; set; } = default;

        public string DepartureTime { get; set; } = default;
        
        /// <summary>
        /// These four read-only properties return null while the matching City is unset.
        /// </summary>
        public string Origin => OriginCity?.Name;

        public string OriginCode => OriginCity?.OriginCode;
        
        public string Destination => DestinationCity?.Name;

        public string DestinationCode => DestinationCity?.OriginCode;

        public string FlightNumber { get; set; } = default;

        public string MarketingCarrier { get; set; } = default;

        public string OperatingCarrier { get; set; } = default;

        public string DepartureFlightStatus { get; set; } = default;

        public string ArrivalFlightStatus { get; set; } = default;

        public string Equipment { get; set; } = default;

        public string[] Stops { get; set; } = default;

        public FareDetailsResultModel FareDetails { get; set; } = default; // Direct fares and earn miles information for pricing

        /// <summary>
        /// Builds a segment from a single API flight segment. Dates that DateTime.TryParse rejects,
        /// including null, become null, while the raw strings go unchanged into DepartureTime and
        /// ArrivalTime. FlightNumber is padded to at least three digits, so 7 becomes "007" and
        /// 1234 stays "1234". FlightCanceled is true only for the CANCELLED status code; Canceled
        /// and SegmentNumber are not set.
        /// </summary>
        public static explicit operator Segment(Melmelor.Air.API.Client.FlightSegment segment)
            => new Segment
            {
                OriginCity = new City(segment.OriginCode),
                DestinationCity = new City(segment.DestinationCode),
                DepartureDateTime = DateTime.TryParse(segment.DepartureDateTime, out var departureDateTime) ? departureDateTime : default(DateTime?),
                ArrivalDateTime = DateTime.TryParse(segment.ArrivalDateTime, out var arrivalDateTime) ? arrivalDateTime : default(DateTime?),
                DepartureTime = segment.DepartureDateTime,
                ArrivalTime = segment.ArrivalDateTime,
                FlightCanceled = segment.FlightStatusCode.Equals(Melmelor.Air.API.FlightStatusCode.CANCELLED),
                Equipment = segment.AircraftType,
                FlightNumber = segment.FlightNumber.ToString("000"),
                MarketingCarrier = segment.MarketingCarrier,
                SegmentBlock = segment.SegmentBlock,
                Stops = segment.StopLocations?.Select(sl => sl.LocationCode).ToArray()
            };

        /// <summary>
        /// Builds a segment from a priced group using only its first flight segment, so the group
        /// must hold at least one. FlightNumber gets the same three-digit padding, and unparseable
        /// dates become null.
        /// </summary>
        public static explicit operator Segment(PricedFlightSegmentsGroup pricedSegmentGroup)
            => new Segment
            {
                SegmentBlock = pricedSegmentGroup.FlightSegments.FirstOrDefault().SegmentBlock,
                MarketingCarrier = pricedSegmentGroup.FlightSegments.FirstOrDefault().MarketingCarrier,
                FlightNumber = pricedSegmentGroup.FlightSegments.FirstOrDefault().FlightNumber.ToString("000"),
                Equipment = pricedSegmentGroup.FlightSegments.FirstOrDefault().AircraftType,
                OriginCity = new City(pricedSegmentGroup.FlightSegments.FirstOrDefault().OriginCode),
                DepartureDateTime = DateTime.TryParse(pricedSegmentGroup.FlightSegments.FirstOrDefault().DepartureDateTime, out var departureDateTime) ? departureDateTime : default(DateTime?),
                DestinationCity = new City(pricedSegmentGroup.FlightSegments.FirstOrDefault().DestinationCode),
                ArrivalDateTime = DateTime.TryParse(pricedSegmentGroup.FlightSegments.FirstOrDefault().ArrivalDateTime, out var arrivalDateTime) ? arrivalDateTime : default(DateTime?),
                Stops = pricedSegmentGroup.FlightSegments.FirstOrDefault().StopLocations?.Select(sl => sl.LocationCode).ToArray(),
            };
    }
}
