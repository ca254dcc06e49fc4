/*
 * Builds one Flight view model from three source shapes (an array of API flight segments, an array
 * of priced segment groups, or a FlightSegmentGroup) through explicit conversion operators.
 * Origin, departure and flight-number fields come from the first element and destination and
 * arrival fields from the last. Read-only properties then derive names, codes, time labels and the
 * fare total from the stored values. The FlightSegmentGroup conversion also gives each converted
 * segment its own fare by matching connecting-fare IDs built from the segment block and the
 * segment's position, so segment order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AirClient.Utilities;
using CalmeRia.Model;
using CalmeRia.Utils;

namespace CalmeRia.Domain.FlightSegment
{
    public class Flight
    {

        public uint SegmentBlock { get; set; }

        public City OriginCity { get; set; }

        public City DestinationCity { get; set; }

        /// <summary>
        /// These city-derived properties return null when the matching City has not been set.
        /// </summary>
        public string OriginName => OriginCity?.Name;

        public string Origin => OriginCity?.OriginCode;

        public string DestinationName => DestinationCity?.Name;

        public string Destination => DestinationCity?.OriginCode;

        public DateTime? ArrivalDate { get; set; }

        public DateTime? ArrivalDateScheduled { get; set; }

        /// <summary>
        /// The "t" format gives the short time pattern of the current culture, and the label is
        /// null when no date is set.
        /// </summary>
        public string ArrivalTimeLabel => ArrivalDate?.ToString("t");

        public DateTime? DepartureDate { get; set; }

        public DateTime? DepartureDateScheduled { get; set; }

        public string DepartureTimeLabel => DepartureDate?.ToString("t");

        public string FlightNumber { get; set; }

        public uint[] FlightNumbers { get; set; }

        public string[] AircraftTypes { get; set; }

        public string MarketingAirlineCode { get; set; }

        public string DepartureFlightStatus { get; set; }

        public string ArrivalFlightStatus { get; set; }

        public string LowestPriceWithCurrency { get; set; }

        public uint NumberOfStops { get; set; }

        /// <summary>
        /// Connections are legs minus one, so three segments give 2; it reads FlightSegments on
        /// every access.
        /// </summary>
        public uint NumberOfConnections => (uint)FlightSegments.Count() - 1;

        public List<Segment> FlightSegments { get; set; }

        public bool IsWaitlisted { get; set; }

        public bool Canceled { get; set; }

        public bool FlightCanceled { get; set; }

        /// <summary>
        /// The fare amount is formatted with as many decimals as the currency's precision, so a
        /// precision of 2 produces the "n2" format, and the result is placed into the configured
        /// currency label format.
        /// </summary>
        public string FareTotal => string.Format(ConfigHelper.CurrencyLabelFormat, FareDetails?.Currency, FareDetails?.TotalFare.ToString($"n{FareDetails.Currency.GetPrecision()}"));

        public FareDetailsResultModel FareDetails { get; set; }

        /// <summary>
        /// Treats the array as the ordered legs of one journey, so the first leg supplies departure
        /// data and the last leg supplies arrival data. Stops are summed across legs, so legs with
        /// 0 and 1 stops give 1. FlightSegments is not set by this conversion.
        /// </summary>
        public static explicit operator Flight(Melmelor.Air.API.Client.FlightSegment[] flight)
        {
            return new Flight()
            {
                SegmentBlock = flight.FirstOrDefault().SegmentBlock,
                OriginCity = new City(flight.FirstOrDefault()?.OriginCode),
                DestinationCity = new City(flight.LastOrDefault()?.DestinationCode),
                DepartureDate = flight.FirstOrDefault()?.DepartureDateTime.GetDate(),
                DepartureDateScheduled = flight.FirstOrDefault()?.DepartureDateTimeScheduled.GetDate(),
                ArrivalDate = flight.LastOrDefault()?.ArrivalDateTime.GetDate(),
                ArrivalDateScheduled = flight.LastOrDefault()?.ArrivalDateTimeScheduled.GetDate(),
                FlightNumber = flight.FirstOrDefault()?.FlightNumber.ToString(),
                MarketingAirlineCode = flight.FirstOrDefault()?.MarketingCarrier,
                DepartureFlightStatus = flight.FirstOrDefault()?.FlightStatusCode.ToString(),
                FlightNumbers = flight.Select(fs => fs.FlightNumber).ToArray(),
                AircraftTypes = flight.Select(fs => fs.AircraftType).ToArray(),
                NumberOfStops = (uint)flight.Sum(fs => fs.NumberOfStops),
            };
        }

        /// <summary>
        /// Each group adds only its first segment to FlightSegments, which yields one Segment per
        /// group. Flight numbers, aircraft types and stop counts are gathered from the segments of
        /// every group.
        /// </summary>
        public static explicit operator Flight(Melmelor.Air.API.Client.PricedFlightSegmentsGroup[] flightGroups)
        {
            return new Flight()
            {
                SegmentBlock = flightGroups.FirstOrDefault().FlightSegments.FirstOrDefault().SegmentBlock,
                OriginCity = new City(flightGroups.FirstOrDefault()?.FlightSegments.FirstOrDefault()?.OriginCode),
                DestinationCity = new City(flightGroups.LastOrDefault()?.FlightSegments.LastOrDefault()?.DestinationCode),
                DepartureDate = flightGroups.FirstOrDefault()?.FlightSegments?.FirstOrDefault()?.DepartureDateTime.GetDate(),
                DepartureDateScheduled = flightGroups.FirstOrDefault()?.FlightSegments?.FirstOrDefault()?.DepartureDateTimeScheduled.GetDate(),
                ArrivalDate = flightGroups.LastOrDefault()?.FlightSegments.LastOrDefault()?.ArrivalDateTime.GetDate(),
                ArrivalDateScheduled = flightGroups.LastOrDefault()?.FlightSegments.LastOrDefault()?.ArrivalDateTimeScheduled.GetDate(),
                FlightNumber = flightGroups.FirstOrDefault()?.FlightSegments.FirstOrDefault()?.FlightNumber.ToString(),
                MarketingAirlineCode = flightGroups.FirstOrDefault()?.FlightSegments.FirstOrDefault()?.MarketingCarrier,
                DepartureFlightStatus = flightGroups.FirstOrDefault()?.FlightSegments.FirstOrDefault()?.FlightStatusCode.ToString(),
                FlightNumbers = flightGroups.SelectAll(fs => fs.FlightSegments)?.Select(fs => fs.FlightNumber).ToArray(),
                FlightSegments = flightGroups.Select(fs => fs.FlightSegments).Select(fs =>  (Segment)fs.FirstOrDefault()).ToList(),
                AircraftTypes = flightGroups.SelectAll(fs => fs.FlightSegments).Select(fs => fs.AircraftType).ToArray(),
                NumberOfStops = (uint)flightGroups.SelectAll(fs => fs.FlightSegments).Sum(fs => fs.NumberOfStops),
            };
        }

        public static explicit operator Flight(FlightSegmentGroup flightSegmentGroup)
        {
            // A null group converts to a null Flight rather than an empty one.
            if (flightSegmentGroup == null) return null;

            Flight flight = new Flight()
            {
                SegmentBlock = (uint)flightSegmentGroup.SegmentBlock,
                OriginCity = new City(flightSegmentGroup.Origin),
                DepartureDate = DateTime.TryParse(flightSegmentGroup.DepartureTime, out DateTime departureDate) ? departureDate : (DateTime?)null,
                DestinationCity = new City(flightSegmentGroup.Destination),
                ArrivalDate = DateTime.TryParse(flightSegmentGroup.ArrivalTime, out DateTime arrivalDate) ? arrivalDate : (DateTime?)null,
                FlightSegments = flightSegmentGroup.FlightSegments?.Select(flightSegment => (Segment)flightSegment).ToList(),
                IsWaitlisted = flightSegmentGroup.IsWaitlisted,
                FareDetails = flightSegmentGroup.SelectedFare,
            };

            // The lambda captures this counter and increments it after each lookup, so the first
            // segment uses index 0 and each later segment uses the next number in list order.
            int segmentIndex = 0;
            flight.FlightSegments?.ForEach(segment =>
            {
                // The ID is the block and index written side by side, so block 3 and the second
                // segment look for "31". A segment with no matching connecting fare gets null
                // FareDetails.
                segment.FareDetails = flight.FareDetails.ConnectingFares.FirstOrDefault(fare => fare.SegmentID == $"{flight.SegmentBlock}{segmentIndex}");
                segmentIndex++;
            });

            return flight;
        }
    }
}
