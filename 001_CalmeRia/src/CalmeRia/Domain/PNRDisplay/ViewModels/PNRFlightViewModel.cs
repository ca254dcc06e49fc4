/*
 * Backs one flight in a reservation display and decides what its check-in command opens. The
 * command collects the ticket coupons for the flight's segments and matches them to CouponDetails
 * by coupon reference. The matches split into coupons already checked in and coupons open for
 * check-in. Checked-in coupons lead to a boarding pass fetch or the passenger check-in page.
 * Coupons open for check-in lead to the terms page. PNRData and CouponDetails must be assigned
 * before the command runs. Failures are reported to Crashes, and App.Instance.Haserrors is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Microsoft.AppCenter.Crashes;

using Melmelor.Air.API.Client;

using CalmeRia.Base;
using CalmeRia.Domain.FlightSearch;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Services;
using CalmeRia.ViewModel;
using CalmeRia.Views;

using AirClient.Utilities;

namespace CalmeRia.Domain.PNRDisplay.ViewModels
{
    public class PNRFlightViewModel : FlightViewModelBase
    {
        public string CheckInButtonText
        {
            get => _checkInButtonText;
            set => SetProperty (ref _checkInButtonText, value);
        }

        public bool BoardingPassAvailable
        {
            get => _boardingPassAvailable;
            set => SetProperty (ref _boardingPassAvailable, value);
        }

        public bool CheckInAvailable
        {
            get => _checkInAvailable;
            set => SetProperty (ref _checkInAvailable, value);
        }


        public bool IsWaitlisted
        {
            get => _isWaitlisted;
            set => SetProperty (ref _isWaitlisted, value);
        }

        /// <summary>
        /// The command is created on first access and the same instance is reused after that.
        /// </summary>
        public IAsyncCommand<Flight> CheckInCommand => _checkInCommand ?? (_checkInCommand = new AsyncCommand<Flight>(CheckIn));

        public bool Canceled => this.Flight.Canceled;

        public PNRDisplayData PNRData { get; set; }

        // Added so to access the coupon status
        public List<CouponDetail> CouponDetails { get; set; }

        #region Private

        private string _checkInButtonText;
        private bool _boardingPassAvailable;
        private bool _checkInAvailable;
        private bool _isWaitlisted;
        private IAsyncCommand<Flight> _checkInCommand;
        private readonly ICheckinServices _checkinService;

        #endregion;

        public PNRFlightViewModel ()
        {
            // The check-in service is resolved once at construction through Xamarin.Forms
            // DependencyService.
            _checkinService = DependencyService.Get<ICheckinServices>();
        }

        private async Task CheckIn (Flight flight)
        {

            // Segment numbers are cast to int so they can be compared with coupon segment numbers
            // in the filter below.
            var flightSegmentNumbers = flight.FlightSegments.Select(flightSegment => (int)flightSegment.SegmentNumber).ToList ();

            // Null when the reservation has no tickets, in which case there is nothing to check in.
            var flightSegmentCoupons = PNRData.PassengerTickets?.SelectAll(ticket => ticket.CouponDetails)
                                                                ?.Where (coupon => flightSegmentNumbers.Contains (coupon.SegmentNumber));
            // The method also returns without any action when CouponDetails has not been assigned.
            if (flightSegmentCoupons == null || CouponDetails == null) return;

            // The inner join keeps only coupons whose reference has a detail marked check-in
            // available. A coupon with no matching detail is dropped, and duplicate references
            // produce duplicate rows. Sorting by segment makes First the lowest eligible segment.
            var flightSegmentCouponsWithCheckInAvailable = flightSegmentCoupons
                                                           .Join (CouponDetails?.Where (couponDetails => couponDetails.CheckInAvailable), coupon => coupon.CouponReference, couponDetails => couponDetails.CouponReference, (coupon, couponDetails) => new { coupon.SegmentNumber, couponDetails })
                                                           .OrderBy (coupon => coupon.SegmentNumber)
                                                           .ToList ();

            // Coupons whose detail status is "CHECKEDIN" are the ones for which a boarding pass
            // can be shown.
            var flightSegmentCouponsWithBoardingPassAvailable = flightSegmentCoupons
                                                                .Join (CouponDetails?.Where (couponDetails => couponDetails.CouponStatus == "CHECKEDIN"), coupon => coupon.CouponReference, couponDetails => couponDetails.CouponReference, (coupon, couponDetails) => new { coupon.SegmentNumber, couponDetails })
                                                                .OrderBy (coupon => coupon.SegmentNumber)
                                                                .ToList ();

            // A checked-in coupon takes priority over check-in availability. If neither list has
            // entries, the command does nothing.
            try
            {
                if (flightSegmentCouponsWithBoardingPassAvailable.Any ())
                {
                    // Only one ticket with one coupon on this flight goes straight to fetching the
                    // boarding pass. Any other combination opens the passenger check-in page.
                    // flightSegmentCoupons is a deferred query, so each Count and First call
                    // re-evaluates it.
                    if (PNRData.PassengerTickets.Count() == 1 && flightSegmentCoupons.Count() == 1)
                    {
                        try
                        {
                            // The service call runs on a background thread with the single
                            // coupon's reference.
                            var response = await Task.Run (() => _checkinService.CheckInPassenger (new List<string> { flightSegmentCoupons.First ().CouponReference}));

                            // A null response is thrown so that the inner catch logs it like any
                            // other failure.
                            if (response == null) throw new Exception ("Boarding pass response is null");

                            if (!response.HasBoardingPassInfo)
                            {
                                await Shell.Current.DisplayAlert (string.Empty, "Boarding pass no longer available", "Ok");
                            }
                            else
                            {
                                List<Model.BarcodeModel> barcodes = response.Passengers
                                                                            .Select (passenger => new Model.BarcodeModel
                                                                            {
                                                                                BarcodeEncoding = passenger.BarcodeEncoding,
                                                                                BarcodeText = passenger.BarcodeText,
                                                                                BarcodeType = passenger.BarcodeType,
                                                                                BoardingDateTime = passenger.BoardingDateTime,
                                                                                Gate = passenger.Gate,
                                                                                SequenceNumber = passenger.SequenceNumber

                                                                            })
                                                                            .ToList ();


                                var vm = new BoardingPassPageViewModel ();


                                // The page's segment is the lowest checked-in segment, and the
                                // last name and passenger reference come from the first ticket.
                                var page = new BoardingPassPage
                                {
                                    PNRNumber = PNRData.PNRNumber,
                                    PNRLastName = PNRData.PassengerTickets?.FirstOrDefault ()?.LastName,
                                    Segment = flightSegmentCouponsWithBoardingPassAvailable.First ().SegmentNumber,
                                    PassengerReference = PNRData.PassengerTickets?.FirstOrDefault ()?.PassengerReference
                                };

                                await Shell.Current.Navigation.PushAsync (page);
                            }
                        }
                        catch (Exception ex)
                        {
                            App.Instance.Haserrors = true;
                            Utils.ConsoleEx.Error ($"Boarding pass information null, incomplete, or invalid. Message: {ex.Message}", "CheckIn");
                            Crashes.TrackError (ex);
                        }
                    }
                    else
                    {
                        // Here the segment is taken from the first matching coupon in ticket
                        // order, which is not sorted by segment number.
                        await Shell.Current.Navigation.PushAsync (new PassengerCheckInPage
                        {
                            PNRNumber = PNRData.PNRNumber,
                            PNRLastName = PNRData.PassengerTickets.FirstOrDefault ()?.LastName,
                            Segment = flightSegmentCoupons.First ().SegmentNumber,
                            LoadSeatMap = true,
                            CheckInTnCPresented = true
                        });
                    }
                }
                else if (flightSegmentCouponsWithCheckInAvailable.Any ())
                {
                    // The first segment, in order, that is available for check-in is passed.
                    var vm = new CheckInTNCViewModel (PNRData, flightSegmentCouponsWithCheckInAvailable.First ().SegmentNumber);
                    // The view model carries the reservation data and the chosen segment into the
                    // terms page.
                    await Shell.Current.Navigation.PushAsync (new CheckInTNCPage (vm));
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers navigation and any other failures outside the inner
                // boarding pass block. It reports them the same way: crash tracking, a console
                // error and the app error flag.
                Crashes.TrackError (ex);
                Utils.ConsoleEx.Error (ex.Message, "CheckIn");
                App.Instance.Haserrors = true;
            }
        }
    }
}
