/*
 * Wraps the airline DCS endpoints of the shared AirAPIClient: check-in availability lookups for
 * one or many PNRs, passenger check-in, and seat assignment. Each call builds a request, passes it
 * through LoadBase, sends it through App.Instance.AirAPIClient and maps the reply. Exceptions are
 * caught, reported through Crashes.TrackError and turned into a null result. Most methods also set
 * App.Instance.HasTimeOut or Haserrors so callers can tell what went wrong. The PNRDisplayData
 * overload builds on the single-PNR lookup, matching its coupon details to the display data's
 * flight segments.
 */
using AirClient.Utilities;
using CalmeRia.Model;
using CalmeRia.ServiceModels.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;
using Melmelor.Air.APICommon;
using System.Text.RegularExpressions;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Services.CheckinServices))]
namespace CalmeRia.Services
{
    /// <summary>
    /// Contains API Checkin backend calls
    /// </summary>
    public class CheckinServices : ICheckinServices
    {
        /// <summary>
        /// Returns the first PnrDetails in the availability reply for one PNR, or null on a null
        /// pnr, an empty reply or any failure. Any error in the reply makes the call throw, using
        /// the value of the first error with code "901" as the message or a generic text otherwise.
        /// The catch below absorbs that exception, so the caller sees only null and the Haserrors
        /// flag.
        /// </summary>
        public async Task<PnrDetails> CheckPNRCheckInAvailability(string pnr)
        {
            try
            {
                if (pnr == null) return null;
                
                var rq = new DCSAvailabilityRQ() { Pnrs = new string[] { pnr } }.LoadBase();
                // The client call is synchronous, so Task.Run moves it off the calling thread.
                DCSAvailabilityRS rs = await Task.Run(() => App.Instance.AirAPIClient.DCSAvailability(rq));

                if (rs?.Errors?.Errors?.Any() ?? false)
                    throw new Exception(rs.Errors.Errors.Where(e => e.Code == "901").Select(e => e.Value).FirstOrDefault() ?? "An error has occurred");

                return rs?.PnrDetails?.FirstOrDefault();
            }
            catch (TimeoutException exTimeOut)
            {
                // Timeouts set their own flag, separate from Haserrors, so callers can tell the
                // two cases apart.
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(exTimeOut.Message);
                Crashes.TrackError(exTimeOut);
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }

            return null;
        }

        /// <summary>
        /// Groups the coupon details returned for the PNR by segment block. All ticket coupons are
        /// inner-joined to the returned coupon details by CouponReference. Each coupon's
        /// SegmentNumber is then joined to a segment's position in FlightSegments. Coupons without
        /// a match on either side are dropped. Example: a coupon with SegmentNumber 1 lands in the
        /// block of FlightSegments[1].
        /// </summary>
        public async Task<List<SegmentBlockCouponDetails>> CheckPNRCheckInAvailability(PNRDisplayData pnrData)
        {
            // This lookup sits outside the try and returns null on failure. In that case, reading
            // pnrDetails.CouponDetails in the join throws, and the catch below returns null.
            PnrDetails pnrDetails = await CheckPNRCheckInAvailability(pnrData.PNRNumber);

            try
            {
                // The Select index starts at 0, so coupon SegmentNumbers are matched as zero-based
                // positions.
                var segments = pnrData.FlightSegments.Select((segment, segmentNumber) =>
                    new
                    {
                        segment.SegmentBlock,
                        segmentNumber,
                    });

                List<SegmentBlockCouponDetails> segmentBlocksCouponDetails = pnrData.PassengerTickets
                    .SelectAll(ticket => ticket.CouponDetails)
                    .Join(
                        pnrDetails.CouponDetails,
                        coupon => coupon.CouponReference,
                        couponDetails => couponDetails.CouponReference,
                        (coupon, couponDetails) => new
                        {
                            coupon.SegmentNumber,
                            couponDetails,
                        }
                    )
                    .Join(
                        segments,
                        coupon => coupon.SegmentNumber,
                        segment => segment.segmentNumber,
                        (coupon, segment) => new
                        {
                            segment.SegmentBlock,
                            coupon.SegmentNumber,
                            coupon.couponDetails,
                        }
                    )
                    .GroupBy(coupon => coupon.SegmentBlock)
                    .Select(segmentBlockCoupons => new SegmentBlockCouponDetails
                    {
                        SegmentBlock = segmentBlockCoupons.Key,
                        CouponDetails = segmentBlockCoupons.Select(y => y.couponDetails).ToList(),
                    })
                    .ToList();

                return segmentBlocksCouponDetails;
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                System.Console.WriteLine(e.StackTrace);
                Crashes.TrackError(e);
            }

            return null;
        }

