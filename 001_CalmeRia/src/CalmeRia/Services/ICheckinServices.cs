#nullable disable
using CalmeRia.Model;
using CalmeRia.ServiceModels.Model;
using System.Collections.Generic;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;

namespace CalmeRia.Services
{
    /// <summary>
    /// SUCCESS is zero, so an unset GatewayResponse reads as SUCCESS rather than PENDING or ERROR.
    /// </summary>
    public enum GatewayResponse { SUCCESS, ERROR, PENDING}

    /// <summary>
    /// A bare null passed to CheckPNRCheckInAvailability matches all three overloads and will not
    /// compile; cast it to the intended parameter type.
    /// </summary>
    public interface ICheckinServices
    {
        /// <summary>
        /// Check in availability of passengers
        /// </summary>
        /// <param name="pnr"></param>
        /// <returns></returns>
        Task<PnrDetails> CheckPNRCheckInAvailability(string pnr);
        /// <summary>
        /// Check in availability of passengers
        /// </summary>
        /// <param name="pnrData"></param>
        /// <returns></returns>
        Task<List<SegmentBlockCouponDetails>> CheckPNRCheckInAvailability(PNRDisplayData pnrData);
        /// <summary>
        /// Check in availabitlites of passengers
        /// </summary>
        /// <param name="pnrs"></param>
        /// <returns></returns>
        Task<IEnumerable<PnrDetails>> CheckPNRCheckInAvailability(IEnumerable<string> pnrs);

        /// <summary>
        /// Check in passengers from coupon refs
        /// </summary>
        /// <param name="couponRefs"></param>
        /// <returns></returns>
        ProcessedCheckinPassengers CheckInPassenger(List<string> couponRefs);

        /// <summary>
        /// Checkin seat assignment
        /// </summary>
        /// <param name="couponRef"></param>
        /// <param name="seat"></param>
        /// <returns></returns>
        DCSSeatRS CheckInSeatAssingment(string couponRef, string seat);

        /// <summary>
        /// Checkin seat assignment
        /// </summary>
        /// <param name="couponRef"></param>
        /// <param name="seat"></param>
        /// <returns></returns>
        DCSSeatRS CheckInSeatAssingment(string couponRef, PassengerSeatType seat);
    }
}
