/*
 * Loads the seat map for the first flight segment of the loaded booking. It builds a flight query
 * from that segment, derives a cabin type from a coupon's cabin letter, reads the booking status
 * and fare family code, and then awaits the registered seat map service.
 */
using System;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Net.Http;
using CalmeRia.Domain;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Model;
using CalmeRia.Services;
using AirClient;
using AirClient.Utilities;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using static CalmeRia.Utils.Constants;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : Base.BaseViewModel
    {
        public async void GetSeatDetails()
        {
            // The service is looked up through DependencyService on each call.
            var seatMapService = DependencyService.Get<ISeatMapService>();

            FlightSegment flightDetail = PNRData.FlightSegments.FirstOrDefault();
            // If the booking has no segments, the method returns before any service call.
            if (flightDetail == null)
                return;
            
            FlightQuery oQuery = new FlightQuery
            {
                DepartureDate = flightDetail?.DepartureDateTime,
                DestinationCode = flightDetail?.DestinationCode,
                OriginCode = flightDetail?.OriginCode,
                FlightNumber = (int)flightDetail?.FlightNumber,
            };
            
            // Flattens the coupons of every passenger's tickets and takes the cabin class of the
            // first coupon whose segment number is 0; a null anywhere in the chain gives null.
            string fareBasis = PNRData?.PassengerTickets
                ?.SelectAll(pt => pt.Tickets)
                ?.SelectAll(td => td.CouponDetails)
                ?.Where(cd => cd.SegmentNumber == 0)?.FirstOrDefault()?.FareDetails?.CabinClass;
            
            // An empty value falls through to Economy below.
            if (fareBasis == null)
                fareBasis = string.Empty;

            // Cabin letter "J" maps to Business, "W" to Premium Economy, and any other letter or
            // none to Economy.
            SeatMapCabinType cabinType = fareBasis == "J" ? SeatMapCabinType.Business
            : fareBasis == "W" ? SeatMapCabinType.PremiumEconomy
            : SeatMapCabinType.Economy;

            PNRStatusType status = PNRData.PNRStatus;

            // Read from the first passenger ticket's first coupon, apart from the segment filter
            // used above.
            string fareWording = PNRData.PassengerTickets?.FirstOrDefault()?.CouponDetails?.FirstOrDefault()?.FareDetails?.FamilyCode;

            // The currency is fixed at USD.
            SeatMapDetails seatMap = await seatMapService.GetSeatMapDetails(oQuery, cabinType, status, "USD", fareWording);
            
            Console.WriteLine("Seat map loaded");
        }
    }
}
