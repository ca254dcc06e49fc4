/*
 * Runs a low-fare flight search from a FlightSearchModel and turns the response into one
 * ObservableSegments per journey leg in SearchResultsSegments, each holding date tabs, the flights
 * shown for the focused date and the flight the user picked. Choosing a fare on a leg adds its
 * flight group to Fares, reveals the next leg and updates the totals; clearing a fare reverses
 * that. Holding seats either re-prices the chosen dates when a date was changed by a fresh search,
 * then holds seats and opens the passenger page, or, for exchanges, holds and reserves at once and
 * raises ExchangedActionEvent. The Running flag is shared by commands, tab focusing and the API
 * calls to keep them from overlapping. LowFareSearch must finish before OnAppearing, fare
 * selection or holding seats, because it fills SearchResultsSegments, Currency, PromoCode and
 * FareSearchReference.
 */
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using System.Collections.Generic;
using CalmeRia.Utils;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;
using CalmeRia.Views;
using CalmeRia.Model;
using System.Linq;
using Melmelor.Air.API;
using AirClient.Utilities;
using System.ComponentModel;
using CalmeRia.Base;
using static CalmeRia.Utils.Extensions;
using System.Windows.Input;
using CalmeRia.Domain.FlightSegment;
using System.Collections.ObjectModel;
using System;
using CalmeRia.Converters;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// The view reaches most actions through the Commands dictionary by string key, and reads the
    /// rest of its state through bound properties and the change notifications raised here.
    /// </summary>
    internal class FlightSearchResultsViewModel : BaseViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Filled once, by SetupCommands at the end of the constructor; the view must use exactly
        /// these key strings.
        /// </summary>
        public Dictionary<string, ICommand> Commands { get; private set; }

        /// <summary>
        /// Passed as an int to LowFareSearchResultsParser, in both the first search and the
        /// per-date re-search.
        /// </summary>
        internal const uint MAX_FLEX_DATES = 5;
        /// <summary>
        /// Format for the placeholder date tabs and the terms request; it has no time zone and no
        /// fractional seconds.
        /// </summary>
        private const string DATE_FORMAT = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// Invoked directly with Invoke after a successful exchange reservation, so a subscriber
        /// must be attached first; if none is, the NullReferenceException is caught in
        /// HoldSeatsAndContinue and shown as the generic navigation error.
        /// </summary>
        public EventHandler ExchangedActionEvent;

        /// <summary>
        /// Only copies search input and prepares empty collections; no request is sent until
        /// LowFareSearch is awaited.
        /// </summary>
        public FlightSearchResultsViewModel(FlightSearchModel flightSearchData)
        {
            // Both exchange display flags follow IsExchange and are not changed again in this
            // class.
            ShowExchangeFee = flightSearchData.IsExchange;
            ShowFareDifference = flightSearchData.IsExchange;
            FlightSearchData = flightSearchData;
            SearchResultsSegments = new ObservableCollection<ObservableSegments>();
            OriginLabel = FlightSearchData.OriginCode; DestinationLabel = FlightSearchData.DestinationCode;
            var tripType = flightSearchData.TripType;
            // Any trip type that is neither Oneway nor Roundtrip is labelled "Multi City".
            this.TripType = tripType.Equals(TermsAndConditionsTripTypes.Oneway) ? "One Way" : tripType.Equals(TermsAndConditionsTripTypes.Roundtrip) ? "Round Trip" : "Multi City";
            Fares = new ObservableCollection<FlightSegmentGroup>();
            _lowFareSearchHelper = new LowfareSearchHelper(App.Instance.AirAPIClient);
            // FoundFlights starts true and only LowFareSearch sets it false, so it means nothing
            // before the search has run.
            FoundFlights = true; this.NumberOfAdults = flightSearchData.Adults;
            this.NumberOfChildren = flightSearchData.Children;
            this.NumberOfInfants = flightSearchData.Infants;
            // Built last; the command lambdas read fields such as Running and TAndCButtonEnabled
            // when they run, not when they are built.
            SetupCommands();
        }
        /// <summary>
        /// Computed, so SetFare and ClearFare raise its change notification by hand. It is false
        /// for every exchange and true otherwise until each leg has a fare.
        /// </summary>
        public bool ShowBannerMessage => !ShowExchangeFee && !AllFaresSet;

        private bool _tandcSwitchChecked;
        /// <summary>
        /// This switch, not TermsAndConditionsAccepted, is what CheckTermsAndConditionsChecked
        /// tests before seats are held.
        /// </summary>
        public bool TandCSwitchChecked
        {
            get => _tandcSwitchChecked;
            set
            {
                SetProperty(ref _tandcSwitchChecked, value);
            }
        }

        /// <summary>
        /// Backing field of Running; it gates FocusTab and the CanExecute predicates of the date
        /// and hold commands.
        /// </summary>
        private bool _running = false;
        /// <summary>
        /// A plain property with no change notification, so the view should read it after
        /// LowFareSearch has completed.
        /// </summary>
        public bool FoundFlights { get; set; }
        /// <summary>
        /// Set only when the search response carries error code "320"; FoundFlights is cleared at
        /// the same time.
        /// </summary>
        public bool PromoCodeInvalid { get; set; }

        private string _origin;
        public string OriginLabel
        {
            get => _origin;
            set
            {
                if (_origin != value)
                    SetProperty(ref _origin, value);
            }
        }
        private string _destination;

        public string DestinationLabel
        {
            get => _destination;
            set
            {
                SetProperty(ref _destination, value);
            }
        }

        private string _tripType;
        public string TripType
        {
            get => _tripType;
            set
            {
                SetProperty(ref _tripType, value);
            }
        }

        /// <summary>
        /// One entry per leg, in the order LowFareSearch adds them. Each entry lists OptionsModel
        /// date tabs and also carries Segment (the flights shown), SelectedSegment, ShowFares and
        /// IsVisible.
        /// </summary>
        public ObservableCollection<ObservableSegments> SearchResultsSegments { get; set; }


        /// <summary>
        /// Turned off while the terms page is being pushed so that a second tap cannot push another
        /// copy.
        /// </summary>
        private bool _tAndCButtonEnabled = true;

        public bool TAndCButtonEnabled
        {
            get => _tAndCButtonEnabled;
            set => SetProperty(ref _tAndCButtonEnabled, value);
        }

        public FlightSearchModel FlightSearchData { get; set; }
        /// <summary>
        /// Raised by SetFare once no leg still shows its fare list.
        /// </summary>
        public EventHandler AllFaresSelectedEvent { get; set; }

        public bool Running
        {
            get
            {
                return _running;
            }
            set
            {
                if (_running != value)
                    SetProperty(ref _running, value);
            }
        }

        /// <summary>
        /// A new Command is created on every read of this property.
        /// </summary>
        public ICommand BackButtonCommand => new Command(async () => await Shell.Current.Navigation.PopAsync());

        /// <summary>
        /// Added to the sum in TotalFare.
        /// </summary>
        public decimal ExchangeFee { get; set; }

        private void SetupCommands()
        {
            // The FareSelectedCommand predicate disables sold-out and not-available fares; SetFare
            // repeats the same check because Execute can be called without CanExecute.
            Commands = new Dictionary<string, ICommand>
            {
                { "NewSearch", new Command(async () => await Shell.Current.Navigation.PopToRootAsync()) },
                { "DateFocusCommand", new Command<OptionsModel>(async (option) => await FocusTab(option).ConfigureAwait(false), (options) => !Running) },
                { "FareSelectedCommand", new Command<FareDetailsResultModel>(SetFare(), (fare) => fare.ReservationStatusCode != FlightReservationStatusCode.SOLDOUT && fare.ReservationStatusCode != FlightReservationStatusCode.NOT_AVAILABLE)},
                { "ChangeFareCommand", new Command<Flight>(ClearFare()) },
                { "TandCCommand", new Command(async () => await ShowTermsAndConditions(), () => TAndCButtonEnabled) },
                { "HoldSeats", new Command(async () => { if (CheckCanHoldSeats()) await HoldSeatsAndContinue(); }, () => !Running) },
                { "OnAppearing", new Command(async () => await OnAppearingCommand()) },
                { "GetOptionsOnDate", new Command<OptionsModel>(async (OptionsModel option) => await GetOptionsOnDate(option), (option) => !Running) },
                { "FareInfoTapped", new Command<FareDetailsResultModel>(async (FareDetailsResultModel fare) => await FareInfoTapped(fare)) },
            };
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so a bad date order shows only the date alert and
        /// the terms alert appears only once the dates pass.
        /// </summary>
        private bool CheckCanHoldSeats()
        {
            // This runs when the HoldSeats command executes, so the two checks show their alerts
            // only on tap.
            return CheckFlightDatesAreOkay() && CheckTermsAndConditionsChecked() && !Running;
        }
        /// <summary>
        /// Loads the flight list of every leg when the page appears. A leg with more than one tab
        /// loads index 1, because LowFareSearch may put an earlier-day placeholder at index 0; for
        /// example tabs [previous day, searched day] load the searched day. Legs after the first
        /// load before leg 0.
        /// </summary>
        private async Task OnAppearingCommand()
        {
            // Nothing has been parsed yet, for example before LowFareSearch finishes or when it
            // found nothing.
            if (SearchResultsSegments.Count == 0)
                return;
            if (SearchResultsSegments.Count > 1)
            {
                for (int i = 1; i < SearchResultsSegments.Count; i++)
                {
                    int returnindex = SearchResultsSegments[i]?.Count > 1 ? 1 : 0;

                    // Task.Run with an async delegate returns a task that ends when
                    // LoadTabFlightOptions ends, so the legs load one after another, not in
                    // parallel.
                    await Task.Run(() => LoadTabFlightOptions(SearchResultsSegments[i][returnindex]));
                }
            }

            int index = SearchResultsSegments[0]?.Count > 1 ? 1 : 0;
            await Task.Run(() => LoadTabFlightOptions(SearchResultsSegments[0][index]));
        }

        /// <summary>
        /// Re-searches for the date of one tab, parses only that tab's segment block, and puts the
        /// first parsed option where the tapped option was. It then sets the leg's flight list and
        /// focuses the new tab. Errors are logged and tracked but not shown or rethrown.
        /// </summary>
        private async Task GetOptionsOnDate(OptionsModel option)
        {
            try
            {
                FlightSearchModel info = GetFlightSearchModelFromOptionsModel(option, FlightSearchData.IsOnlyNationalCitizen);
                // The request keeps every other leg's date and the original passengers and promo
                // code, as built by GetFlightSearchModelFromOptionsModel.
                var response = await _lowFareSearchHelper.SearchFaresAsync(info);

                LowFareSearchResultsParser helper = new LowFareSearchResultsParser(info, Currency, (int)MAX_FLEX_DATES);

                Task<ObservableSegments> resultTask = helper.ParseRequestToObservableSegmentAsync(response.OriginDestinationOptions, (int)option.SegmentBlock, option.OriginCode, option.DepartureDateFound, "Test", false);

                var result = await resultTask.ConfigureAwait(false);

                // Assumes block N sits at list index N - 1, which matches the order LowFareSearch
                // adds blocks 1 and 2. For example, a return-tab option (block 2) maps to index 1.
                int segmentIndex = (int)option.SegmentBlock - 1;
                int optionIndex = SearchResultsSegments[segmentIndex].IndexOf(option);

                // The collection is bound to the UI, so it is changed on the main thread. Running
                // is cleared just before FocusTab, because FocusTab does nothing while Running is
                // true.
                Device.BeginInvokeOnMainThread(() =>
                {
                    SearchResultsSegments[segmentIndex][optionIndex] = result.FirstOrDefault();
                    SearchResultsSegments[segmentIndex].Segment = result.Segment;
                    OnPropertyChanged(nameof(SearchResultsSegments));
                    Running = false;
                    FocusTab(SearchResultsSegments[segmentIndex][optionIndex]).Wait();
                });
            }
            catch (Exception e)
            {

                Console.WriteLine("Error getting options on selected date: " + e.Message);
                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// Builds a search request for a re-searched date. Every leg appears in
        /// MultiTripOriginDestinations, taken from its first tab and ordered by that tab's date.
        /// For a round trip A to B, a return-tab option (block 2, origin B) keeps OnDate and origin
        /// A, replaces ReturnDate with the tapped date and sets DestinationCode to B.
        /// DateTime.Parse throws on an unreadable date, and that exception ends in
        /// GetOptionsOnDate's catch.
        /// </summary>
        private FlightSearchModel GetFlightSearchModelFromOptionsModel(OptionsModel option, bool isOnlyNationalCitizen = false)
        {
            // get array of itineraries in each seg
            List<FlightSearchOriginDestinationInformation> multiTripOriginDestinations = SearchResultsSegments
                .OrderBy(fss =>
                    DateTime.Parse(fss.FirstOrDefault().DepartureDateFound)
                )
                .Select(x => new FlightSearchOriginDestinationInformation
                {
                    OriginCode = x.FirstOrDefault().OriginCode,
                    DestinationCode = x.FirstOrDefault().DestinationCode,
                    DepartureDateTime = x.FirstOrDefault().DepartureDateTime,
                    SegmentBlock = x.FirstOrDefault().SegmentBlock,
                })
                .ToList();

            FlightSearchModel info = new FlightSearchModel
            {
                OnDate = option.SegmentBlock == 1 ? option.DepartureDateFound : FlightSearchData.OnDate,
                ReturnDate = option.SegmentBlock == 2 ? option.DepartureDateFound : FlightSearchData.ReturnDate,
                OriginCode = option.SegmentBlock == 1 ? option.OriginCode : FlightSearchData.OriginCode,
                DestinationCode = option.SegmentBlock == 2 ? option.OriginCode : FlightSearchData.DestinationCode,
                Adults = NumberOfAdults,
                Children = NumberOfChildren,
                MultiTripOriginDestinations = multiTripOriginDestinations,
                Infants = NumberOfInfants,
                PromoCode = FlightSearchData.PromoCode,
                TripType = FlightSearchData.TripType,
                IsOnlyNationalCitizen = isOnlyNationalCitizen
            };
            return info;
        }

        /// <summary>
        /// Copied from FlightSearchData in the constructor and again in LowFareSearch. Every
        /// rebuilt request and every selected flight group takes its passenger counts from these.
        /// </summary>
        private int NumberOfAdults { get; set; } = 0;
        private int NumberOfChildren { get; set; } = 0;
        private int NumberOfInfants { get; set; } = 0;

        /// <summary>
        /// Walks the legs in list order and fails when one leg departs before the previous leg
        /// arrives. For example, if leg 1 arrives at 14:00 and leg 2 leaves at 13:00 on the same
        /// day, the check fails and the alert is shown. The first leg is compared with
        /// DateTime.MinValue, so it always passes. Each leg needs a SelectedSegment, and times that
        /// cannot be parsed count as the current time.
        /// </summary>
        private bool CheckFlightDatesAreOkay()
        {
            bool ok = true;
            DateTime lastSegmentArrival = DateTime.MinValue;

            foreach (var segment in SearchResultsSegments)
            {
                DateTime arrival = DateTime.TryParse(segment.SelectedSegment.ArrivalTime, out arrival) ? arrival : DateTime.Now;
                DateTime departure = DateTime.TryParse(segment.SelectedSegment.DepartureTime, out departure) ? departure : DateTime.Now;

                if (lastSegmentArrival > departure)
                {
                    ok = false;
                    break;
                }

                lastSegmentArrival = arrival;
            }
            if (!ok)
                Shell.Current.DisplayAlert("Error", "You have selected at least one departure date that departs before previous segment's arrival. Please select a flight on a later date.", "Ok");

            return ok;
        }

        private bool CheckTermsAndConditionsChecked()
        {
            if (!TandCSwitchChecked)
            {
                Shell.Current.DisplayAlert("Error", "You must accept the Terms and Conditions before continuing", "Ok");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Running stays true for the whole operation and is reset in finally on every path,
        /// including exceptions. Any exception, from the exchange path too, ends in the generic
        /// "Error navigating to next page" alert.
        /// </summary>
        private async Task HoldSeatsAndContinue()
        {
            try
            {
                Running = true;
                LowFareSearchRS response = null;

                if (FlightSearchData?.IsExchange ?? false)
                {
                    await HoldSeatsExchange();
                }
                else
                {
                    // Runs only for non-flexible searches after the user changed a date with a
                    // fresh search. It searches again with the selected dates so that the
                    // itinerary below uses the FareSearchReference of that one response and
                    // re-priced fares.
                    if (!FlightSearchData.IsFlexible && ThereWasANewSearch)
                    {
                        var segmentOne = SearchResultsSegments[0]?.SelectedSegment;
                        var departureDate = segmentOne?.DepartureDate;

                        FlightSegmentGroup segmentTwo = null;
                        // The second leg's departure date becomes ReturnDate, and its origin
                        // becomes the destination code further down.
                        if (SearchResultsSegments.Count > 1) segmentTwo = SearchResultsSegments[1]?.SelectedSegment;
                        var returnDate = segmentTwo?.DepartureDate;
                        var fsm = new FlightSearchModel
                        {
                            OnDate = departureDate,
                            ReturnDate = returnDate,
                            OriginCode = segmentOne?.Origin,
                            MultiTripOriginDestinations = FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.MultiCity) ?
                                 SearchResultsSegments
                                 .Select(seg => new FlightSearchOriginDestinationInformation
                                 {
                                     OriginCode = seg.SelectedSegment.Origin,
                                     DestinationCode = seg.SelectedSegment.Destination,
                                     DepartureDateTime = DateTime.Parse(seg.SelectedSegment.DepartureDate).ToString("yyyy-MM-dd'T'HH':'mm':'ss"),
                                     SegmentBlock = (uint)seg.SelectedSegment.SegmentBlock
                                 }).ToList()
                                 : null,
                            DestinationCode = segmentTwo?.Origin ?? FlightSearchData.DestinationCode,
                            Adults = NumberOfAdults,
                            Children = NumberOfChildren,
                            Infants = NumberOfInfants,
                            PromoCode = FlightSearchData.PromoCode,
                            TripType = FlightSearchData.TripType,
                            IsOnlyNationalCitizen = FlightSearchData.IsOnlyNationalCitizen
                        };
                        response = await _lowFareSearchHelper.SearchFaresAsync(fsm);

                        // Finds the same flights in the new response by date, origin, flight
                        // numbers and departure time. It then takes fares of the same fare family
                        // and uses the first one, keeping the old ConnectingFares. If no flight
                        // set matches, a null set is used and the exception ends in this method's
                        // catch.
                        var fsss = GetFlightSegmentSet(segmentOne, departureDate, response);
                        var fares = GetFaresFromSegmentSet(SearchResultsSegments[0].SelectedSegment.SelectedFare, fsss);
                        FareDetailsResultModel segmentOneFare = new FareDetailsResultModel(fares.FirstOrDefault(), Currency, 1.000M, 0, false)
                        {
                            ConnectingFares = SearchResultsSegments[0].SelectedSegment.SelectedFare.ConnectingFares
                        };
                        SearchResultsSegments[0].SelectedSegment.SelectedFare = segmentOneFare;
                        // Fares is rebuilt from the re-priced legs, and only leg 1 and, for round
                        // trips, leg 2 are added back.
                        Fares.Clear();
                        Fares.Add(SearchResultsSegments[0].SelectedSegment);
                        List<FareDetails> faresTwo = null;
                        if (FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.Roundtrip))
                        {
                            var fss = GetFlightSegmentSet(segmentTwo, returnDate, response);
                            faresTwo = GetFaresFromSegmentSet(segmentTwo.SelectedFare, fss);
                            FareDetailsResultModel segmentTwoFare = new FareDetailsResultModel(faresTwo.FirstOrDefault(), Currency, 2.000M, 0, false)
                            {
                                ConnectingFares = segmentTwo.SelectedFare.ConnectingFares
                            };
                            SearchResultsSegments[1].SelectedSegment.SelectedFare = segmentTwoFare;
                            Fares.Add(SearchResultsSegments[1].SelectedSegment);

                        }
                        // Both totals read SelectedFare, which was just replaced, so the view has
                        // to be told.
                        OnPropertyChanged(nameof(TotalFare));
                        OnPropertyChanged(nameof(TotalOriginalFare));
                    }
                    // Counts go in the order adults, children, infants.
                    var passengerCount = new List<int>() {
                        NumberOfAdults, NumberOfChildren, NumberOfInfants };

                    // Uses the new search's reference when one ran, otherwise the reference stored
                    // by LowFareSearch. PromoCode is the value LowFareSearch copied.
                    var itinerary = new ItineraryModel(Fares.ToList(), passengerCount.ToArray(), response?.FareSearchReference ?? FareSearchReference, PromoCode, FlightSearchData.IsOnlyNationalCitizen);
                    ItineraryViewModel itineraryViewModelModel = new ItineraryViewModel(itinerary, SearchResultsSegments.Select(o => o.SelectedSegment).ToList());
                    {
                        // HoldSeats is a blocking call, so it runs on the thread pool. It returns
                        // null after any exception, and null falls into the failure branch.
                        HoldSeatsRS holdSeatsRS = await Task.Run(() => HoldSeats(itinerary));

                        // A waitlisted hold counts as success, matching the WaitListIsOK seat type
                        // requested in PrepareHoldSeatsRQ.
                        if (holdSeatsRS?.HoldStatus == HoldSeatsStatusValues.SeatsHeldOK || holdSeatsRS?.HoldStatus == HoldSeatsStatusValues.SeatsHeldWaitlistOK)
                        {
                            ConsoleEx.Info("Hold Seats Success");

                            foreach (PassengerDetailsModel pax in itineraryViewModelModel.PassengerInfoList)
                            {
                                pax.IsInternationalPassenger = holdSeatsRS?.IsInternationalItinerary ?? false;
                                // Picks the document list whose PaxType text equals the
                                // passenger's PaxType, ignoring case; if no entry matches, the
                                // list is null.
                                pax.RequiredDocumentsList = holdSeatsRS?.PaxTravelDocsRequired?
                                    .Where(doc => doc.PaxType.ToString().Equals(pax.PaxType, StringComparison.InvariantCultureIgnoreCase))
                                    .FirstOrDefault()?
                                    .DocTypesRequired.ToList();
                            }
                            itineraryViewModelModel.HoldSeatsResponse = holdSeatsRS;

                            var passengerInfoPage = new PassengerInfoPage()
                            {
                                BindingContext = itineraryViewModelModel,
                                UpdateMode = false
                            };
                            // With ConfigureAwait(false), the finally that clears Running may run
                            // off the main thread.
                            await Shell.Current.Navigation.PushAsync(passengerInfoPage).ConfigureAwait(false);
                        }
                        else
                        {
                            ConsoleEx.Error("Hold Seats Failed");
                            await Shell.Current.DisplayAlert("Error", "Error holding seats. Please try again", "Ok"); ;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
                Crashes.TrackError(e);
                await Shell.Current.DisplayAlert("Error", "Error navigating to next page", "Ok");
            }
            finally
            {
                Running = false;
            }
        }

        /// <summary>
        /// For exchanges, the seats are held and then reserved straight away
        /// </summary>
        private async Task HoldSeatsExchange()
        {
            var fares = SearchResultsSegments?.Select(segment => segment.SelectedSegment)?.Select(segment => segment.SelectedFare)?.SelectAll(fare => fare.ConnectingFares)?.ToList();

            var holdSeatsRQ = new HoldSeatsRQ
            {
                PromoCode = FlightSearchData.PromoCode,
                RequestedSeatsType = ReservationType.Normal,
                FareSearchReference = SearchResults.FareSearchReference,
                FareReferenceCodes = fares.Select(fare => fare.FareReferenceCode).ToArray()
            }.LoadBase();

            HoldSeatsRS holdSeatsRS = await Task.Run(() => App.Instance.AirAPIClient.HoldSeats(holdSeatsRQ));

            if (holdSeatsRS.HoldStatus == HoldSeatsStatusValues.SeatsHeldOK)
            {
                var reserveSeatsRQ = new ReserveSeatsRQ
                {
                    HeldSeatsReference = holdSeatsRS.HeldSeatsReference,
                    ReturnFullPNRDetails = true
                }.LoadBase();

                ReserveSeatsRS reserveSeatsRS = await Task.Run(() => App.Instance.AirAPIClient.ReserveSeats(reserveSeatsRQ));
                if (reserveSeatsRS.PNRData != null)
                {
                    this.ExchangedActionEvent.Invoke(this, new ExchangedEventArgs() { PNRData = reserveSeatsRS.PNRData });
                }
            }
        }

        /// <summary>
        /// Narrows the response in four steps: options found on the departure day, then flight sets
        /// whose first flight leaves the leg's origin that day, then sets whose flight numbers
        /// equal the selected group's in the same order and count, then the same first departure
        /// time of day. It returns null when nothing survives.
        /// </summary>
        private static FlightSegmentSet GetFlightSegmentSet(FlightSegmentGroup originSegment, string departureDate, LowFareSearchRS lowFareSearchResponse)
        {
            return lowFareSearchResponse.OriginDestinationOptions
                                .Where(odo => DateTime.Parse(odo.DepartureDateFound).Date == DateTime.Parse(departureDate).Date)
                                .SelectAll(odo => odo.FlightSegmentSets)
                                .Where(fss => fss.PricedFlightSegmentGroups.FirstOrDefault().FlightSegments.FirstOrDefault().OriginCode == originSegment?.Origin && DateTime.Parse(fss.PricedFlightSegmentGroups.FirstOrDefault().FlightSegments.FirstOrDefault().DepartureDateTime).Date == DateTime.Parse(departureDate).Date)
                                .Where(fss => fss.PricedFlightSegmentGroups.SelectAll(pfsg => pfsg.FlightSegments).Select(fs => fs.FlightNumber).ToArray().SequenceEqual(originSegment.FlightNumbersCollection))
                                .Where(fss => DateTime.Parse(fss.PricedFlightSegmentGroups.FirstOrDefault().FlightSegments.First().DepartureDateTime).TimeOfDay == DateTime.Parse(originSegment?.DepartureTime).TimeOfDay)
                                .FirstOrDefault();
        }

        /// <summary>
        /// Keeps only fares of the previously chosen family code, so re-pricing stays in the same
        /// fare family. An empty result makes FirstOrDefault give null to the caller.
        /// </summary>
        private List<FareDetails> GetFaresFromSegmentSet(FareDetailsResultModel segmentFare, FlightSegmentSet flightSegmentSet)
        {
            return flightSegmentSet.PricedFlightSegmentGroups
                                  .SelectAll(pfsg => pfsg.FaresAvailable)
                                  .Where(fa => fa.FamilyCode == segmentFare.FamilyCode).ToList();
        }

        /// <summary>
        /// A blocking hold request wrapped in step tracking. A timeout sets App.HasTimeOut and any
        /// other exception is tracked with the tracker's properties. Both return null, and the
        /// tracker is sent only on success.
        /// </summary>
        private HoldSeatsRS HoldSeats(ItineraryModel itinerary)
        {
            StepTracker tracker = new StepTracker("Building\u00A0\"holdSeats\"\u00A0Request");
            var holdSeatsRQ = PrepareHoldSeatsRQ(itinerary);
            try
            {
                tracker.AddStep("Sending\u00A0\"holdSeats\"\u00A0Request");
                var response = App.Instance.AirAPIClient.HoldSeats(holdSeatsRQ);
                tracker.AddStep("Finished\u00A0\"holdSeats\"\u00A0Request");
                tracker.AddInfo("Response\u00A0Character\u00A0Count", response?.CharacterCount().ToString());
                if (response?.PaxTravelDocsRequired?.Any() ?? false)
                {
                    var temp = response.PaxTravelDocsRequired.FirstOrDefault().DocTypesRequired.ToList();
                }
                tracker.AddStep("Built\u00A0\"holdSeats\"\u00A0List");
                tracker.Send("holdSeats API Request");
                return response;
            }
            catch (System.TimeoutException ex)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                Console.WriteLine("Error: " + ex.StackTrace);
                Crashes.TrackError(ex, tracker?.Properties);
                return null;
            }
        }

        /// <summary>
        /// Requests a plain hold (IsSublo and IsEvenExchange both false) that accepts waitlisting.
        /// Each leg's fare references, including connecting fares, are listed in the itinerary's
        /// leg order.
        /// </summary>
        private HoldSeatsRQ PrepareHoldSeatsRQ(ItineraryModel itinerary)
        {
            var holdTask = new HoldSeatsRQ
            {
                IsSublo = false,
                IsEvenExchange = false,
                PromoCode = itinerary.PromoCode,
                RequestedSeatsType = ReservationType.WaitListIsOK,
                FareSearchReference = itinerary.FareSearchReference,
                FareReferenceCodes = itinerary.SelectedSegments
                    .Select(seg => seg.SelectedFare)
                    .SelectAll(fare => fare.ConnectingFares)
                    .Select(fare => fare.FareReferenceCode)
                    .ToArray()
            }.LoadBase();
            return holdTask;
        }

        /// <summary>
        /// The setter raises the notification on every assignment, even when the value has not
        /// changed.
        /// </summary>
        public LowFareSearchRS SearchResults
        {
            get => _searchResults;
            set
            {
                _searchResults = value;
                OnPropertyChanged(nameof(SearchResults));
            }
        }

        public ObservableCollection<FlightSegmentGroup> Fares { get; set; }

        /// <summary>
        /// True only when every leg has a fare and there is at least one leg. For example, a round
        /// trip with one fare picked gives 1 != 2, so it is false.
        /// </summary>
        public bool AllFaresSet => Fares.Count == SearchResultsSegments.Count  && Fares.Count > 0;

        /// <summary>
        /// The sum of the selected fares plus ExchangeFee, formatted with "n" and the currency's
        /// precision. With precision 2, a sum of 1234.5 shows as 1,234.50 under a culture that
        /// groups with commas. An empty Fares list shows only ExchangeFee.
        /// </summary>
        public string TotalFare
        {
            get
            {
                decimal rawtotal = Fares.Sum(fare => fare.SelectedFare.TotalFare) + ExchangeFee;
                return rawtotal.ToString("n" + Extensions.GetPrecision(Currency));
            }
        }
        /// <summary>
        /// Uses OriginalFareTotal and ExchangeCredit in place of TotalFare and ExchangeFee, with
        /// the same formatting.
        /// </summary>
        public string TotalOriginalFare
        {
            get
            {
                decimal rawtotal = Fares.Sum(fare => fare.SelectedFare.OriginalFareTotal) + ExchangeCredit;
                return rawtotal.ToString("n" + Extensions.GetPrecision(Currency));
            }
        }
        public bool ShowExchangeFee { get; set; }
        public bool ShowFareDifference { get; set; }

        public decimal ExchangeCredit { get; set; }

        private CalmeRia.Utils.LowfareSearchHelper _lowFareSearchHelper;
        /// <summary>
        /// Set only in LoadTabFlightOptions after the user confirms a new search; nothing here sets
        /// it back to false.
        /// </summary>
        private bool ThereWasANewSearch = false;

        private bool _isOneWay = false;
        /// <summary>
        /// Set by LowFareSearch. Any trip that is not one-way is sent as Roundtrip in the terms
        /// request.
        /// </summary>
        public bool IsOneWay
        {
            get => _isOneWay;
            set
            {
                if (_isOneWay != value)
                {
                    _isOneWay = value;
                    OnPropertyChanged(nameof(IsOneWay));
                }
            }
        }

        private bool _isRoundTrip = false;
        public bool IsRoundTrip
        {
            get => _isRoundTrip;
            set
            {
                if (_isRoundTrip != value)
                {
                    _isRoundTrip = value;
                    OnPropertyChanged(nameof(IsRoundTrip));
                }
            }
        }

        private bool _isMultiTrip = false;
        public bool IsMultiTrip
        {
            get => _isMultiTrip;
            set
            {
                if (_isMultiTrip != value)
                {
                    _isMultiTrip = value;
                    OnPropertyChanged(nameof(IsMultiTrip));
                }
            }
        }

        private LowFareSearchRS _searchResults;

        private bool _termsAndConditionsAccepted;
        public bool TermsAndConditionsAccepted
        {
            get => _termsAndConditionsAccepted;
            set
            {
                if (_termsAndConditionsAccepted != value)
                {
                    _termsAndConditionsAccepted = value;
                    OnPropertyChanged(nameof(TermsAndConditionsAccepted));
                }
            }
        }

        /// <summary>
        /// Copied from FlightSearchData by LowFareSearch and passed into the ItineraryModel.
        /// </summary>
        private string PromoCode { get; set; }
        /// <summary>
        /// Stored only when LowFareSearch succeeds; it is the fallback reference when no re-search
        /// happened.
        /// </summary>
        private string FareSearchReference { get; set; }
        private string _currency;
        /// <summary>
        /// Holds the display symbol from CurrencyCodeToSymbolConverter, not the raw code. Each
        /// change also pushes that value's precision to the App so other screens can format
        /// amounts.
        /// </summary>
        public string Currency
        {
            get => _currency;
            set
            {
                if (_currency != value)
                {
                    _currency = value;
                    OnPropertyChanged(nameof(Currency));
                    ((App)Application.Current).CurrentCurrencyPrecision = _currency.GetPrecision();
                }
            }
        }

        /// <summary>
        /// The main search. It resets the results, copies the trip flags and passenger counts, and
        /// sends the request. It then decides whether flights were found and, if so, parses one
        /// ObservableSegments per leg, adding placeholder date tabs where needed. Exceptions are
        /// tracked with the search parameters and rethrown, so the caller must handle them.
        /// </summary>
        public async Task LowFareSearch()
        {
            StepTracker tracker = new StepTracker("Building\u00A0\"LowFareSearch\"\u00A0Request");
            try
            {
                // Clears earlier results, so bindings see an empty response while the request is
                // in flight.
                SearchResults = new LowFareSearchRS();
                PromoCode = FlightSearchData.PromoCode;
                IsOneWay = FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.Oneway);
                IsRoundTrip = FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.Roundtrip);
                IsMultiTrip = FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.MultiCity);
                NumberOfAdults = FlightSearchData.Adults;
                NumberOfChildren = FlightSearchData.Children;
                NumberOfInfants = FlightSearchData.Infants;
                var tripType = FlightSearchData.TripType;

                tracker.AddStep("Sending\u00A0\"LowFareSearch\"\u00A0Request");
                SearchResults = await _lowFareSearchHelper.SearchFaresAsync(FlightSearchData);
                tracker.AddStep("Finished\u00A0\"LowFareSearch\"\u00A0Request");
                tracker.AddInfo("Response\u00A0Character\u00A0Count", SearchResults?.CharacterCount().ToString());


                // A requested multi-city leg with no option in the response clears FoundFlights,
                // but parsing below still goes ahead if the other checks pass.
                if (FlightSearchData.TripType == TermsAndConditionsTripTypes.MultiCity)
                {
                    foreach (var od in FlightSearchData.MultiTripOriginDestinations)
                        if (!SearchResults.OriginDestinationOptions.Any(odo => odo.SegmentBlock == od.SegmentBlock))
                            FoundFlights = false;
                }

                // The number of segment-block groups the response must have: 1 for one-way, 2 for
                // round trip, otherwise one per multi-city leg. For example, a round trip whose
                // options are all block 1 gives one group, not two, so FoundFlights is set false.
                var numberOfFilters = FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.Oneway) ? 1 : FlightSearchData.TripType.Equals(TermsAndConditionsTripTypes.Roundtrip) ? 2 : FlightSearchData.MultiTripOriginDestinations.Count();
                var predicatedResults = SearchResults.OriginDestinationOptions?.GroupBy(odo => odo.SegmentBlock);
                if (SearchResults?.Errors?.Errors?.Any(e => e.Code.Equals("320")) ?? false)
                {
                    PromoCodeInvalid = true;
                    FoundFlights = false;
                }
                else if ((SearchResults.OriginDestinationOptions?.Count() ?? 0) == 0 || predicatedResults.Count() != numberOfFilters)
                {
                    FoundFlights = false;
                }
                else
                {
                    FareSearchReference = SearchResults.FareSearchReference;
                    // Currency gets the symbol for display, while the parser below gets the raw
                    // currency code from the response.
                    Currency = (string)new CurrencyCodeToSymbolConverter().Convert(SearchResults.Currency, typeof(string), null, null);

                    //where we split the two block segments
                    LowFareSearchResultsParser helper = new LowFareSearchResultsParser(FlightSearchData, SearchResults.Currency, (int)MAX_FLEX_DATES);
                    List<Task<ObservableSegments>> segments = new List<Task<ObservableSegments>>();

                    // Block 1 uses OnDate, and round trips add block 2 with ReturnDate. WhenAll
                    // returns the results in the order of the task list, so the departure leg
                    // always comes first.
                    Task<ObservableSegments> departure = helper.ParseRequestToObservableSegmentAsync(SearchResults.OriginDestinationOptions, 1, FlightSearchData.OriginCode, FlightSearchData.OnDate, "DEPARTURE");
                    segments.Add(departure);
                    if (tripType.Equals(TermsAndConditionsTripTypes.Roundtrip))
                    {
                        Task<ObservableSegments> retrn = helper.ParseRequestToObservableSegmentAsync(SearchResults.OriginDestinationOptions, 2, FlightSearchData.DestinationCode, FlightSearchData.ReturnDate, "RETURN");
                        segments.Add(retrn);
                    }

                    var result = await Task.WhenAll(segments);
                    var resultList = result.ToList();

                    // Block number given to any placeholder tab inserted for the current leg.
                    int count = 1;
                    foreach (ObservableSegments obs in resultList)
                    {
                        // A leg with exactly two date tabs whose first date differs from OnDate
                        // gets a placeholder for the day before that first date. For example, tabs
                        // found for D+1 and D+2 after a search on D gain a D tab in front. The
                        // placeholder has an empty but non-null FlightSegments list, so focusing
                        // it loads an empty list instead of starting a new search.
                        if (obs.Count == 2)
                        {
                            DateTime.TryParse(obs.FirstOrDefault().DepartureDateFound, out DateTime actualFoundDepartureDate);

                            if (actualFoundDepartureDate != DateTime.Parse(FlightSearchData.OnDate))
                            {
                                obs.Insert(0, new OptionsModel()
                                {
                                    DepartureDateFound = actualFoundDepartureDate.AddDays(-1).ToString(DATE_FORMAT),
                                    DepartureDateTime = actualFoundDepartureDate.AddDays(-1).ToString(DATE_FORMAT),
                                    OriginCode = obs.FirstOrDefault().OriginCode,
                                    DestinationCode = obs.FirstOrDefault().DestinationCode,
                                    SegmentBlock = (uint)count,
                                    Segment = count,
                                    FlightSegments = new List<FlightSegmentGroup>()
                                });
                            }
                        }

                        count++;
                        SearchResultsSegments.Add(obs);
                    }
                    // Only the first leg starts visible; SetFare reveals each next leg once a fare
                    // is picked.
                    SearchResultsSegments.FirstOrDefault().IsVisible = true;

                    // Multi-city legs are appended after the block-1 leg parsed above.
                    if (tripType.Equals(TermsAndConditionsTripTypes.MultiCity))
                    {
                        List<ObservableSegments> multiCitySegments = await helper.GetMultiCitySegmentsAsync(SearchResults, false);
                        foreach (ObservableSegments segment in multiCitySegments)
                        {
                            DateTime.TryParse(segment.FirstOrDefault().DepartureDateFound, out DateTime foundDepartureDate);

                            // A flexible search with only one date tab gets the day before at
                            // index 0 and the day after at index 2. For example, [D] becomes [D-1,
                            // D] and then [D-1, D, D+1]. foundDepartureDate was read before these
                            // inserts, so both new dates are relative to the original tab.
                            if (FlightSearchData.IsFlexible && segment.Count == 1)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    segment.Insert(i == 1 ? 2 : 0, new OptionsModel()
                                    {
                                        DepartureDateFound = foundDepartureDate.AddDays(i == 0 ? -1 : 1).ToString(DATE_FORMAT),
                                        OriginCode = segment.FirstOrDefault().OriginCode,
                                        DestinationCode = segment.FirstOrDefault().DestinationCode,
                                        FlightSegments = new List<FlightSegmentGroup>(),
                                        SegmentBlock = segment.FirstOrDefault().SegmentBlock
                                    });
                                }
                            }

                            SearchResultsSegments.Add(segment);
                        }
                    }
                }
                tracker.AddStep("Built\u00A0\"LowFareSearch\"\u00A0List");
                tracker.Send("LowFareSearch API Request");
            }
            catch (System.TimeoutException ex)
            {
                App.Instance.HasTimeOut = true;
                tracker = LoadLFSData(tracker);
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex, tracker.Properties);
                throw ex;
            }
            catch (Exception ex)
            {
                App.Instance.Haserrors = true;
                tracker = LoadLFSData(tracker);
                Console.WriteLine(ex.Message);
                Crashes.TrackError(ex, tracker.Properties);
                throw ex;
            }
        }

        /// <summary>
        /// Puts a day-before tab at index 0 and a day-after tab at index 2 around the single
        /// existing tab; i == 1 is skipped. For example, [D] becomes [D-1, D, D+1]. The leg at list
        /// index 0 gets the outbound route, and any other leg gets it reversed.
        /// </summary>
        private void PopulateOptionsWithoutFlexDates(List<ObservableSegments> resultsList, int block, ObservableSegments odo, DateTime date)
        {
            for (int i = 0; i < 3; i++)
            {
                if (i != 1)
                    odo.Insert(i, new OptionsModel()
                    {
                        DepartureDateFound = date.AddDays(i - 1).ToString(DATE_FORMAT),
                        DepartureDateTime = date.AddDays(i - 1).ToString(DATE_FORMAT),
                        OriginCode = resultsList.IndexOf(odo) == 0 ? FlightSearchData.OriginCode : FlightSearchData.DestinationCode,
                        DestinationCode = resultsList.IndexOf(odo) == 0 ? FlightSearchData.DestinationCode : FlightSearchData.OriginCode,
                        SegmentBlock = (uint)block,
                        Segment = block
                    });
            }
        }

        /// <summary>
        /// Starts a fresh tracker if the given one has no properties, then adds the search
        /// parameters. A null promo code is recorded as an empty string.
        /// </summary>
        private StepTracker LoadLFSData(StepTracker tracker)
        {
            if (tracker?.Properties == null)
                tracker = new StepTracker();
            tracker.AddInfo("Viewmodel", "FlightSearchResultsViewModel");
            tracker.AddInfo("Origin", FlightSearchData.OriginCode);
            tracker.AddInfo("Destination", FlightSearchData.DestinationCode);
            tracker.AddInfo("DepartureDate", FlightSearchData.OnDate);
            tracker.AddInfo("ReturnDate", FlightSearchData.ReturnDate);
            tracker.AddInfo("Passengers", string.Format("{0} adts, {1} chd, {2} inf", FlightSearchData.Adults, FlightSearchData.Children, FlightSearchData.Infants));
            tracker.AddInfo("PromoCode", FlightSearchData.PromoCode ?? "");
            return tracker;
        }

        /// <summary>
        /// Filled lazily by SetFareFamilyDetailsKeys the first time a fare info tap finds it null
        /// or empty.
        /// </summary>
        public CalmeRia.Model.FareFamilyDetails[] FareFamilyDescriptions { get; set; }
        public EventHandler FareInfoTappedEvent { get; set; }

        /// <summary>
        /// Built for the pre-reservation stage with the current time as the departure time. A trip
        /// that is not one-way, multi-city included, is sent as Roundtrip.
        /// </summary>
        private PNRTermsAndConditionsRQ PrepareTermsAndConditionsRQ()
        {
            return new PNRTermsAndConditionsRQ
            {
                PNRStage = TermsAndConditionsPNRStages.PreReservation,
                TripType = IsOneWay ? TermsAndConditionsTripTypes.Oneway : TermsAndConditionsTripTypes.Roundtrip,
                IsInternational = false,
                MethodOfPayment = TermsAndConditionsMethodsOfPayment.Any,
                DepartureDateTime = DateTime.Now.ToString(DATE_FORMAT)
            }.LoadBase();
        }

        /// <summary>
        /// Does nothing while Running is true, which stops overlapping tab loads. Running is set
        /// back on the main thread because the load continues off it.
        /// </summary>
        private async Task FocusTab(OptionsModel date)
        {
            if (!Running)
            {
                Running = true;
                await LoadTabFlightOptions(date).ConfigureAwait(false);
                Device.BeginInvokeOnMainThread(() => Running = false);
            }
        }
