/*
 * Navigation and gating logic for the reservation display screen. Guard predicates decide whether
 * the seat-map and ancillary pages may open, and the open methods build a SeatMapViewModel from
 * the current PNRData, preload data from the API, and then push a modal page. Several flows
 * retrieve the reservation again through the air API client, replace PNRData, and re-run
 * SetUpProperties, SetTitle and SetActions in that order. The shared Reserving flag marks
 * long-running work, and RefreshPNR returns at once while it is set, so overlapping refreshes are
 * refused. CanGoToPayment combines a fresh retrieval with pending-coupon and pending-payment
 * checks before payment may start.
 */
using AirClient.Utilities;
using CalmeRia.Base;
using CalmeRia.Domain;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Model;
using static CalmeRia.Model.TransactionsData;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using AldaZo;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Melmelor.CCGateway.API;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : BaseViewModel
    {

        #region Can Open Page Functions
        /// <summary>
        /// Returns a predicate that ignores its segment argument. With no internet access it shows
        /// an alert without awaiting it and returns false. Otherwise it passes if any coupon across
        /// all passenger tickets has status OK, WAITLISTOK or WAITLIST.
        /// </summary>
        private Func<int, bool> CanOpenAncillaryItems()
        {
            return segment =>
            {
                if (!Connectivity.NetworkAccess.Equals(NetworkAccess.Internet))
                {
                    Shell.Current.DisplayAlert("Not conntected", "You are not connected to the internet. Please connect to the internet and try again", "Ok");
                    return false;
                }
                // If the flattened coupon list is null, the ?. chain yields null and the == true
                // comparison turns it into false.
                var coupons = PNRData.PassengerTickets.SelectAll(pt => pt.CouponDetails);
                return coupons?.Any(c => c.Status == "OK" || c.Status == "WAITLISTOK" || c.Status == "WAITLIST") == true;
            };
        }

        /// <summary>
        /// Predicate that ignores the segment. When offline, it looks up the alert title and
        /// message in application resources and falls back to built-in English text when a key is
        /// absent. When online, the answer is the configuration flag for seat selection.
        /// </summary>
        private Func<int, bool> CanOpenSeatMap()
        {
            return segment =>
            {
                if (!Connectivity.NetworkAccess.Equals(NetworkAccess.Internet))
                {
                    string alertMessage = App.Instance.Resources.TryGetValue("DisplayAlertNoConnection", out var msg) ? (string)msg : "You are not connected to the internet. Please connect to the internet and try again";
                    string alertTitle = App.Instance.Resources.TryGetValue("DisplayAlertNoConnectionTitle", out var title) ? (string)title : "Not connected";
                    Shell.Current.DisplayAlert(alertTitle, alertMessage, "Ok");
                    return false;
                }
                return CalmeRia.Utils.ConfigHelper.SeatSelectionAllowed;
            };
        }

        #endregion

        #region Navigation Functions
        /// <summary>
        /// Uses the segment number of the first coupon, across all tickets, that is eligible for
        /// the requested item; the segment parameter is not read. When no coupon qualifies, the
        /// method returns silently before Reserving is touched.
        /// </summary>
        private async Task OpenAncillaryItems(int segment = 1, string item = "")
        {
            int? firstEligibleSegment =
                PNRData.PassengerTickets.SelectAll(pt => pt.CouponDetails)
                       ?.Where(cd => CheckAncillaryEligibility(item, new List<TicketCouponDetails>() { cd }))
                       .FirstOrDefault()?.SegmentNumber;
            if (firstEligibleSegment == null) return;

            List<Segment> flightSegments = PNRData.FlightSegments.Select(fs => (Segment)fs).ToList();
            flightSegments.ForEach((fs, i) =>
                fs.SegmentNumber = (uint)i // segment number in the modify PNR must be relative to which segments are in the PNR, so start with 0
            );

            // The view model is created for the given item and loaded with COUPON-level
            // ancillaries for the first eligible segment before the modal page is pushed, so the
            // page opens with data already fetched.
            var vm = new SeatMapViewModel(PNRData, PNRData.PNRReference, flightSegments, true, item, false, false);
			vm.SetUpCouponReferencesMapping(PNRData.PassengerTickets);
			// Reserving stays true across both the API fetch and the modal push, and is cleared
			// only after the page has been pushed.
			Reserving = true;
            await vm.GetAncillaryItemsfromAPI(PNRData, AncillaryItemLevel.COUPON, vm.GetPaxSeatDataFromPNR(PNRData, firstEligibleSegment.GetValueOrDefault()), item, firstEligibleSegment.GetValueOrDefault());
            await Shell.Current
                      .Navigation
                      .PushModalAsync(new AncillaryItemsPage(vm, AncillaryItemsPageType.AncillarySelection, item));
            Reserving = false;
        }

        /// <summary>
        /// The segment argument is overwritten with 0, so the seat map always opens for the first
        /// flight segment, and the coupon lookup below also matches segment number 0.
        /// </summary>
        private async Task OpenSeatMap(int segment)
        {
            segment = 0;
            FlightSegment flight = PNRData.FlightSegments.ElementAtOrDefault(segment);

            if (flight != null)
            {
                TicketCouponDetails[] CDlist = PNRData.PassengerTickets.FirstOrDefault().CouponDetails;

                List<Segment> fullFlightList = PNRData.FlightSegments.Select(fs => (Segment)fs).ToList();

                // Renumbering from 0 works as in OpenAncillaryItems, so segment 0 here refers to
                // the first flight in the list.
                fullFlightList.ForEach((fs, i) => fs.SegmentNumber = (uint)i);

                SeatMapViewModel seatMapPage = new SeatMapViewModel(PNRData, PNRData.PNRReference, fullFlightList, true, "SEAT", false, false);

                seatMapPage.SetUpCouponReferencesMapping(PNRData.PassengerTickets);

                this.Reserving = true;

                // Flattens every ticket's coupons and takes the fare of the first coupon whose
                // SegmentNumber is 0; that fare's cabin class decides which seat map is fetched.
                CouponFareDetails existingFare = PNRData?.PassengerTickets?.SelectAll(pt => pt.Tickets).SelectAll(td => td.CouponDetails).Where(cd => cd.SegmentNumber == segment).FirstOrDefault()?.FareDetails;

                string existingFareCabin = existingFare.CabinClass;

                // With an empty cabin class nothing is fetched or shown, and only Reserving is
                // reset.
                if (string.IsNullOrEmpty(existingFareCabin) == false)
                {
                    // Maps cabin codes as follows: J gives Business, W gives PremiumEconomy, and
                    // any other non-empty code gives Economy; for example, Y maps to Economy.
                    SeatMapCabinType mapCabin = existingFareCabin == "J" ? SeatMapCabinType.Business : (existingFareCabin == "W" ? SeatMapCabinType.PremiumEconomy : SeatMapCabinType.Economy);

                    List<Task> tasks = new List<Task>();
                    Task task;

                    // The seat map is fetched only when the view model holds no info for this
                    // segment and cabin. Otherwise the task list stays empty and Task.WhenAll
                    // completes at once.
                    if (!seatMapPage.SeatMapFlightSegmentInfoIsInList(segment, mapCabin))
                    {
                        // Seats already held in the PNR for this segment are passed along with the
                        // seat map request.
                        List<PassengerSeatData> preloadedPaxSeats = seatMapPage.GetPaxSeatDataFromPNR(PNRData, segment);

                        task = seatMapPage.GetSeatMapsFromAPI(flight.DepartureDateTime, (int)flight.FlightNumber, flight.OriginCode, flight.DestinationCode, mapCabin, preloadedPaxSeats, existingFareCabin, PNRStatusType.Reserved, segment, false);

                        tasks.Add(task);

                        preloadedPaxSeats = null;
                    }

                    await Task.WhenAll(tasks);

                    await Shell.Current.Navigation.PushModalAsync(new AncillaryItemsPage(seatMapPage, AncillaryItemsPageType.SeatMap, "SEAT"));

                    tasks = null;
                    task = null;
                }

                this.Reserving = false;
            }
        }

        private async Task NavigateToPreviousPage()
        {
            await Shell.Current.Navigation.PopAsync();
        }

        /// <summary>
        /// Loads a different reservation by its number and reference, and the reference serves as
        /// both the authorization code and the reference number. A null PNRID returns without any
        /// request.
        /// </summary>
        private async Task GoToPNR(PNRID pnr)
        {
            if (pnr == null) return;

            var rq = new RetrievePNRRQ().LoadBase();
            rq.PNRNumber = pnr.PNRNumber;
            rq.AuthorizationCode = pnr.PNRReference;
            rq.PNRReferenceNumber = pnr.PNRReference;

            // The synchronous client call runs on a thread-pool task that starts before Reserving
            // is set, so the request is already underway when the busy state shows.
            var getPNR = Task.Run(() => (Application.Current as App).AirAPIClient.RetrievePNR(rq));

            Reserving = true;
            var response = await getPNR;

            // Reserving is cleared whether or not data comes back.
            if (response?.PNRData != null)
            {
                // PNRData is replaced first, and the three setup calls then rebuild the screen
                // from the newly retrieved reservation.
                PNRData = response.PNRData;
                await SetUpProperties(PNRData);
                SetTitle();
                SetActions();

                Reserving = false;
            }
            else
            {
                Reserving = false;
            }
        }

        /// <summary>
        /// Refreshes the reservation and decides whether payment may start. It returns false while
        /// any coupon is PENDING or REQUESTED, the user's choice when an earlier card payment is
        /// still pending, and true otherwise. Any exception yields false, with the error logged and
        /// an alert shown.
        /// </summary>
        private async Task<bool> CanGoToPayment()
        {
            RetrievePNRRS rs = default;
            var canProceed = false;
            try
            {
                var refreshedPNR = GetRQForRefresh();
                if (refreshedPNR != null)
                {
                    var refreshedResponse = await Task.Run(() => App.Instance.AirAPIClient.RetrievePNR(refreshedPNR));
                    if (refreshedResponse != null)
                    {
                        rs = refreshedResponse;

                        // The original payment reference comes from the first payment detail that
                        // has a line item described as Reservation. When there is none, local
                        // PNRData is replaced by the refreshed data; otherwise the current copy is
                        // kept.
                        var reservationPaymentDetails =
                                PNRData.PaymentDetails?.Where(pd => pd.LineItems.Any(li => li.Description?.Equals("Reservation") == true));
                        var originalPaymentReference = reservationPaymentDetails?.FirstOrDefault()?.CCPaymentReference;
                        // The pending-payment lookup reads PNRData before any replacement, so it
                        // reflects the data held when the method began.
                        var previousPendingPayment = PNRData.LookupPendingCreditCardDetailsItem();
                        if (string.IsNullOrEmpty(originalPaymentReference))
                        {
                            PNRData = rs.PNRData;
                        }

                        // This ticketability check reads the refreshed response even when the
                        // local PNRData was kept. The alert is queued to the main thread while
                        // canProceed is already false, so the method returns false without waiting
                        // for the alert.
                        if (rs.PNRData.PassengerTickets?.SelectMany(pt => pt.CouponDetails).Any(cd => cd.Status == "PENDING" || cd.Status == "REQUESTED") == true)
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                Shell.Current.DisplayAlert(string.Empty, "The reservation is currently not in a ticketable state. Please try again later.", "Ok");
                                canProceed = false;
                            });
                        }
                        else if (previousPendingPayment != null)
                        {
                            // DisplayAlert returns true for the accept button, Cancel existing
                            // transaction, and false for Return, and that result becomes the
                            // method's answer.
                            var startNewTransaction = await Shell.Current.DisplayAlert("Existing transaction " + previousPendingPayment?.TransactionID, "There is a pending payment already in process.Do you want to cancel the pending transaction and start a new payment?", "Cancel existing transaction", "Return");
                            if (startNewTransaction)
                            {
                                CheckPendingPaymentApproval = false;
                                // The gateway abort is attempted only when the status reads
                                // pending in any letter case. A failed abort is logged to crash
                                // tracking and does not stop the new payment.
                                if (previousPendingPayment.Status.Equals("pending", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    var gatewayInfo = await LookupThisPaymentGoesToGateway(previousPendingPayment.CCGatewayName);
                                    var gatewayService = new GatewayService(gatewayInfo, PNRData, new CCUserData(), Total, false);
                                    try
                                    {
                                        await gatewayService.AbortPendingTransactionAsync(previousPendingPayment);
                                    }
                                    catch(Exception e)
                                    {
                                        Crashes.TrackError(e);
                                    }
                                }
                            }
                            canProceed = startNewTransaction;
                        }
                        else
                        {
                            canProceed = true;
                        }
                    }
                    else
                    {
                        // When the response is null, an error alert is queued and canProceed
                        // remains false.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Shell.Current.DisplayAlert("Error", "There was an error checking the status.", "Ok");
                            canProceed = false;
                        });
                    }
                }
            }
            catch (TimeoutException e)
            {
                // Both catch blocks log the exception, queue the same alert on the main thread and
                // return false directly.
                canProceed = false;
                Crashes.TrackError(e);
                Device.BeginInvokeOnMainThread(async () => { await Shell.Current.DisplayAlert("Error", "Timed out waiting for a response. Please try again.", "Ok"); });
                return false;
            }
            catch (Exception e)
            {
                canProceed = false;
                Crashes.TrackError(e);
                Device.BeginInvokeOnMainThread(async () => { await Shell.Current.DisplayAlert("Error", "Timed out waiting for a response. Please try again.", "Ok"); });
                return false;
            }
            return canProceed;
        }



        /// <summary>
        /// Asks for confirmation, then navigates without animation to the absolute flight_selection
        /// route. A navigation failure is written to the console, reported to crash tracking and
        /// shown to the user.
        /// </summary>
        private async Task PromptNewSearch()
        {
            var confirm = await Shell.Current.DisplayAlert(string.Empty, "Return to flight search?", "Yes", "No");
            if (confirm)
            {
                try
                {
                    await Shell.Current.GoToAsync("//flight_selection", false);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Unable to navigate: " + e.Message);
                    Crashes.TrackError(e);
                    await Shell.Current.DisplayAlert("Error", "Unable to navigate: " + e.Message, "Ok");
                }
            }
        }

        /// <summary>
        /// Closes the side menu first if it is open, then pushes the email page carrying the
        /// current PNRData.
        /// </summary>
        private async Task ShowSendByEmailPage()
        {
            if (MenuIsOpen) ToggleMenu();
            await Shell.Current.Navigation.PushAsync(new PNRSendByEmailPage { PNRData = PNRData });
        }

        private void ToggleTransactionVisibility(Transaction transaction)
        {
            // Flips one transaction's line-item visibility. Unlike ExpandTransaction, it does not
            // update AllTransactionsExpanded.
            transaction.LineItemsOpen = !transaction.LineItemsOpen;
        }

        /// <summary>
        /// Flag for the expand-all control, kept in step by ExpandAllTransactions and
        /// ExpandTransaction. SetProperty raises the change notification.
        /// </summary>
        public bool AllTransactionsExpanded
        {
            get => _allTransactionsExpanded;
            set => SetProperty(ref _allTransactionsExpanded, value);
        }

        /// <summary>
        /// Acts as a toggle: if every ticket's details are open they all close, otherwise they all
        /// open. For example, two tickets with one open both become open. A null TicketDetails
        /// gives true with nothing to loop over, while an empty list makes All true, so the flag
        /// becomes false.
        /// </summary>
        private void ExpandAllTransactions()
        {
            var allSetting = true;

            if (TicketDetails?.All(td => td.TicketDetailsOpen) == true)
            {
                allSetting = false;
            }
            foreach (var ticket in TicketDetails ?? new List<PaxTicketDetails>())
                ticket.TicketDetailsOpen = allSetting;

            AllTransactionsExpanded = allSetting;
        }

        /// <summary>
        /// Returns a handler that flips one ticket and recomputes the shared flag, which becomes
        /// true exactly when the last closed ticket is opened.
        /// </summary>
        private Action<PaxTicketDetails> ExpandTransaction()
        {
            return (ticket) =>
            {
                ticket.TicketDetailsOpen = !ticket.TicketDetailsOpen;
                AllTransactionsExpanded = TicketDetails?.All(t => t.TicketDetailsOpen) == true;
            };
        }

        #endregion

        #region == METHODS ==

        /// <summary>
        /// Re-retrieves the current reservation, or, while a pending payment approval is being
        /// checked, queries the transaction status instead and returns. Every path past the
        /// Reserving guard ends in the finally block, which clears Popped, Reserving and
        /// IsRefreshing on the main thread.
        /// </summary>
        public async Task RefreshPNR(bool checkIfTicketed = false, PNRRefreshData refreshData = null)
        {
            if (Reserving) return;
            try
            {
                Reserving = true;

                // pop out seatmap if it's open, as refreshing the PNR does not carry across the XCUIElements, threw an error
                if (Shell.Current.Navigation.NavigationStack.LastOrDefault().GetType() != typeof(PNRDisplayPage))
                    while (Shell.Current.Navigation.NavigationStack.LastOrDefault()?.GetType() != typeof(PNRDisplayPage))
                    {
                        var page = Shell.Current.Navigation.NavigationStack.LastOrDefault();
                        Console.WriteLine("Popping " + Shell.Current.Navigation.NavigationStack?.LastOrDefault()?.Title + " from stack");
                        await Shell.Current.Navigation.PopAsync(false);
                    }

                // In approval-checking mode the refresh data supplies the gateway name, order id
                // and amount, with the amount defaulting to 0 when refreshData is null. No PNR
                // retrieval follows.
                if (CheckPendingPaymentApproval)
                {
                    await QueryTransactionStatusAsync(refreshData?.gatewayName, refreshData?.orderId, refreshData?.amount ?? 0, true);
                    return;
                }

                var pnrRQ = GetRQForRefresh();
                if (pnrRQ != null)
                {
                    RetrievePNRRS response = null;
                    try
                    {
                        response = await Task.Run(() =>
                        {
                            return App.Instance.AirAPIClient.RetrievePNR(pnrRQ);
                        });
                    }
                    catch (TimeoutException e)
                    {
                        // A timeout sets the application's timeout flag and leaves response null,
                        // so the error branch below is taken.
                        App.Instance.HasTimeOut = true;
                        Crashes.TrackError(e);
                        Console.WriteLine(e.Message);
                    }
                    // Results are applied only when Popped is false. If Popped is set, the
                    // retrieved data is discarded through the same error branch as a null
                    // response.
                    if (response?.PNRData != null && !Popped)
                    {
                        PNRData = response.PNRData;
                        await SetUpProperties(response.PNRData);
                        SetTitle();
                        SetActions();
                        if (checkIfTicketed)
                        {
                            // With checkIfTicketed, success means the refreshed status is
                            // Ticketed, and any other status reports a payment failure.
                            var paymentSuccessful = PNRData.PNRStatus == PNRStatusType.Ticketed;
                            if (!paymentSuccessful)
                                await Shell.Current.DisplayAlert("Payment failure", "Your payment attempt was not successful", "Ok");
                            else if (paymentSuccessful)
                                await Shell.Current.DisplayAlert("Success", "Your reservation has been successfully ticketed", "Ok");
                        }

                    }
                    else
                    {
                        ConsoleEx.Error("PNRData came back null");
                        await Shell.Current.DisplayAlert("Error", "Unable to retrieve PNR data. Please try again.", "Ok");
                        // After the error alert, the page on top of the stack is popped as well.
                        await Shell.Current.Navigation.PopAsync();
                    }
                }
            }
            catch (Exception e)
            {
                // Other exceptions set the application's error flag and are logged, with no alert
                // shown.
                App.Instance.Haserrors = true;
                Crashes.TrackError(e);
                Console.WriteLine(e.Message);
            }
            finally
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Popped = false;
                    Reserving = false;
                    IsRefreshing = false;
                });
            }
        }

        /// <summary>
        /// Builds the retrieval request from the screen's own fields: the last name acts as the
        /// authorization code and PNRInstance as the reference number.
        /// </summary>
        private RetrievePNRRQ GetRQForRefresh()
        {
            var rq = new RetrievePNRRQ().LoadBase();
            rq.PNRNumber = PNRNumber;
            rq.AuthorizationCode = PNRLastName;
            rq.PNRReferenceNumber = PNRInstance;

            return rq;
        }

        /// <summary>
        /// After closing the menu if it is open, the method returns without doing anything when
        /// traveller editing is hidden. Each passenger is copied into PassengerInfoListCopy before
        /// being switched into update mode, and only the first passenger shows flight reminders.
        /// </summary>
        private async Task OpenPassengerInfoEditPage()
        {
            if (MenuIsOpen) ToggleMenu();
            if (!ModifyTravellerInfoVisible) return;
            Reserving = true;
            SetupIDDocumentOptions();

            PassengerInfoListCopy = new List<PassengerDetailsModel>();
            foreach (var pax in PassengerInfoList)
            {
                var firstPassenger = PassengerInfoList.IndexOf(pax) == 0;
                pax.ShowFlightReminders = firstPassenger;
                PassengerInfoListCopy.Add(pax.Copy());
                pax.IsUpdateMode = true;
                pax.IsNationalCitizen = NationalCitizensOnly;
            }

            // The view model receives a new list holding the same passenger objects, so edits made
            // on the page apply to the objects in PassengerInfoList.
            var vm = new ItineraryViewModel(null, null, passengers: PassengerInfoList.ToList(), pnr: PNRData, nationalCitizensOnly: NationalCitizensOnly, isUpdate: true);
            await Shell.Current.Navigation.PushAsync(new PassengerInfoPage
            {
                UpdateMode = true,
                BindingContext = vm,
                ShowMenuIcon = false
            });
            Reserving = false;
        }

        /// <summary>
        /// Matches each ticket's passenger type case-insensitively to the first document type
        /// required for that type. The method returns false at the first passenger who fails, and
        /// true when all pass or there are no tickets.
        /// </summary>
        private bool CheckIfAllPaxHaveRequiredIDDocs()
        {
            foreach (var paxTicket in PNRData.PassengerTickets)
            {
                var requiredDocType =
                    PNRData?.PaxTravelDocsRequired?.FirstOrDefault(doc => doc.PaxType.ToString().Equals(paxTicket.PaxType, StringComparison.InvariantCultureIgnoreCase))
                        ?.DocTypesRequired.FirstOrDefault();
                // A passenger whose type has no required document passes, and the remaining
                // passengers are still checked.
                if (requiredDocType == null)
                    continue;
                // When a document type is required, a null document list fails immediately.
                if ((paxTicket.IDDocuments == null))
                    return false;
                // For a national ID requirement, any document list at all is enough, and the
                // next passenger is checked.
                if(requiredDocType == IDDocumentType.NationalID && paxTicket.IDDocuments != null)
                    continue;
                // Any required type other than NationalID needs a document of exactly that type.
                if (!paxTicket.IDDocuments.Any(doc => doc.DocumentType == requiredDocType))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The message carries the state before the toggle and the flag is flipped afterwards, so
        /// sending true is followed by MenuIsOpen becoming false.
        /// </summary>
        private void ToggleMenu()
        {
            MessagingCenter.Send(this, "ToggleMenu", MenuIsOpen);
            MenuIsOpen = !MenuIsOpen;
        }

        #endregion

    }
}