        /// <summary>
        /// Sends all PNRs in one request and returns every PnrDetails in the reply. Unlike the
        /// single-PNR form, it leaves HasTimeOut and Haserrors untouched. When AirAPIClient is null
        /// it skips the call, so rs stays null and the result is null.
        /// </summary>
        public async Task<IEnumerable<PnrDetails>> CheckPNRCheckInAvailability(IEnumerable<string> pnrs)
        {
            // rq and rs are declared outside the try so the catch can read the server's error
            // list.
            DCSAvailabilityRQ rq = null;
            DCSAvailabilityRS rs = null;
            try
            {
                rq = new DCSAvailabilityRQ() { Pnrs = pnrs.ToArray() }
                            .LoadBase<DCSAvailabilityRQ>();
                if (App.Instance.AirAPIClient != null)
                    rs = await Task.Run(() => App.Instance.AirAPIClient.DCSAvailability(rq));

                if (rs?.Errors?.Errors?.Any() ?? false)
                    throw new Exception(rs.Errors.Errors.Where(e => e.Code == "901").Select(e => e.Value).FirstOrDefault() ?? "An error has occurred");
                return rs?.PnrDetails;
            }
            catch (TimeoutException exTimeOut)
            {
                System.Console.WriteLine(exTimeOut.Message);
                Crashes.TrackError(exTimeOut);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);

                // These properties are attached to the crash report. Entries are keyed by error
                // code, so a repeated code keeps only its last error.
                var properties = new Dictionary<string,string>();

                if (rs?.Errors?.Errors?.Count() > 0)
                {
                    foreach (ErrorType error in rs.Errors.Errors)
                    {
                        properties[error.Code] = error.Code + " - " + error.ShortText + " - " + error.Value;
                    }
                }
                if (App.Instance.AirAPIClient == null) properties.Add("AirAPIClient", "AirAPIClient is null");
                properties.Add("pnrs count", string.Format("# of PNRs: {0}", pnrs?.Count()));
          
                Crashes.TrackError(e, properties);

            }

            return null;
        }

