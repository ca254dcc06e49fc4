/*
 * Drives the page that moves some passengers of a booking into a new, separate booking. The
 * constructor turns every ticket in the supplied PNRDisplayData into a SplitPNRPassengerModel in
 * Passengers. Each tap then moves a passenger between Passengers and PassengersToSplit and flips
 * its WillSplit flag. The split command first runs the validation delegate, which shows an alert
 * and stops on the first failing rule. It then builds a SplitPassengersRQ from the references of
 * the moving passengers, plus infant relink entries for any infant separated from its parent. The
 * request is sent through App.Instance.AirAPIClient on the thread pool; success opens the new
 * booking, while failures are recorded in App.Instance flags.
 */
using AirClient;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Melmelor.Air.API.Client;
using Command = Xamarin.Forms.Command;

namespace CalmeRia.ViewModel
{
    public class SplitPNRPageViewModel : BaseViewModel

    {
        /// <summary>
        /// Source booking; its number, reference and tickets seed both the passenger list and the
        /// split request.
        /// </summary>
        private PNRDisplayData _pnrData;
        private bool _isLoading;
        private IAsyncCommand _backButtonCommand;
        private ICommand _passengerTappedCommand;
        private IAsyncCommand _splitPassengersCommand;
        private enum AllowedCouponStatuses : int
        {
            OK, WAITLIST, WAITLISTOK, NOSHOW, USED, CANCELLED, VOIDED, SUBLO, REFUNDED
        };

        #region Properties

        /// <summary>
        /// Passengers holds those staying in the original booking and PassengersToSplit those
        /// moving. SwapPassengerBetweenLists is the only method shown that moves a model between
        /// them.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SplitPNRPassengerModel> Passengers { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<SplitPNRPassengerModel> PassengersToSplit { get; set; }

        /// <summary>
        /// Set true for the whole duration of SplitPNRAsync and reset in its finally block.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// The command is created lazily on first access; `new` hides the base class member of the
        /// same name.
        /// </summary>
        public new IAsyncCommand BackButtonCommand => _backButtonCommand ?? (_backButtonCommand = new AsyncCommand(async () => await Shell.Current.Navigation.PopAsync()));

        public ICommand PassengerTappedCommand => _passengerTappedCommand ?? (_passengerTappedCommand = new Command<SplitPNRPassengerModel>(passenger => SwapPassengerBetweenLists(passenger)));

        /// <summary>
        /// The split checks are evaluated each time the command executes, and a failing check
        /// shows an alert.
        /// </summary>
        public IAsyncCommand SplitPassengersCommand => _splitPassengersCommand ?? (_splitPassengersCommand = new AsyncCommand(async () => { if (CheckIfCanSplitPNR()()) await SplitPNRAsync(); }));
        #endregion

        #region Constructor
        /// <summary>
        /// For each ticket, the display name is the upper-cased title, first name and last name,
        /// and CanSplit comes from the coupons' Exchangable check. ParentCouponReferences stays
        /// null when the ticket has no parent segment references.
        /// </summary>
        public SplitPNRPageViewModel(PNRDisplayData pnrData)
        {
            _pnrData = pnrData;

            Passengers = new System.Collections.ObjectModel.ObservableCollection<SplitPNRPassengerModel>();
            PassengersToSplit = new System.Collections.ObjectModel.ObservableCollection<SplitPNRPassengerModel>();

            _pnrData.PassengerTickets.ForEach((PassengerTicketDetails ticket) =>
            {
                var aPax = new SplitPNRPassengerModel
                {
                    FirstName = ticket.FirstName,
                    LastName = ticket.LastName,
                    DisplayName = $"{ticket.Title} {ticket.FirstName} {ticket.LastName}".ToUpper(),
                    Type = ticket.PaxCode,
                    Reference = ticket.PassengerReference,
                    CouponReference = ticket.CouponDetails.Select(passengerTicket => passengerTicket.CouponReference).ToList(),
                    ParentCouponReferences = ticket.ParentsSegmentReferences?.Select(psr => psr.InfantsParentCouponReference).ToList(),
                    CanSplit = ticket.CouponDetails.Exchangable(),
                };

                // An infant's display name gains a second line with its first listed parent. If no
                // parent references exist, the name is null and the line ends after "Travelling
                // with: ".
                if (aPax.Type == "INF")
                {
                    var parentName = ticket.ParentsSegmentReferences
                        ?.Select(parentSegmentReference => parentSegmentReference.ParentFirstName + " " + parentSegmentReference.ParentLastName)
                        ?.FirstOrDefault();
                    aPax.DisplayName += "\nTravelling with: " + parentName;
                }

                Passengers.Add(aPax);
            });
        }
        #endregion

        /// <summary>
        /// Membership in Passengers decides the direction of the move. Any passenger not found
        /// there is marked WillSplit = false and added to Passengers, and Remove on
        /// PassengersToSplit simply returns false if it was absent.
        /// </summary>
        public void SwapPassengerBetweenLists(SplitPNRPassengerModel passenger)
        {
            if (Passengers.Contains(passenger))
            {
                passenger.WillSplit = true;
                PassengersToSplit.Add(passenger);
                Passengers.Remove(passenger);
            }
            else
            {
                passenger.WillSplit = false;
                Passengers.Add(passenger);
                PassengersToSplit.Remove(passenger);
            }
            // Raises a change for the PassengersToSplit property as a whole, in addition to the
            // collection's own add and remove events.
            OnPropertyChanged(nameof(PassengersToSplit));
        }

