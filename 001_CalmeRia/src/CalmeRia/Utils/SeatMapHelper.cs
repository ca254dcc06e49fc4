/*
 * Builds seat map requests. MakeFlightQuery bundles a flight's date, number and route.
 * MakeSeatMapRequest wraps that query with cabin and booking details and then calls LoadBase on
 * the new request.
 */
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public static class SeatMapHelper
    {
        public static FlightQuery MakeFlightQuery(string departureDate,
            int flightNumber, string originCode, string destinationCode)
        {
            return new FlightQuery()
            {
                DepartureDate = departureDate,
                FlightNumber = flightNumber,
                OriginCode = originCode,
                DestinationCode = destinationCode
            };
        }

        /// <summary>
        /// Optional arguments that are left out stay null on the request, and the PNR status
        /// defaults to UNDEFINED.
        /// </summary>
        public static SeatMapRQ MakeSeatMapRequest(FlightQuery flightQuery,
            SeatMapCabinType seatMapCabinType, string cabinCode = null, string pNRCurrency = null, string fareFamilyCode = null,
            PNRStatusType pNRStatusType = PNRStatusType.UNDEFINED, string pnrPurchaseDate = null)
        {
            var request = new SeatMapRQ()
            {
                FlightQuery = flightQuery,
                CabinType = seatMapCabinType,
                CabinCode = cabinCode,
                pnrCurrency = pNRCurrency,
                pnrStatus = pNRStatusType,
                PNRPurchaseDate = pnrPurchaseDate
            }.LoadBase();

            // FareFamilyCode is assigned only for non-blank input. A null, empty or whitespace
            // code leaves the property at whatever value the request already holds, rather than
            // setting it to blank.
            if (!string.IsNullOrWhiteSpace(fareFamilyCode))
                request.FareFamilyCode = fareFamilyCode;

            return request;
        }
    }
}
