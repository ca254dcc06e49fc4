/*
 * Fetches seat map details for a flight query, cabin type, PNR status, currency and fare family.
 */
using System.Threading.Tasks;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Services
{
    public interface ISeatMapService
    {
        Task<SeatMapDetails> GetSeatMapDetails(FlightQuery flightInfo, SeatMapCabinType cabinType, PNRStatusType pNRStatusType, string currency, string fareFamilyCode);
    }
}
