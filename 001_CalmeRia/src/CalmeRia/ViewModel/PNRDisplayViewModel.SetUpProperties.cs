/*
 * Fills the booking display's bindable state from a loaded reservation record in a single async
 * pass. Payments, passengers, flight segments and the ticket come first; then status and expiry,
 * then check-in state per flight, then the ancillary groups and the edit-traveller flag. Later
 * steps read values that earlier steps set: PNRStatus, PNRExpired, IsAgencyPNR, PNRIsTicketed and
 * SegmentsSelection. So reordering the steps changes what the screen shows. Any exception ends the
 * pass, keeps whatever was already assigned, shows an error alert and leaves the page.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Forms;
using Melmelor.Air.API;
using AirClient.Utilities;
using Melmelor.Air.API.Client;
using CalmeRia.Base;
using CalmeRia.Domain.PNRDisplay.ViewModels;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using AirClient;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : BaseViewModel
    {
        /// <summary>
        /// Runs the steps in a fixed order and returns nothing. Failures are caught here and never
        /// rethrown, so callers cannot tell a partial load from a full one.
        /// </summary>
        private async Task SetUpProperties(PNRDisplayData pnrData)
        {
            try
            {
                //set up an internal copy of the payment dictionary for pendingBank approval status checks
                SetUpPNRReferencePaymentDetailsDictionary();

                NationalCitizensOnly = pnrData.IsOnlyNationalCitizens;

                //set up money properties
                SetUpMoneyProperties();

                //set up passsenger info
                PassengerInfoList = GetPassengerInfoList();

                //get list of flights
                SegmentsSelection = new ObservableCollection<PNRFlightViewModel>(GetFlightSegmentsList());

                // Reads PassengerInfoList, so it must stay after the assignment above.
                CheckForWaitlistedFlights(PassengerInfoList);

                // A missing MadeByAgency makes both comparisons false, so IsAgencyPNR becomes
                // true. The same happens for any agency ID other than 1000 and the configured
                // airline agency ID.
                var madeByDefaultAgency = PNRData.MadeByAgency?.AgencyID == 1000;
                var madeByAirlineAgency = PNRData.MadeByAgency?.AgencyID == ConfigHelper.AirlineAgencyID;
                IsAgencyPNR = !madeByDefaultAgency && !madeByAirlineAgency;

                TicketDetails = GetTicketDetails();

                PNRStatus = pnrData.PNRStatus;
                // Both expired and cancelled bookings count as expired. This flag later hides the
                // ancillary change buttons and traveller editing.
                PNRExpired = PNRStatus == PNRStatusType.Expired || PNRStatus == PNRStatusType.Cancelled;

                // This is only the starting value; the expiry check and the unpaid-items check
                // below can still change ShowNotice or the label it shows.
                ShowNotice = PNRStatus == PNRStatusType.Reserved || PNRStatus == PNRStatusType.Expired;

                SetUpAssociatedPnrs();

                if (string.IsNullOrEmpty(pnrData.ExpirationDateTime))
                    ExpirationNoticeLabel = "Missing expiration date";
                else
                {
                    //Add the UTC Offset Amount to the date
                    double originTimeZone = PNRData?.SystemAirlineAirportCode.GetUTCOffset() ?? 0;
                    // If parsing fails, the status from the record is kept and only the label
                    // changes.
                    if (DateTime.TryParse(PNRData.ExpirationDateTime, out DateTime expiringDate))
                    {
                        //correct for daylight savings
                        var timeZone = TimeZoneInfo.Local;
                        // Daylight saving is judged for the current moment, not for the expiry
                        // date itself.
                        var isDaylightSavingTime = timeZone.IsDaylightSavingTime(DateTime.Now);

                        // The expiry is shifted from the origin airport's offset to the device's
                        // local time. Example: local base offset +0, origin +4, no daylight
                        // saving: 18:00 plus (0 - 4 + 0) hours gives 14:00 local.
                        expiringDate = expiringDate.AddHours(TimeZoneInfo.Local.BaseUtcOffset.TotalHours - originTimeZone + (isDaylightSavingTime ? 1 : 0));

                        //check expired with origin timezone
                        if (expiringDate < DateTime.Now)
                        {
                            // The local clock overrides the status from the record. A booking past
                            // its adjusted expiry becomes Expired, and the payment button and
                            // bottom menu are hidden.
                            PNRExpired = true;
                            PNRStatus = PNRStatusType.Expired;
                            ExpirationNoticeLabel = string.Format("This booking expired at {0:h:mm tt} ({0:zzz} UTC) on {0:dd MMM}", expiringDate);
                            ShowPaymentButton = false;
                            ShowBottomMenu = false;
                        }
                        else
                        {
                            // A ticketed booking gets no text. A reserved one gets the "expires"
                            // wording. Any other status gets the "expired" wording even though the
                            // adjusted time is still in the future.
                            ExpirationNoticeLabel = PNRStatus == PNRStatusType.Ticketed
                                ? ""
                                : PNRStatus == PNRStatusType.Reserved
                                    ? string.Format("This booking expires at {0:h:mm tt} ({0:zzz} UTC) on {0:dd MMM}", expiringDate)
                                    : string.Format("This booking expired at {0:h:mm tt} ({0:zzz} UTC) on {0:dd MMM}", expiringDate);
                        }
                    }
                    else
                    {
                        ExpirationNoticeLabel = "Invalid expiration date";
                    }
                }

                PNRIsTicketed = PNRData?.PNRStatus.Equals(PNRStatusType.Ticketed) ?? false;

                // Only departures still ahead are considered. With none, the value falls back to
                // DateTime.MinValue.
                var firstFlightDate = pnrData.FlightSegments.Where(fs => fs.Departing() > DateTime.Now).OrderBy(fs => fs.Departing()).FirstOrDefault()?.Departing() ?? DateTime.MinValue;

                // True when the next departure is within 72 hours. Example: a flight 48 hours out
                // gives true and one 100 hours out gives false. The MinValue fallback also gives
                // true.
                var checkInWindowAvailable = firstFlightDate <= DateTime.Now.AddHours(72);

                if (!CCVerified)
                {
                    ShowVerificationMessage();
                }
                PNRIsTicketed = PNRData?.PNRStatus.Equals(PNRStatusType.Ticketed) ?? false;

                if (!PNRIsTicketed)
                {
                    // Only set for bookings not yet ticketed, so for ticketed ones it keeps its
                    // previous value. A null result from the chain counts as false.
                    CheckPendingPaymentApproval = pnrData.PaymentDetails
                                                          .SelectAll(pd => pd.Payments)?
                                                          .Any(pmt => pmt.IsStatusIsPendingOrPayAtBank()) ?? false;
                }

                var paymentDetails = GetPaymentDetailsForThisPNRReference();

                // A booking counts as not fully paid only when some unpaid detail has line items
                // summing above zero. Unpaid details with a zero total or null LineItems don't
                // count. A null paymentDetails counts as all paid.
                var allItemsPaid = !(paymentDetails?.Any(pd =>
                                                           pd.PaymentStatus == PaymentStatusType.Unpaid &&
                                                           pd.LineItems?.Sum(li => li.TotalFare) > 0) ?? false);


                //only do the checkin availability check once - expensive call
                if (checkInWindowAvailable && CCVerified && PNRIsTicketed && allItemsPaid)
                {
                    // The remote check-in lookup runs only when all four conditions hold.
                    var flightCouponDetails = await _checkinService.CheckPNRCheckInAvailability(pnrData);

                    //for each flight get coupon details
                    if (PNRIsTicketed && allItemsPaid)
                    {
                        // Each flight is matched to its coupon data by SegmentBlock. Flights with
                        // no match get null CouponDetails and check-in turned off.
                        SegmentsSelection.ForEach(flightVM =>
                        {
                            //match the coupon details by segment block
                            var segmentBlock = flightCouponDetails?
                                .FirstOrDefault(flight => flight.SegmentBlock == flightVM.Flight.SegmentBlock);

                            //get the coupon details
                            flightVM.CouponDetails = segmentBlock?.CouponDetails;

                            // Only coupons that are open for check-in or already checked in are
                            // considered.
                            if (segmentBlock?.CouponDetails.Any(coupon => coupon.CheckInAvailable ||
                                                                          coupon.CouponStatus == "CHECKEDIN") ??
                                false)
                            {
                                var coupons = segmentBlock.CouponDetails.Where(coupon => coupon.CheckInAvailable || coupon.CouponStatus == "CHECKEDIN");

                                flightVM.CheckInAvailable = true;
                                // The boarding pass shows only when every considered coupon is
                                // already checked in. Example: one checked-in coupon and one open
                                // coupon give false, so the button reads "Check In".
                                flightVM.BoardingPassAvailable = coupons.All(coupon => coupon.CouponStatus == "CHECKEDIN");
                                flightVM.CheckInButtonText = flightVM.BoardingPassAvailable ? "View Boarding Pass" : "Check In";
                            }
                            else
                            {
                                // CheckInButtonText is left as it was in this branch.
                                flightVM.CheckInAvailable = false;
                                flightVM.BoardingPassAvailable = false;
                            }
                        });
                    }
                    ;
                }

                // Applies even after the expiry logic above, so unpaid items on a ticketed booking
                // take over the notice.
                if (PNRIsTicketed && !allItemsPaid)
                {
                    ShowNotice = true;
                    ExpirationNoticeLabel = "You have unpaid items with this reservation";
                }

                ShowTitle = ConfigHelper.GetShowPNROnReservation() || PNRIsTicketed;


                #region page actions

                SetActions();

                #endregion

                // Builds one group per coupon-level ancillary set that is not seats, read-only or
                // private. Agency bookings hide these groups. Infant passengers are left out of
                // each group's per-passenger selections.
                PNRAncillaryGroups = new ObservableCollection<AncillarySetModel>(
                    App.Instance.AncillaryItems
                       .Where(items => items.GroupLevel.Equals(AncillaryItemLevel.COUPON))
                       .Where(item => item.GroupCode != "SEAT") //remove Seats group
                       .Where(ai => !ai.ReadOnly && !ai.Private)
                       .Select(x => new AncillarySetModel
                       {
                           GroupIsVisible = !IsAgencyPNR,
                           ChangeButtonVisible = !PNRExpired && CheckAncillaryEligibility(x.GroupCode, PNRData.PassengerTickets.SelectAll(pt => pt.CouponDetails).ToList()),
                           AncillaryItems = x.AncillaryItems.Select(y => new AncillaryItemModel(y)).ToArray(),
                           MultipleSelectionsAllowed = x.MultipleChoice,
                           GroupCode = x.GroupCode,
                           GroupDescription = x.GroupDescription,
                           GroupTitle = x.GroupTitle,
                           IconSource = GetIcon(x.GroupCode),
                           PassengerAncillarySelections = pnrData.PassengerTickets
                                                                 .Where(pt => !pt.PaxCode.Equals("INF"))
                                                                 .Select(pt => new PassengerAncillarySelection
                                                                 {
                                                                     PassengerName = $"{pt.FirstName} {pt.LastName}", 
                                                                     AncillarySelections = GetAncillarySelections(x.GroupCode, pt)
                                                                 }).ToList(),
                           OpenAncillaryPageCommand = GetAncillaryCommand(x.GroupCode)
                       })
                       .OrderByDescending(set => set.GroupCode.Equals("SEAT"))
                       .ToList()
                );

                // Seats are handled apart from the API groups and placed first. Their visibility
                // depends on the booking allowing seat changes, not on IsAgencyPNR.
                if (ConfigHelper.SeatSelectionAllowed)
                {
                    //create group for changing seats and move to the top of the list
                    PNRAncillaryGroups.Insert(0, new AncillarySetModel
                    {
                        GroupIsVisible = PNRData.ActionsAllowed.Contains(PNRActionsAllowed.MODIFY_SEAT_ITEM_SELECTION),
                        ChangeButtonVisible = !PNRExpired && CheckAncillaryEligibility("SEAT", PNRData.PassengerTickets.SelectAll(pt => pt.CouponDetails)),
                        GroupCode = "SEAT",
                        MultipleSelectionsAllowed = false,
                        GroupDescription = string.Empty, //seat set has no description from API
                        GroupTitle = "Seat Selection",
                        IconSource = GetIcon("SEAT"),
                        PassengerAncillarySelections = PNRData.PassengerTickets
                                                              .Where(pt => !pt.PaxCode.Equals("INF"))
                                                              .Select(pt => new PassengerAncillarySelection
                                                              {
                                                                  PassengerName = $"{pt.FirstName} {pt.LastName}", 
                                                                  AncillarySelections = GetAncillarySelections("SEAT", pt)
                                                              }).ToList(),
                        OpenAncillaryPageCommand = GetAncillaryCommand("SEAT")
                    });
                }

                // Runs after the seat group is inserted, so it labels that group as well. Groups
                // whose ShowCheckMark is true get "change"; the rest get a label chosen by their
                // group code.
                PNRAncillaryGroups.ForEach(group =>
                {
                    group.ChangeButtonLabel = group.ShowCheckMark
                        ? "change"
                        : GetChangeButtonLabel(group.GroupCode);
                });

                // Editing is offered only for a booking that has not expired and has at least one
                // coupon that fails the availability check. With no coupons at all, All returns
                // true and editing stays hidden.
                ModifyTravellerInfoVisible = !PNRExpired &&
                                             !pnrData.PassengerTickets.SelectAll(pt => pt.CouponDetails).All(
                                                 cd =>
                                                     CheckPassengerModificationAvailability(cd));
            }
            catch (Exception err)
            {
                // The error is logged and sent to App Center as a handled error before the user is
                // told.
                ConsoleEx.Error($"Unable to load PNR: {err.Message}", "SetUpProperties", 705);
                Crashes.TrackError(err);
                // The alert and navigation are marshalled to the UI thread. The page is popped
                // only after the alert is dismissed.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Shell.Current.DisplayAlert("Error", "There was an error loading this Booking.", "Ok");
                    await Shell.Current.Navigation.PopAsync();
                });
            }
        }
    }
}