/// <summary>
/// This function will retrieve the correct segment block using the option model and populate the tab with flight information.
/// </summary>
/// <param name="date">OptionsModel object.</param>
        private async Task LoadTabFlightOptions(OptionsModel date)
        {
            // Two paths. A tab that has a flight list shows it on its leg and marks that tab
            // selected; a tab without one asks for confirmation and runs a new search for its
            // date.
            if (date != null && date.FlightSegments != null)
            {
                await Task.Run(() =>
                {
                    var blockIndex = (int)date.SegmentBlock - 1;
                    // Finds the leg that owns any tab with the same segment block. If none does,
                    // it falls back to index SegmentBlock - 1.
                    var loadSegment = SearchResultsSegments.FirstOrDefault(seg => seg.Any(s => s.SegmentBlock == date.SegmentBlock));
                    if(loadSegment != null)
                    loadSegment.Segment = date.FlightSegments;
                else
                    SearchResultsSegments[blockIndex].Segment = date.FlightSegments;
                  
                    var datesList = loadSegment != null ? loadSegment.ToList() : null;
                    foreach(OptionsModel m in datesList) {
                    // Reference comparison, so exactly the tapped tab is marked Selected and every
                    // other tab on that leg is unmarked.
                    m.Selected = date == m;
                    }
                }).ConfigureAwait(false);
            }
            else
            {
                // Cancel leaves everything as it was. Confirming clears every chosen fare through
                // ChangeFareCommand, empties Fares, marks ThereWasANewSearch so holding seats will
                // re-price, and then re-searches.
                bool response = await Shell.Current.DisplayAlert("New Search", "There will be a new flight search. Any currently selected fares will be removed.", "Ok", "Cancel");

                if (response)
                {
                    foreach (var segment in SearchResultsSegments)
                        if (segment.SelectedSegment?.SelectedFare != null)
                            Commands["ChangeFareCommand"].Execute(segment.SelectedSegment);

                    Fares.Clear();
                    ThereWasANewSearch = true;
                    await GetOptionsOnDate(date);

                }
            }
        }

        /// <summary>
        /// The action behind FareSelectedCommand. It marks the fare, finds its leg and flight
        /// group, adds the group to Fares in departure order, closes that leg's fare list, labels
        /// the total, reveals the next leg, and raises AllFaresSelectedEvent once no leg shows
        /// fares.
        /// </summary>
        private Action<FareDetailsResultModel> SetFare()
        {
            return new Action<FareDetailsResultModel>((fare) =>
            {
                // Repeats the CanExecute check, because Execute can be called without CanExecute.
                if (fare.ReservationStatusCode != FlightReservationStatusCode.NOT_AVAILABLE && !(fare.ReservationStatusCode == FlightReservationStatusCode.SOLDOUT))
                {
                    // The mixed-cabin note is not awaited, and the selection goes ahead.
                    if (fare.FaresAreMixedCabinClasses)
                        Shell.Current.DisplayAlert(string.Empty, "Note: " + fare.FamilyName + " not available on all flights", "Ok");

                    // Populate selected flight as selected.
                    ObservableSegments observableSegment = SearchResultsSegments.FirstOrDefault(seg => seg.Any(s => s.FlightSegments.Any(fs => fs.FaresAvailable.Contains(fare))));
                    // The leg is the one whose tabs contain this fare instance; the flight group
                    // below is looked up only in the flight lists currently shown.
                    var index = SearchResultsSegments.IndexOf(observableSegment);

                    var selectedFare = fare;
                    fare.Selected = true;

                    //get flight segment group
                    FlightSegmentGroup fsg = SearchResultsSegments.SelectMany(os => os.Segment).Where(fsg => fsg.FaresAvailable.Contains(selectedFare)).FirstOrDefault();

                    //set the fare
                    fsg.SelectedFare = fare;
                    fsg.IsWaitlisted = fare.ReservationStatusCode == FlightReservationStatusCode.WAITLISTED;

                    //add selected flight to the fares list
                    Fares.Add(fsg);

                    //order fare segments by DepartureDateTime
                    var ordered = Fares.ToList().OrderBy((f) => f.DepartureTime);

                    // Fares becomes a new collection, so views bound to the old instance see the
                    // change only through the Fares notification raised below.
                    Fares = new ObservableCollection<FlightSegmentGroup>(ordered);

                   
                    fsg.SelectedCabin = string.Empty;

                    //hide the fares popup
                    SearchResultsSegments[index].ShowFares = false;

                    // Builds the label from the configured currency format, the currency symbol
                    // and the total formatted with the currency's precision.
                    fsg.TotalFareLabel = string.Format(CalmeRia.Utils.ConfigHelper.CurrencyLabelFormat, this.Currency, fsg.SelectedFare.TotalFare.ToString($"n{Extensions.GetPrecision(Currency)}"));

                    fsg.NumberOfAdults = NumberOfAdults;
                    fsg.NumberOfChildren = NumberOfChildren;
                    fsg.NumberOfInfants = NumberOfInfants;

                    //update the selected segment
                    SearchResultsSegments[index].SelectedSegment = fsg;

                    OnPropertyChanged(nameof(SearchResults));
                    OnPropertyChanged(nameof(Fares));
                    // These properties are computed from Fares and SelectedFare, so each needs its
                    // own notification.
                    OnPropertyChanged(nameof(AllFaresSet));
                    OnPropertyChanged(nameof(ShowBannerMessage));
                    OnPropertyChanged(nameof(TotalFare));
                    OnPropertyChanged(nameof(TotalOriginalFare));

                    //show the next results block
                    if (index < SearchResultsSegments.Count - 1)
                        SearchResultsSegments[index + 1].IsVisible = true;

                    // ShowFares was set false above for this leg, so this fires once every leg has
                    // a fare.
                    if (SearchResultsSegments.All(srs => !srs.ShowFares))
                        AllFaresSelectedEvent?.Invoke(this, new EventArgs());
                }
            });

        }

        /// <summary>
        /// The action behind ChangeFareCommand. It finds the leg whose SelectedFlight equals the
        /// argument and reopens its fare list. It then removes the Fares entry with the same
        /// segment block, unselecting its fare, and clears the leg's selection before refreshing
        /// the computed properties.
        /// </summary>
        private Action<CalmeRia.Domain.FlightSegment.Flight> ClearFare()
        {
            return new Action<CalmeRia.Domain.FlightSegment.Flight>((flight) =>
            {
                ObservableSegments s = SearchResultsSegments.Where(os => os.SelectedFlight == flight).FirstOrDefault();

                //show fares
                s.ShowFares = true;
                s.SelectedSegment.FareDetailsOpen = false;

                //remove fares
                var remove = Fares.Where(f => f.SegmentBlock == flight.SegmentBlock).FirstOrDefault();
                remove.SelectedFare.Selected = false;
                remove.SelectedFare = null;

                Fares.Remove(remove);
                s.SelectedSegment = null;

                OnPropertyChanged(nameof(AllFaresSet));
                OnPropertyChanged(nameof(ShowBannerMessage));
            });
        }

        /// <summary>
        /// The button is turned back on once the modal push completes, not when the terms page is
        /// closed.
        /// </summary>
        private async Task ShowTermsAndConditions()
        {
            TAndCButtonEnabled = false;
            var request = PrepareTermsAndConditionsRQ();

            Page termsPage = new TermsAndConditionsPage(request);
            await Shell.Current.Navigation.PushModalAsync(termsPage);
            TAndCButtonEnabled = true;
        }

        /// <summary>
        /// Loads the fare families on first use, then raises the event with the description whose
        /// family code matches, or null if none matches.
        /// </summary>
        public async Task FareInfoTapped(FareDetailsResultModel fare)
        {
            if (FareFamilyDescriptions == null || !FareFamilyDescriptions.Any())
            {
                await SetFareFamilyDetailsKeys();
            }
            FareInfoTappedEvent?.Invoke(this, new FareInfoTappedEventArgs() { Fare = FareFamilyDescriptions?.Where(ffd => ffd.FamilyCode == fare.FamilyCode).FirstOrDefault() });
        }

        /// <summary>
        /// Fetches the fare families and their detail keys. For each family it builds one row per
        /// matching detail, carrying the key's title, icon and sort order with that family's value.
        /// For example, two keys that each have details for families A and B give each family two
        /// rows.
        /// </summary>
        public async Task SetFareFamilyDetailsKeys()
        {
            StepTracker tracker = new StepTracker("Getting fare family descriptions");

            try
            {
                Running = true;

                tracker.AddStep("Sending \"FareFamilies Request\"");
                FareFamiliesRS response = await Task.Run(() => App.Instance.AirAPIClient.FareFamilies(new FareFamiliesRQ().LoadBase()));
                tracker.AddStep("Received \"FareFamilies\" Response");
                tracker.AddInfo("Response\u00A0Character\u00A0Count", response?.CharacterCount().ToString());

                // When the response carries errors, the whole response is serialized into the
                // tracker for diagnosis.
                if (response?.Errors?.Errors?.Any() ?? false)
                    tracker.AddInfo("Response", Extensions.Serialize(response));

                var ffams = response.FareFamilies;
                var keys = response.FareFamilyDetailKeys;

                // Select is lazy, so the projection runs at ToArray below, still inside the try;
                // its exceptions are tracked there.
                var descriptions = ffams.Select(family => new CalmeRia.Model.FareFamilyDetails()
                {
                    FamilyCode = family.FamilyCode,
                    FamilyName = family.FamilyName,
                    Description = family.Description?.Replace("\n", ""),
                    Details = keys.SelectAll(key => key.FamilyDetails
                                      .Select(fd => new { fd, key })
                                      .Where(x => x.fd.FamilyCode.Equals(family.FamilyCode))
                                      .Select(x => new CalmeRia.Model.FareFamilyDetailRow()
                                      {
                                          Key = key.Title,
                                          KeyIcon = key.Icon,
                                          Value = x.fd.Value,
                                          SortOrder = key.SortOrder
                                      })).ToArray()
                });

                tracker.AddStep("Finished Processing\u00A0\"FareFamilies\"");
                tracker.Send("FareFamilies Request");

                // Assigned only on success. After a failure the old value stays, and the next tap
                // tries again if it is still empty.
                FareFamilyDescriptions = descriptions.ToArray();
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
            finally
            {
                // Running is cleared whether or not the request succeeded.
                Running = false;
            }
        }
    }
}
