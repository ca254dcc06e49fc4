/*
 * Extends the API flight leg with display times that pick the best known value, plus a static
 * method that copies an API leg into this model.
 */
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    class FlightLegInfoModel : FlightLegInfo
    {
        /// <summary>
        /// Prefers the actual time, then the estimated, then the scheduled; only null falls through
        /// to the next, so an empty string is used as it is.
        /// </summary>
        public string LabeledDepartureTime => DepartureDateTimeActual ?? DepartureDateTimeEstimated ?? DepartureDateTimeScheduled;

        public string LabeledArrivalTime => ArrivalDateTimeActual ?? ArrivalDateTimeEstimated ?? ArrivalDateTimeScheduled;

        /// <summary>
        /// Builds a new model from the listed fields of info; info must not be null, and any
        /// FlightLegInfo field not listed here keeps its default.
        /// </summary>
        public static FlightLegInfoModel ToModel(FlightLegInfo info)
        {
            return new FlightLegInfoModel
            {
                ArrivalAirportCode = info.ArrivalAirportCode,
                ArrivalDateTimeActual = info.ArrivalDateTimeActual,
                ArrivalDateTimeEstimated = info.ArrivalDateTimeEstimated,
                ArrivalDateTimeScheduled = info.ArrivalDateTimeScheduled,
                ArrivalFlightStatus = info.ArrivalFlightStatus,
                ArrivalUTCOffset = info.ArrivalUTCOffset,
                Comment = info.Comment,
                DepartureAirportCode = info.DepartureAirportCode,
                DepartureDateTimeActual = info.DepartureDateTimeActual,
                DepartureDateTimeEstimated = info.DepartureDateTimeEstimated,
                DepartureDateTimeScheduled = info.DepartureDateTimeScheduled,
                DepartureFlightStatus = info.DepartureFlightStatus,
                DepartureUTCOffset = info.DepartureUTCOffset,
                Equipment = info.Equipment,
                FlightNumber = info.FlightNumber,
                JourneyDuration = info.JourneyDuration,
                LegDistance = info.LegDistance,
            };
        }
    }
}
