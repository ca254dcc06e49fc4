/*
 * Builds the state for the first refund screen from a booking's display data and sends the chosen
 * coupons to the refund-details API. The constructor fills Passengers before the commands are
 * created: one refund item per coupon, coupons sharing a segment block merged into one item, and
 * each infant moved directly below its parent. Passenger taps and item taps change the same
 * IsSelected flags; coupon numbers chosen through item taps are kept in a shared list. The
 * calculate command checks that adults still outnumber infants, builds the request from the
 * selected items' coupon references, and opens step two on a response without errors.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using CalmeRia.Utils;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Crashes;
using CalmeRia.Base;
using System.Linq.Expressions;
using CalmeRia.Model;
using System.Runtime.CompilerServices;
using CalmeRia.Views;
using AirClient;

#endregion

namespace CalmeRia.ViewModel
{
    public class RefundStepOnePageViewModel : BaseViewModel
    {
        #region FIELDS

        PNRDisplayData _pnrData;
        bool _isLoading;
        /// <summary>
        /// Holds the CouponNumber strings of items chosen by item taps, such as "1" or "3-4" for a
        /// merged leg, not coupon references. SelectPassenger reads it so that unselecting a
        /// passenger keeps these items selected.
        /// </summary>
        List<string> _selectedRefundItems = new();

        #endregion

        #region METHODS

        /// <summary>
        /// The Passengers list is created by its property initializer before this body runs, so
        /// SetupPassengers can add to it straight away.
        /// </summary>
        public RefundStepOnePageViewModel(PNRDisplayData pnrData)
        {
            _pnrData = pnrData;
            SetupPassengers();
            SetupCommands();
        }

        private void SetupPassengers()
        {
            // Adding passengers to the list
            foreach (var passengerData in _pnrData.PassengerTickets)
            {
                // Setup basic passenger details
                RefundPassengerModel passenger = new RefundPassengerModel();
                passenger.Type = passengerData.PaxType;
                passenger.Name = $"{passengerData.FirstName} {passengerData.LastName}";
                passenger.TicketReference = passengerData.PassengerReference;
                // The null-conditional chain leaves the ticket number null when the passenger has
                // no tickets.
                passenger.TicketNumber = passengerData?.Tickets?.FirstOrDefault()?.TicketNumber;
                passenger.ParentReference = passengerData?.ParentsSegmentReferences?.FirstOrDefault();

                #region Adding active coupons to the passenger

                // Adding coupons to the passenger's list
                List<RefundItemModel> activeCouponsList = new();

                // Each coupon is paired with the flight segment at the same position, so
                // FlightSegments must hold at least as many entries as CouponDetails and be in the
                // same order.
                for (int couponIndex = 0; couponIndex < passengerData.CouponDetails.Count(); couponIndex++)
                {
                    var segment = _pnrData.FlightSegments[couponIndex];
                    var coupon = passengerData.CouponDetails[couponIndex];

                    // Both CanBeSelected and RefundIsAllowed start from the REFUND action, and
                    // both are false when ActionsAllowed is null. Refunded ignores the case of the
                    // status text.
                    activeCouponsList.Add(new RefundItemModel
                    {
                        IsConnectedSegment = false,
                        CouponReferences = new List<string> { coupon.CouponReference },
                        CouponNumber = $"{coupon.CouponNumber}",
                        OriginCityCode = segment.OriginCode,
                        DestinationCityCode = segment.DestinationCode,
                        DepartureDateTime = DateTime.Parse(segment.DepartureDateTime),
                        CouponStatuses = new List<string> { coupon.Status },
                        CurrencyCode = coupon.FareDetails.CurrencyCode,
                        Price = coupon.TotalEffectiveValue(),
                        CanBeSelected = coupon.ActionsAllowed?.Contains(CouponActionsAllowed.REFUND) ?? false,
                        RefundIsAllowed = coupon.ActionsAllowed?.Contains(CouponActionsAllowed.REFUND) ?? false,
                        Refunded = coupon.Status.ToUpper() == "REFUNDED",
                        SegmnetBlock = segment.SegmentBlock
                    });
                }

                #endregion

                #region Processing interline / connected flights and adding them as 1 item

                // If multiple coupons with the same segmentBlock then add the coupons as 1 leg.
                activeCouponsList.GroupBy(coupon => coupon.SegmnetBlock).ToList().ForEach(group =>
                {
                    // If group has more than 1 coupon add them as 1 group, else add as it is
                    if (group.Count() > 1)
                    {
                        // Merges a connected leg into one item. For example, coupons 3 (AAA to
                        // BBB) and 4 (BBB to CCC) become "3-4" from AAA to CCC, priced at their
                        // sum. The merged item is selectable only if every part is, and counts as
                        // refunded only if every status is REFUNDED.
                        passenger.RefundItems.Add(new RefundItemModel
                        {
                            IsConnectedSegment = true,
                            CouponNumber = $"{group.FirstOrDefault().CouponNumber}-{group.LastOrDefault().CouponNumber}",
                            CouponReferences = group.Select(refundItem => refundItem.CouponReferences.FirstOrDefault()).ToList(),
                            OriginCityCode = group.FirstOrDefault().OriginCityCode,
                            DestinationCityCode = group.LastOrDefault().DestinationCityCode,
                            DepartureDateTime = group.FirstOrDefault().DepartureDateTime,
                            CouponStatuses = group.Select(refundItem => refundItem.CouponStatuses.FirstOrDefault()).ToList(),
                            CurrencyCode = group.FirstOrDefault().CurrencyCode,
                            Price = group.Sum(refundItem => refundItem.Price),
                            CanBeSelected = group.All(refundItem => refundItem.CanBeSelected),
                            RefundIsAllowed = group.All(refundItem => refundItem.RefundIsAllowed),
                            Refunded = group.Select(refundItem => refundItem.CouponStatuses.FirstOrDefault()).All(status => status.ToUpper() == "REFUNDED")
                        });
                    }
                    else
                    {
                        // A group with a single coupon is added unchanged, so IsConnectedSegment
                        // stays false. GroupBy keeps the keys in the order they first appear, so
                        // the items follow coupon order.
                        passenger.RefundItems.Add(group.First());
                    }
                });
                #endregion

                // Check if any of the passenger's coupons can be refunded
                passenger.RefundIsAllowed = passenger.RefundItems.Any(refundItem => refundItem.RefundIsAllowed);

                // Add the passenger to the list
                Passengers.Add(passenger);
            }

            // Adding Infant passengers below their parent in the Passengers list for UI & Data Integrity rule
            Passengers.Where(passenger => passenger.Type.ToUpper() == "INF").ToList().ForEach(infantPassenger =>
            {
                // The parent is the passenger whose first refund item's first coupon reference
                // equals the infant's InfantsParentCouponReference.
                var parentPassenger = Passengers.FirstOrDefault(passenger => passenger.RefundItems.FirstOrDefault().CouponReferences.FirstOrDefault() == infantPassenger.ParentReference?.InfantsParentCouponReference);

                if (parentPassenger != null)
                {
                    // The infant is removed before the parent's index is read, so the insert
                    // position is right even when the infant came earlier. For example, with [INF,
                    // ADT1, ADT2] and ADT2 as the parent, removal gives [ADT1, ADT2], and the
                    // infant goes in at 1 + 1 = 2.
                    Passengers.Remove(infantPassenger);
                    Passengers.Insert(Passengers.IndexOf(parentPassenger) + 1, infantPassenger);
                }
            });
        }

        private void SetupCommands()
        {
            BackButtonCommand = new Command(async () => await Shell.Current.Navigation.PopAsync());
            PassengerTappedCommand = new Command<RefundPassengerModel>(passenger => SelectPassenger(passenger));
            RefundItemTappedCommand = new Command<RefundItemModel>(refundItem => SelectRefundItem(refundItem));
            // CheckAdultInfantCount is the can-execute check, so each time the command's state is
            // evaluated it may also show its alert.
            CalculateRefundCommand = new Command(async () => await CalculateRefund(), () => CheckAdultInfantCount());
        }

        /// <summary>
        /// Returns true at once if any infant is refundable, whatever is selected. Otherwise it
        /// compares the infants and adults that stay on the booking, meaning those not refundable
        /// or not selected.
        /// </summary>
        private bool CheckAdultInfantCount()
        {
            // Check if any infant passengers are refundable
            var refundableInfants = Passengers.Where(passenger => passenger.Type.ToUpper() == "INF").Any(infPassenger => infPassenger.RefundIsAllowed);

            // If any infants are refundable then return fine
            if (refundableInfants)
            {
                return true;
            }

            else
            {
                // Counts adults who stay on the booking: of type ADT and either not refundable or
                // not selected.
                var totalAdultPassengers = Passengers.Where(passenger => !passenger.RefundIsAllowed || !passenger.IsSelected).Where(passenger => passenger.Type.ToUpper() == "ADT").ToList();

                // Despite its name, this counts infants that stay on the booking, using the same
                // filter as the adults above.
                var totalRefundableInfantPassengers = Passengers.Where(passenger => !passenger.RefundIsAllowed || !passenger.IsSelected).Where(passenger => passenger.Type.ToUpper() == "INF").ToList();

                // For example, 2 infants staying on the booking against 1 adult staying on the
                // booking blocks the command.
                if(totalRefundableInfantPassengers.Count() > totalAdultPassengers.Count())
                {
                    Shell.Current.DisplayAlert("Error", "Refund would result in some flight segments having more infants than adults", "Ok");
                    return false;
                }
                return true;
            }
        }

        private void SelectPassenger(RefundPassengerModel tappedPassenger)
        {
            // Update items in the passenger's RefundItem list
            tappedPassenger.IsSelected = !tappedPassenger.IsSelected;
            // Only refundable items change. Selecting a passenger selects all of them and locks
            // them by clearing CanBeSelected. Unselecting keeps selected only those whose coupon
            // number is in _selectedRefundItems, then unlocks them.
            tappedPassenger.RefundItems.Where(refundItem => refundItem.RefundIsAllowed)?.ToList()?.ForEach(refundItem =>
            {
                refundItem.IsSelected = _selectedRefundItems.Contains(refundItem.CouponNumber) || tappedPassenger.IsSelected;
                refundItem.CanBeSelected = !tappedPassenger.IsSelected;
            });

            // Notify subscribers
            OnPropertyChanged(nameof(CanCalculateRefund));
        }

        private void SelectRefundItem(RefundItemModel tappedRefundItem)
        {
            // The new state is the inverse of the tapped item's current state, and it is applied
            // to matching items across all passengers.
            bool refundItemIsSelected = !tappedRefundItem.IsSelected;

            // Update the IsSelected flag of the item in all passengers
            if (refundItemIsSelected)
                _selectedRefundItems.Add(tappedRefundItem.CouponNumber);
            else _selectedRefundItems.Remove(tappedRefundItem.CouponNumber);

            Passengers.ForEach(passenger =>
            {
                // Items are matched by CouponNumber, so tapping coupon "2" on one passenger also
                // selects coupon "2" on every other passenger whose matching item is refundable.
                RefundItemModel refundItem = passenger.RefundItems.FirstOrDefault(coupon => coupon.CouponNumber == tappedRefundItem.CouponNumber);

                if (refundItem.RefundIsAllowed)
                {
                    refundItem.IsSelected = refundItemIsSelected;
                }

                // Update the IsSelected flag of the passenger based on whether all of the passenger's refund items are selected
                passenger.IsSelected = passenger.RefundItems.Where(refundItem => refundItem.RefundIsAllowed).All(refundItem => refundItem.IsSelected);
            });

            // Notify subscribers
            OnPropertyChanged(nameof(CanCalculateRefund));
        }

        async Task CalculateRefund()
        {
            try
            {
                // The timeout and error flags and the loading flag are reset before each attempt.
                // The finally block clears IsLoading on every path.
                App.Instance.HasTimeOut = false;
                App.Instance.Haserrors = false;
                IsLoading = true;

                // Create request
                GetRefundDetailsRQ request = GetCalculateRefundsRequest();

                #region Call API

                // Call API
                GetRefundDetailsRS response = await Task.Run(() => App.Instance.AirAPIClient.GetRefundDetails(request));

                // Manage response
                #region If response is valid with no errors

                if (response.Errors?.Errors?.Length > 0)
                {
                    var error = response.Errors?.Errors?.FirstOrDefault();
                    // An error with code "193" shows the API's own message text. Any other first
                    // error only sets Haserrors.
                    if (error?.Code == "193")
                    {
                        await Shell.Current.DisplayAlert("Error", error.Value, "Ok");
                    }
                    else
                    {
                        App.Instance.Haserrors = true;
                    }
                }
                else
                {
                    // Step two gets the same Passengers list with its selection flags, along with
                    // the API response.
                    await Shell.Current.Navigation.PushAsync(new RefundStepTwoPage(new RefundStepTwoPageViewModel(_pnrData, Passengers, response)));
                }

                #endregion

                #endregion
            }
            catch (TimeoutException timeoutException)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(timeoutException);
                Console.WriteLine(timeoutException.Message);
            }
            catch (Exception exception)
            {
                App.Instance.Haserrors = true;
                Crashes.TrackError(exception);
                Console.WriteLine(exception.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        GetRefundDetailsRQ GetCalculateRefundsRequest()
        {
            // Get all selected refund items
            var selectedRefundItems = Passengers.SelectMany(passenger => passenger.RefundItems)?.Where(refundItem => refundItem.IsSelected)?.ToList();

            // Create a new list of the selected refund items' coupon reference numbers
            var couponReferences = new List<string>();
            // A merged item adds all of its references, so selecting "3-4" sends two coupon
            // references.
            selectedRefundItems.ForEach(refundItem => couponReferences.AddRange(refundItem.CouponReferences));

            // Create a calculate refund request
            GetRefundDetailsRQ request = new GetRefundDetailsRQ
            {
                PNRNumber = _pnrData.PNRNumber,
                PNRReferenceNumber = _pnrData.PNRReference,
                RequiredCurrency = _pnrData.PaymentDetails.First().LineItems.First().CurrencyCode,
                CouponReferences = couponReferences.ToArray()
            }.LoadBase();

            // Return the package
            return request;
        }
        #endregion

        #region COMMANDS
        public Command BackButtonCommand { get; private set; }
        public Command PassengerTappedCommand { get; private set; }
        public Command RefundItemTappedCommand { get; private set; }

        public Command CalculateRefundCommand { get; private set; }

        #endregion

        #region PROPERTIES
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// True as soon as any item of any passenger is selected, whether through a passenger tap
        /// or an item tap.
        /// </summary>
        public bool CanCalculateRefund => Passengers.Any(passenger => passenger.RefundItems.Any(refundItem => refundItem.IsSelected));

        public List<RefundPassengerModel> Passengers { get; private set; } = new List<RefundPassengerModel>();

        #endregion
    }
}
