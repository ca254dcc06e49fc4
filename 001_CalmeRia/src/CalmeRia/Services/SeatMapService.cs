/*
 * Fetches seat map details for a flight by building a request through SeatMapHelper and sending it
 * with the air API client held by App.Instance. The cabin type is mapped to a one-letter cabin
 * code first. The blocking client call then runs on a worker thread so the caller can await it.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System.Threading.Tasks;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Services.SeatMapService))]
namespace CalmeRia.Services
{
    public class SeatMapService : ISeatMapService
    {
        public async Task<SeatMapDetails> GetSeatMapDetails(FlightQuery flightInfo, SeatMapCabinType cabinType, PNRStatusType pNRStatusType, string currency, string fareFamilyCode)
        {
            var query = flightInfo;

            // Business maps to J and PremiumEconomy to W, and every other cabin type falls back to
            // Y.
            string cabinCode = cabinType == SeatMapCabinType.Business ? "J" : cabinType == SeatMapCabinType.PremiumEconomy ? "W" : "Y";
            string currencyCode = currency;

            SeatMapRQ seatMapRQ = SeatMapHelper.MakeSeatMapRequest(query,
                                                                         cabinType,
                                                                         cabinCode,
                                                                     currencyCode,
                                                                         fareFamilyCode,
                                                                         pNRStatusType,
                                                                         null);


            var timer = new System.Diagnostics.Stopwatch();
            timer.Start();
            // Task.Run moves the blocking SeatMap call off the calling thread, so awaiting it does
            // not hold that thread.
            SeatMapRS responseTask = await Task.Run(() => App.Instance.AirAPIClient.SeatMap(seatMapRQ));
            timer.Stop();

            // Only the details part of the response is returned to the caller.
            return responseTask.SeatMapDetails;
        }
    }
}
