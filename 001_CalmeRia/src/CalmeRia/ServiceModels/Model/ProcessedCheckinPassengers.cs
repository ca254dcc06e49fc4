/*
 * Data holders for the result of a check-in request: an overall success flag, error messages, a
 * boarding-pass flag, and per-passenger barcode, seat, gate and boarding details.
 */
using System;
using System.Collections.Generic;
using Melmelor.Air.API.Client;

namespace CalmeRia.ServiceModels.Model
{
    public class ProcessedCheckinPassengers
    {
        public List<ProccessedCheckinPassenger> Passengers { get; set; }
        public List<string> Errors { get; set; }
        public bool Success { get; set; }
        public bool HasBoardingPassInfo { get; set; }
    }

    public class ProccessedCheckinPassenger
    {
        public string BarcodeEncoding { get; set; }
        public string BarcodeText { get; set; }
        public string BarcodeType { get; set; }
        public string CouponReference { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PaxType { get; set; }
        public PassengerSeatType Seat { get; set; }
        /// <summary>
        /// Joins row and seat into one label, e.g. RowNumber 12 and SeatNumber "C" give "12C". A
        /// null Seat, or a row of 0 or less, gives an empty string.
        /// </summary>
        public string SeatText => Seat?.RowNumber > 0 ? $"{Seat?.RowNumber}{Seat?.SeatNumber}" : string.Empty;
        public string Status { get; set; }
        public string Gate { get; set; }
        public int? SequenceNumber { get; set; }
        public DateTime? BoardingDateTime { get; set; }
    }
}