        /// <summary>
        /// Returns a delegate that the command builds and invokes at once. The rules are checked in
        /// order and only the first failure is reported. The alerts are not awaited, so the result
        /// returns immediately. Example: with two adults and one infant, selecting only the infant
        /// leaves PassengersToSplit with 0 ADT against 1 INF, so the split is blocked.
        /// </summary>
        private Func<bool> CheckIfCanSplitPNR()
        {
            return new Func<bool>(() =>
            {
                var canSplit = true;
                //PNR would be left with 0 passengers which is not allowed
                if (Passengers.Count == 0)
                {
                    Shell.Current.DisplayAlert("Split not allowed", "PNR would be left with no passenger", "Ok");
                    canSplit = false;
                }
                //Calculates whether any passengers in the PNR are able to be split
                else if (PassengersToSplit.Count == 0 && Passengers.All(pax => !pax.CanSplit))
                {
                    Shell.Current.DisplayAlert("Split not allowed", "No passengers allowed to split", "Ok");
                    canSplit = false;
                }
                else if (PassengersToSplit.Count == 0)
                {
                    Shell.Current.DisplayAlert("Split not allowed", "No passengers selected to split", "Ok");
                    canSplit = false;
                }
                //Checks if either of the 2 PNR's would have more infants than adults which is not allowed
                else if (
                    Passengers.Count(passenger => passenger.Type == "ADT") < Passengers.Count(passenger => passenger.Type == "INF")
                    || PassengersToSplit.Count(passenger => passenger.Type == "ADT") < PassengersToSplit.Count(passenger => passenger.Type == "INF"))
                {
                    Shell.Current.DisplayAlert("Split not allowed", "Resulting PNR would have more lap infants than adult passengers", "Ok");
                    canSplit = false;
                }

                return canSplit;
            });
        }

        /// <summary>
        /// Both error flags on App.Instance are cleared before the call, so they reflect only this
        /// attempt. The synchronous SplitPassengers call runs through Task.Run so the UI thread
        /// stays free while IsLoading is shown.
        /// </summary>
        private async Task SplitPNRAsync()
        {
            IsLoading = true;
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
            try
            {
                var request = GetSplitPNRRequest();

                var response = await Task.Run(() => App.Instance.AirAPIClient.SplitPassengers(request));
                // The null-conditional chain makes a missing Errors object compare as false, which
                // is treated as success.
                if (response.Errors?.Errors?.Length > 0)
                    App.Instance.Haserrors = true;
                else
                {
                    await Shell.Current.DisplayAlert("Success", "Your new booking has been successfully created.", null, "Ok");

                    // The new booking page is opened with the number and reference from the
                    // response, and the last name of the first moving passenger.
                    await Shell.Current.Navigation.PushAsync(new PNRDisplayPage
                    {
                        PNRNumber = response.PNRNumber,
                        PNRLastName = PassengersToSplit.FirstOrDefault()?.LastName,
                        PNRInstance = response.PNRReferenceNumber
                    }, false);
                }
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

        /// <summary>
        /// Only the ticket references of the moving passengers are sent; full PNR details are not
        /// requested back.
        /// </summary>
        private SplitPassengersRQ GetSplitPNRRequest()
        {
            //Construct base request
            var request = new SplitPassengersRQ
            {
                PNRNumber = _pnrData.PNRNumber,
                PNRReferenceNumber = _pnrData.PNRReference,
                ReturnFullPNRDetails = false,
                TicketReferences = PassengersToSplit.Select(passenger => passenger.Reference).ToArray()
            }.LoadBase();
            
            //Add infant relink data if needed
            var allPax = Passengers.Union(PassengersToSplit).ToList();
            List<SplitInfantRelinkInfo> infRelinks = new List<SplitInfantRelinkInfo>();

            // Every infant is matched to the first passenger whose coupon references contain one
            // of the infant's parent coupon references. When the two end up in different bookings,
            // one relink entry is added per parent coupon reference. Example: an infant with
            // parent references p1 and p2 that moves while its parent stays yields two entries
            // with IsSplitOut = true.
            allPax?.Where(pax => pax.Type == "INF")?.ForEach(infPax =>
            {
                //Find which PNR (original or split) infant's parent is in
                var parentPax = allPax.FirstOrDefault(pax => infPax.ParentCouponReferences.Any(parentCpnRef => pax.CouponReference.Contains(parentCpnRef)));
                
                // Because && binds tighter than ||, this is true exactly when the infant's and the
                // parent's WillSplit flags differ.
                if (infPax.WillSplit && !parentPax.WillSplit || !infPax.WillSplit && parentPax.WillSplit) //Infant has parent in original PNR but has been taken to split PNR, or infant does not have a parent in original PNR but does have a parent in split PNR
                {
                    infPax.ParentCouponReferences.ForEach(parentCpnRef =>
                    {
                        infRelinks.Add(new SplitInfantRelinkInfo
                        {
                            IsSplitOut = infPax.WillSplit && !parentPax.WillSplit,
                            ParentCpnRefNum = parentCpnRef,
                            TicketRefNum = infPax.Reference
                        });
                    });
                }
            });
            // When nothing needs relinking, the request carries null instead of an empty array.
            request.InfantRelinks = infRelinks.Count>0 ? infRelinks.ToArray() : null;

            return request;
        }
    }
}
