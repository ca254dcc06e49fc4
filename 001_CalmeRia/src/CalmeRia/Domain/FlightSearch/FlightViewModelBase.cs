/*
 * Wraps a Flight for display and turns its fields into labels: route codes and names, flight
 * numbers, stop counts, aircraft type and elapsed time. Most members read straight from Flight, so
 * Flight must be set before any of them is read. The duration label also looks up both airports in
 * CitiesService to correct for time-zone differences.
 */
using CalmeRia.Base;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Services;
using System;
using System.Linq;

namespace CalmeRia.Domain.FlightSearch
{
    public class FlightViewModelBase : BaseViewModel
    {

        public Flight Flight
        {
            get => _flight;
            set => SetProperty (ref _flight, value);
        }

        public bool HasConnections => Flight.FlightSegments.Count () > 1;

        public string Origin => Flight.Origin;

        public string OriginName => Flight.OriginName;

        public string Destination => Flight.Destination;

        public string DestinationName => Flight.DestinationName;

        /// <summary>
        /// Joins each segment's carrier and number with a dash. For example, segments XY/100 and
        /// XY/200 give "XY-100, XY-200".
        /// </summary>
        public string FlightNumbersLabel => string.Join (", ", Flight.FlightSegments.Select (segment => segment.MarketingCarrier + "-" + segment.FlightNumber));

        public string DurationLabel => GetFlightTimespan ();

        public DateTime? DepartureDate => Flight.DepartureDate;

        public DateTime? ArrivalDate => Flight.ArrivalDate;

        /// <summary>
        /// Shows the first aircraft type, plus "+" when there are more. With no types,
        /// FirstOrDefault gives null and the result is an empty string.
        /// </summary>
        public string AirplaneTypes => Flight.AircraftTypes.FirstOrDefault () + (Flight.AircraftTypes.Count () > 1 ? "+" : string.Empty);

        public string StopsLabel
        {
            get
            {
                // Stops are checked before connections, so a flight with both shows only its
                // stops. For example, 2 stops gives "2 STOPS".
                if (Flight.NumberOfStops == 0 && Flight.NumberOfConnections == 0)
                    return "NONSTOP";
                if (Flight.NumberOfStops != 0)
                    return $"{Flight.NumberOfStops} STOP{(Flight.NumberOfStops > 1 ? "S" : "")}";
                if (Flight.NumberOfConnections != 0)
                    return $"{Flight.NumberOfConnections} CONNECTION{(Flight.NumberOfConnections > 1 ? "S" : "")}";

                return "";
            }
        }

        #region Private

        private Flight _flight;

        #endregion

        public FlightViewModelBase()
        {
        }

        /// <summary>
        /// Departure and arrival are local times, so their raw difference is corrected by the
        /// origin offset minus the destination offset. For example, leaving 10:00 at UTC+1 and
        /// arriving 12:00 at UTC-4 gives 2h + 5h = "7h 0m". A city that is not found counts as
        /// offset 0.
        /// </summary>
        private string GetFlightTimespan()
        {

            var originCity = CitiesService.GetCities().FirstOrDefault(c => c.OriginCode.Equals(Origin));
            var destinationCity = CitiesService.GetCities().FirstOrDefault(c => c.OriginCode.Equals(Destination));

            var duration = Flight.ArrivalDate - DepartureDate;
            var utcOffsetDiffrence = TimeSpan.FromHours((originCity?.UTCOffset ?? 0) - (destinationCity?.UTCOffset ?? 0));
            var timespan = duration + utcOffsetDiffrence;

            // A missing date makes timespan null, which gives "0h 0m". Hours are floored and
            // minutes come from the Minutes component.
            return $"{Math.Floor(timespan?.TotalHours ?? 0)}h {timespan?.Minutes ?? 0}m";
        }

    }
}