        /// <summary>
        /// Checks in the passengers of the given coupon references in a single request. It returns
        /// null for a null list, a list containing null, or any exception. Success is false when
        /// the reply holds any error. Errors then lists the "901" values, plus one generic message
        /// if any other code appears.
        /// </summary>
        public ProcessedCheckinPassengers CheckInPassenger(List<string> couponRefs)
        {
            if (couponRefs == null || couponRefs.Any(couponRef => couponRef == null)) return null;
            try
            {
                ProcessedCheckinPassengers tempResult = new ProcessedCheckinPassengers();
                DCSCheckInRQ rq = new DCSCheckInRQ { PassengerDetails = couponRefs.Select(couponReference => new PassengerCheckInRQ { CouponReference = couponReference }).ToArray() }.LoadBase<DCSCheckInRQ>();
                DCSCheckInRS rs = App.Instance.AirAPIClient.DCSCheckIn(rq);
                // A passenger without a RowNumber gets row 0 in the mapped seat.
                tempResult.Passengers = rs?.PassengerDetails?.Select(p => new ProccessedCheckinPassenger
                {
                    BarcodeEncoding = p.BarcodeEncoding,
                    BarcodeText = p.BarcodeText,
                    BarcodeType = p.BarcodeType,
                    CouponReference = p.CouponReference,
                    FirstName = p.FirstName,
                    LastName = p.LastName,
                    PaxType = p.PaxType,
                    Seat = new PassengerSeatType { RowNumber = (uint)p.RowNumber.GetValueOrDefault(), SeatNumber = p.SeatLetter },
                    Status = p.Status,
                    Gate = p.Gate,
                    SequenceNumber = p.SequenceNumber,
                    BoardingDateTime = p.BoardingDateTime,
                }).ToList();

                if (rs?.Errors?.Errors?.Any() ?? false)
                {
                    tempResult.Errors = rs.Errors.Errors.Where(e => e.Code == "901").Select(e => e.Value).ToList();
                    if (rs.Errors.Errors.Where(e => e.Code != "901").Any())
                        tempResult.Errors.Add("An error has occurred");

                    tempResult.Success = false;
                }
                else
                    tempResult.Success = true;

                // HasBoardingPassInfo is true only when the reply has as many passengers as
                // requested coupons and at least one of them carries all three barcode fields.
                // Example: 3 coupons and 3 passengers with one barcode gives true; 3 coupons and 2
                // passengers gives false.
                var AllPassengerCheckedIn = tempResult.Passengers?.Count == couponRefs.Count;
                var HasBoardingPassInfo = tempResult.Passengers?.Any(passenger => !string.IsNullOrEmpty(passenger.BarcodeType)
                                                                 && !string.IsNullOrEmpty(passenger.BarcodeEncoding)
                                                                 && !string.IsNullOrEmpty(passenger.BarcodeText)) ?? false;

                tempResult.HasBoardingPassInfo = AllPassengerCheckedIn && HasBoardingPassInfo;
                return tempResult;
            }
            catch (TimeoutException exTimeOut)
            {
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(exTimeOut.Message);
                Crashes.TrackError(exTimeOut);
            }
            catch (Exception e )
            {

                App.Instance.Haserrors = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            return null;
        }

        /// <summary>
        /// Splits a seat string into its first run of digits as the row and its first run of
        /// letters as the seat letter. For example, "12C" gives row 12 and "C". This parsing is
        /// outside any try. A string without digits makes Convert.ToUInt32 throw on the empty
        /// match, and that exception reaches the caller.
        /// </summary>
        public DCSSeatRS CheckInSeatAssingment(string couponRef, string seat)
        {
            PassengerSeatType seatType = new PassengerSeatType
            {
                RowNumber = Convert.ToUInt32( Regex.Match(seat, @"\d+").Value),
                SeatNumber = Regex.Match(seat, @"[a-zA-Z]+").Value,
            };

            return CheckInSeatAssingment(couponRef, seatType);
        }

        /// <summary>
        /// Sends a one-passenger seat request and returns the raw reply, or null on exception.
        /// Errors inside the reply are not checked here, so callers must inspect rs themselves.
        /// </summary>
        public DCSSeatRS CheckInSeatAssingment(string couponRef, PassengerSeatType seat)
        {
            try
            {
                DCSSeatRQ rq = new DCSSeatRQ();
                // The row is cast from uint to int because the request uses a signed RowNumber.
                rq.PassengerDetails = new[] { new PassengerSeatRQ { CouponReference = couponRef, RowNumber = (int)seat.RowNumber, SeatLetter = seat.SeatNumber } };
                rq = rq.LoadBase<DCSSeatRQ>();

                DCSSeatRS rs = App.Instance.AirAPIClient.DCSSeat(rq);
                return rs;
            }
            catch (TimeoutException exTimeOut)
            {
                App.Instance.HasTimeOut = true;
                System.Console.WriteLine(exTimeOut.Message);
                Crashes.TrackError(exTimeOut);
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                System.Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            return null;
        }
    }
}
