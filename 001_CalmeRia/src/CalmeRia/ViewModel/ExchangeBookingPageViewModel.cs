/*
 * A view model for exchanging flights already booked in a PNR. The constructor groups the PNR's
 * flight segments by segment block into one editable trip per block and counts passengers by type.
 * It also marks which trips can be exchanged. The user can change each trip's cities and dates and
 * enter a promo code. SearchFlight then turns every trip into a low-fare search request and
 * replaces this page with a results page. When the results view model raises its exchanged event,
 * PopToExchangeReservation hands the new PNR back to the parent PNR view model. Searching is the
 * busy flag that these actions set and clear.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using AirClient;
using AirClient.Utilities;
using CalmeRia.Base;
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using City = CalmeRia.Model.City;

namespace CalmeRia.ViewModel
{
    public class ExchangeBookingPageViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// One entry per segment block of the PNR. Its order follows the order in which blocks
        /// first appear in the PNR's flight segments.
        /// </summary>
        ObservableCollection<TripSegments> flightSearchSegments;
        string passengersLabel;
        AsyncCommand<(TripSegments, bool)> openCitySearchCommand;
        ICommand openDateSelectionCommand;
        AsyncCommand<TripSegments> _segmentSelectedCommand;
        Command<string> _nationalityChangeCommand;
        IAsyncCommand _openSplitpNRPageCommand;

        /// <summary>
        /// Set to true while a search, city picker or date picker is being opened. The paths shown
        /// reset it before returning.
        /// </summary>
        private bool _searching;
        private bool _isCitizen;

        private bool _splitButtonIsVisible;

        /// <summary>
        /// The PNR being exchanged. It is used to build the search request and is passed to the
        /// split page.
        /// </summary>
        PNRDisplayData PNRData;

        /// <summary>
        /// Set once in the constructor from the tickets that are not fully refunded. They are
        /// passed to the results view model as the passenger mix.
        /// </summary>
        int _adultCount;
        int _childCount;
        int _infantCount;

        /// <summary>
        /// The parent view model, which receives the exchanged PNR data when the exchange
        /// completes.
        /// </summary>
        PNRDisplayViewModel _pnrViewModel;
        #endregion

        #region Properties
        public ObservableCollection<TripSegments> FlightSearchSegments
        {
            get => flightSearchSegments;
            set => SetProperty(ref flightSearchSegments, value);
        }

        public string PassengersLabel
        {
            get => passengersLabel;
            set => SetProperty(ref passengersLabel, value);
        }

        /// <summary>
        /// The tuple carries the trip to edit and a flag: true binds the picker to the trip's
        /// Origin, false to its Destination. allowsMultipleExecutions is false, so repeated taps
        /// while a picker opens do not start it twice.
        /// </summary>
        public AsyncCommand<(TripSegments, bool)> OpenCitySearchCommand => openCitySearchCommand ?? (openCitySearchCommand = new AsyncCommand<(TripSegments,bool)>(OpenCitySearch, allowsMultipleExecutions: false));

        /// <summary>
        /// The int parameter is matched against TripSegments.Segment, which is the zero-based index
        /// of the first flight in the block.
        /// </summary>
        public ICommand OpenDateSelectionCommand => openDateSelectionCommand ?? (openDateSelectionCommand = new Command<int>(OpenDateSelection));

        public AsyncCommand<TripSegments> SegmentSelectedCommand => _segmentSelectedCommand
            ?? (_segmentSelectedCommand = new AsyncCommand<TripSegments>(SelectSegment, allowsMultipleExecutions: false));

        public Command<string> NationalityChangeCommand => _nationalityChangeCommand
            ?? (_nationalityChangeCommand = new Command<string>(ChangeNationality));

        public IAsyncCommand OpenSplitPNRPageCommand => _openSplitpNRPageCommand ?? (_openSplitpNRPageCommand = new AsyncCommand(async () =>
        {
            await Shell.Current.Navigation.PushAsync(new SplitPNRPage(new SplitPNRPageViewModel(PNRData)));
        }, allowsMultipleExecutions: false));

        public bool Searching
        {
            get => _searching;
            set => SetProperty(ref _searching, value);
        }

        public bool IsCitizen
        {
            get => _isCitizen;
            set => SetProperty(ref _isCitizen, value);
        }

        public bool NationalityRequired => ConfigHelper.ShowNationalitySwitch;

        public ObservableCollection<ObservableSegments> SearchResultsSegments { get; }

        #region Split Booking
        public bool SplitButtonIsVisible
        {
            get => _splitButtonIsVisible;
            set => SetProperty(ref _splitButtonIsVisible, value);
        }
        #endregion
        #endregion

        /// <summary>
        /// Builds the trip list by indexing each flight segment by position and grouping by
        /// SegmentBlock. Origin comes from the block's first flight, Destination from its last, and
        /// the date and Segment index from its first flight. For example, flights A→B and B→C in
        /// block 1 and C→A in block 2 give two trips, A→C with Segment 0 and C→A with Segment 2.
        /// Coupons are tied to a block when their SegmentNumber equals one of the block's indexes.
        /// Coupons with status "REFUNDED" are left out of the exchange references. Every selectable
        /// trip starts selected.
        /// </summary>
        public ExchangeBookingPageViewModel(PNRDisplayData pnrData, PNRDisplayViewModel pnrViewModel)
        {
            _pnrViewModel = pnrViewModel;
            // Flexible dates are on by default for exchange searches.
            FlexDatesEnabled = true;
            // City codes are resolved against this list. A code with no matching city leaves that
            // trip's Origin or Destination null.
            var cities = CitiesService.GetCities();

            SearchResultsSegments = new ObservableCollection<ObservableSegments>();

            PNRData = pnrData;

            IsCitizen = pnrData.IsOnlyNationalCitizens;

            // Splitting is offered only when the PNR allows SPLIT_PASSENGER and there is more than
            // one ticket.
            SplitButtonIsVisible = pnrData.ActionsAllowed.Contains(PNRActionsAllowed.SPLIT_PASSENGER) && pnrData.PassengerTickets.Length > 1;

            // With exactly two tickets where the last is an infant, for example one adult holding
            // an infant, the split button is hidden again.
            if (PNRData.PassengerTickets.Length == 2 && PNRData.PassengerTickets.LastOrDefault()?.PaxType?.ToUpper() == "INF")
                SplitButtonIsVisible = false;

            //Get all the flights the passengers are booked on.
            FlightSearchSegments = new ObservableCollection<TripSegments>(
                pnrData
                .FlightSegments
                .Select((fs, i) => new { Segment = fs, SegmentNumber = i })
                .GroupBy(fs => fs.Segment.SegmentBlock)
                .Select(block => new TripSegments
                {
                    Origin = cities.FirstOrDefault(c => c.OriginCode.Equals(block.FirstOrDefault()?.Segment?.OriginCode, StringComparison.InvariantCultureIgnoreCase)),
                    Destination = cities.FirstOrDefault(c => c.OriginCode.Equals(block.LastOrDefault()?.Segment.DestinationCode, StringComparison.InvariantCultureIgnoreCase)),
                    DepartureDate = DateTime.Parse(block.FirstOrDefault()?.Segment?.DepartureDateTime).Date,
                    IsOneWay = true,
                    Segment = block.FirstOrDefault()?.SegmentNumber ?? 0,
                    SegmentBlock = block.Key,
                    ExchangeFromCouponReferences = pnrData.PassengerTickets
                        .SelectMany(pt => pt.CouponDetails)?
                        .Where(cd => block.Any(b => b.SegmentNumber == cd.SegmentNumber))
                        ?.Where(cd => !cd.Status.Equals("REFUNDED"))
                        ?.Select(cd => cd.CouponReference)?.ToArray(),
                    Selectable = CheckExchangeAvailability(block.FirstOrDefault()?.Segment,
                        coupons: pnrData.PassengerTickets
                            .SelectAll(pt => pt.CouponDetails)
                            ?.Where(cd => block.Any(b => b.SegmentNumber == cd.SegmentNumber))
                            ?.ToList()),
                    WarnToSplit = CheckMixedCoupons(block.FirstOrDefault()?.Segment,
                        coupons: pnrData.PassengerTickets
                            .SelectAll(pt => pt.CouponDetails)
                            ?.Where(cd => block.Any(b => b.SegmentNumber == cd.SegmentNumber))
                            ?.ToList()),
                })
                ?.ToList());

            //Select all sements that can be selected.
            FlightSearchSegments
                ?.Where(fss => fss.Selectable)
                ?.ForEach(fss => fss.Selected = true);

            // Keeps passengers with at least one coupon not refunded and groups them by PaxCode.
            // This refunded check ignores case, unlike the one used for coupon references.
            var ppx = pnrData.PassengerTickets
                        ?.Where(pt => !pt.CouponDetails.All(cd => cd.Status.ToUpperInvariant().Equals("REFUNDED")))
                        ?.GroupBy(k => k.PaxCode);

            // The adult count falls back to 1 when no ADT group exists, while child and infant
            // counts fall back to 0.
            _adultCount = ppx.FirstOrDefault(k => k.Key.Equals("ADT", StringComparison.InvariantCultureIgnoreCase))?.Count() ?? 1;
            _childCount = ppx.FirstOrDefault(k => k.Key.Equals("CHD", StringComparison.InvariantCultureIgnoreCase))?.Count() ?? 0;
            _infantCount = ppx.FirstOrDefault(k => k.Key.Equals("INF", StringComparison.InvariantCultureIgnoreCase))?.Count() ?? 0;

            //Set the passengers label
            var sb = new StringBuilder($"{_adultCount} Adult{(_adultCount > 1 ? "s" : "")}");
            // Builds a label such as "2 Adults, 1 Child" for counts 2, 1 and 0. Parts with zero
            // children or infants are omitted.
            if (_childCount > 0) sb.Append($", {_childCount} {(_childCount > 1 ? "Children" : "Child")}");
            if (_infantCount > 0) sb.Append($", {_infantCount} {(_infantCount > 1 ? "Infants" : "Infant")}");

            PassengersLabel = sb.ToString();
        }

        string _PromoCode;
        public string PromoCode
        {
            get => _PromoCode;
            set => SetProperty(ref _PromoCode, value);
        }

        bool _FlexDatesEnabled;
        public bool FlexDatesEnabled
        {
            get => _FlexDatesEnabled;
            set => SetProperty(ref _FlexDatesEnabled, value);
        }

        AsyncCommand _searchFlightCommand;
        public AsyncCommand SearchFlightCommand => _searchFlightCommand
            ?? (_searchFlightCommand = new AsyncCommand(SearchFlight,allowsMultipleExecutions: false));

        AsyncCommand _backButtonCommand;
        public AsyncCommand BackButtonCommand => _backButtonCommand
            ?? (_backButtonCommand = new AsyncCommand(async () => await Shell.Current.Navigation.PopAsync(), allowsMultipleExecutions: false));

        #region Functions

        /// <summary>
        /// Every trip goes into the request, with unselected ones flagged IsExchanging false, so
        /// the request describes the whole itinerary and not just the changed trips.
        /// </summary>
        async Task SearchFlight()
        {
            // Stops before any request if the user has cleared every trip.
            if (!FlightSearchSegments.Any(fss => fss.Selected))
            {
                await Shell.Current.DisplayAlert(string.Empty, "Please select at least one segment to exchange.", "Ok");
                return;
            }

            Searching = true;

            var exchangeData = new FlightSearchExchangeData
            {
                pnrData = PNRData,
                AllSegmentExchanges = FlightSearchSegments
                    ?.Select(segment => new FlightSearchExchangeData.TripSegmentExchange
                    {
                        DepartureDateTime = segment.DepartureDate,
                        IsExchanging = segment.Selected,
                        NewOriginCity = segment.Origin.OriginCode,
                        NewDestinationCity = segment.Destination.OriginCode,
                        SegmentBlock = segment.SegmentBlock,
                        CouponReferences = segment.ExchangeFromCouponReferences.ToList()
                    })
                    ?.ToList(),
                ExchangeFromCouponType = SpecialSaleReservationType.Confirmed,
                OnlyNationalCitizens = IsCitizen,
                PromoCode = PromoCode?.ToUpper()?.Trim() ?? string.Empty,
                ExchangeCurrency = PNRData.CurrencyCode()
            };

            var rq = exchangeData.CreateLowFareSearchRQ();

            // The API call runs through Task.Run, so the awaiting UI thread is not held during the
            // network request.
            var rs = await Task.Run(() => App.Instance.AirAPIClient.LowFareSearch(rq));

            // Only error code "320" with the short text "PROMO CODE INVALID" gets its own message.
            // Any other error falls through to the check for returned options.
            if(rs.Errors?.Errors?.Any(e => e.Code.Equals("320") && e.ShortText.ToUpperInvariant().Equals("PROMO CODE INVALID")) ?? false)
            {
                Searching = false;
                await Shell.Current.DisplayAlert("Promo Code Invalid", "The promo code you entered was invalid. Please try again", "Ok");
                return;
            }

            // With no origin-destination options, the user sees "No Flights Found" and stays on
            // this page.
            if (rs.OriginDestinationOptions?.Any() ?? false)
            {
                // The first origin-destination of the request becomes the headline route. All of
                // them are passed on as multi-city legs.
                var od = rq.OriginDestinationInformation.FirstOrDefault();

                var ODInfo = new FlightSearchModel
                {
                    OriginCode = od?.OriginCode,
                    OnDate = od?.DepartureDateTime,
                    DestinationCode = od?.DestinationCode,
                    MultiTripOriginDestinations = rq.OriginDestinationInformation?.ToList(),
                    TripType = TermsAndConditionsTripTypes.MultiCity,
                    IsOnlyNationalCitizen = rq.OnlyNationalCitizens,
                    IsFlexible = true
                };

                //Seach Results
                var parser = new LowFareSearchResultsParser(ODInfo, rs.Currency, (int)FlightSearchResultsViewModel.MAX_FLEX_DATES);

                // The first returned option's segment block is parsed as the first flight. The
                // cast to int assumes options exist, which the enclosing check ensures.
                var listSeg = await parser.ParseRequestToObservableSegmentAsync(rs.OriginDestinationOptions
                    , segmentBlock: (int)rs.OriginDestinationOptions?.FirstOrDefault()?.SegmentBlock,
                    od?.OriginCode
                    , od?.DepartureDateTime
                    , "First Flight");

                //Returns
                List<ObservableSegments> returnSegment = null;
                // Further legs are parsed only when more than one option was returned. The first
                // parsed result stays at the head of the collection and the extra legs follow it.
                if(rs.OriginDestinationOptions?.Count() >1)
                    returnSegment = await parser.GetMultiCitySegmentsAsync(rs);

                var segmentCollection = new ObservableCollection<ObservableSegments>()
                {                        
                    listSeg
                };

                if (returnSegment != null)
                {
                    foreach (var segment in returnSegment ?? new List<ObservableSegments>())
                    {
                        segmentCollection.Add(segment);
                    }
                }

                //Page/ViewModel
                var resultsViewModel = new FlightSearchResultsViewModel(new FlightSearchModel
                {
                    OriginCode = od?.OriginCode,
                    DestinationCode = od.DestinationCode,
                    IsExchange = true,
                    Adults = _adultCount,
                    Children = _childCount,
                    Infants = _infantCount,
                })
                {
                    // The results model receives the raw response as well as the fee, credit and
                    // currency, so it can complete the exchange itself.
                    SearchResultsSegments = segmentCollection,
                    Currency = rq.RequiredCurrency,
                    ExchangeFee = rs.TotalExchangeFee,
                    ExchangeCredit = rs.TotalExchangeCredit,
                    SearchResults = rs,
                };
                // Completion of the exchange on the results page comes back here through this
                // handler.
                resultsViewModel.ExchangedActionEvent += PopToExchangeReservation;

                Searching = false;

                // This page is popped without animation before the results page is pushed, so the
                // results page takes its place in the navigation stack.
                await Shell.Current.Navigation.PopAsync(false);

                await Shell.Current.Navigation.PushAsync(new FlightSearchResultsPage() { BindingContext = resultsViewModel });
            }
            else
            {
                Searching = false;
                await Shell.Current.DisplayAlert("No Flights Found", "No flights found, please search again", "Ok");
            }
        }

        /// <summary>
        /// An async void event handler. Exceptions are caught and written to the console because
        /// they cannot reach the caller. It copies the exchanged PNR data and reference into the
        /// parent view model and pops one page, which returns to the PNR display.
        /// </summary>
        async void PopToExchangeReservation(object o, EventArgs args)
        {
            try
            {
                var exchangedata = (args as ExchangedEventArgs).PNRData;

                _pnrViewModel.PNRData = exchangedata;
                _pnrViewModel.PNRInstance = exchangedata.PNRReference;
                await Shell.Current.Navigation.PopAsync();
            }
            catch(Exception popException)
            {
                Console.WriteLine($"Error popping to PNR: {popException.Message}");
            }
        }

        /// <summary>
        /// Makes sure the city list is loaded, reloading it through App.SetCities when it is empty
        /// and a network is available. It then opens a modal city picker bound to the chosen end of
        /// the trip.
        /// </summary>
        async Task OpenCitySearch((TripSegments tripSegment, bool isOrigin) args)
        {
            Searching = true;
            try
            {
                var cities = CitiesService.GetCities();
                if ((cities?.Count ?? 0) == 0)
                {
                    if (Connectivity.NetworkAccess == NetworkAccess.None)
                    {
                        await Shell.Current.DisplayAlert("Error", "Error getting cities. Please reconnect and try again", "Ok");
                        Searching = false;
                        return;
                    }
                    // When the reload fails, an alert is shown unless the failure was a timeout.
                    // The app's error and timeout flags are then cleared so later attempts start
                    // fresh. The finally block resets Searching on this return.
                    if (!await Task.Run(() => App.Instance.SetCities()))
                    {
                        if(!App.Instance.HasTimeOut)
                            await Shell.Current.DisplayAlert("Error", "Error getting cities. Please reconnect and try again", "Ok");
                        App.Instance.Haserrors = false;
                        App.Instance.HasTimeOut = false;
                        return;
                    }
                }

                var (tripSegment, isOrigin) = args;

                List<City> exchangeCities;
                // When the trip's current origin has an ExchangeGroup, both origin and destination
                // choices are limited to cities in that group. Without a group, or without an
                // origin, all cities are offered.
                if(tripSegment.Origin != null)
                {
                    if (string.IsNullOrWhiteSpace(tripSegment.Origin.ExchangeGroup)) exchangeCities = CitiesService.GetCities();
                    else exchangeCities = CitiesService.GetCities().Where(city => city.ExchangeGroup.Equals(tripSegment.Origin.ExchangeGroup)).ToList();
                }
                else
                {
                    exchangeCities = CitiesService.GetCities();
                }

                var vm = new FilteredSearchViewModel<City>(exchangeCities, FilteredSearchItemType.City);

                var pageTask = Task.Run(() => new FilteredSearchControl(vm));
                
                var page = await pageTask;

                // A two-way style binding with the trip as its source means the picker's selection
                // is written directly into Origin or Destination. No callback is needed.
                page.SetBinding(FilteredSearchControl.SelectedItemProperty, new Binding(isOrigin ? nameof(TripSegments.Origin) : nameof(TripSegments.Destination), source: tripSegment));

                await Shell.Current.Navigation.PushModalAsync(page);
            }
            catch (TimeoutException timeoutException)
            {
                await Shell.Current.DisplayAlert("Error", "Error getting cities. Please reconnect and try again", "Ok");
                Searching = false;
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the busy flag is
                // always cleared here.
                Searching = false;
            }
        }

        /// <summary>
        /// Opens the date picker for the trip whose Segment equals the given number. The UI work is
        /// queued on the main thread.
        /// </summary>
        void OpenDateSelection(int segment)
        {
            Searching = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var tripSegment = FlightSearchSegments.FirstOrDefault(fs => fs.Segment == segment);

                if (tripSegment == null)
                    return;

                ScrollableDatePickerViewModel viewModal = null;

                // One-way trips get a single departure date. Otherwise the picker is seeded with
                // both departure and arrival dates.
                if (tripSegment.IsOneWay)
                    viewModal = new ScrollableDatePickerViewModel(tripSegment.DepartureDate, null);
                else
                    viewModal = new ScrollableDatePickerViewModel(tripSegment.DepartureDate, tripSegment.ArrivalDate);

                // When the user confirms, the dates are written back to the trip. The end date is
                // read only for trips that are not one-way, where the range picker supplies it.
                viewModal.DoneHandler += (sender, args) =>
                {
                    var eventArgs = args as ScrollableDatePickerEventArgs;
                    tripSegment.DepartureDate = eventArgs.selectedStartDate;
                    if (!tripSegment.IsOneWay)
                        tripSegment.ArrivalDate = eventArgs.selectedEndDate.Value;
                };

                await Shell.Current.Navigation.PushModalAsync(new ScrollableDatePickerModal(viewModal));
                Searching = false;
            });

        }

        /// <summary>
        /// A block is exchangeable unless its validity has expired before today or any coupon is
        /// checked in. A departure date in the past is also excluded, unless every coupon is
        /// NOSHOW. For example, a block that departed yesterday with two NOSHOW coupons returns
        /// true, but one USED coupon makes it false.
        /// </summary>
        bool CheckExchangeAvailability(FlightSegment segment, List<TicketCouponDetails> coupons)
        {
            //Already flown....
            if (DateTime.TryParse(segment.ValidityPeriod?.ExpirationUTC, out DateTime endDate) && endDate.Date < DateTime.Now.Date)
                return false;

            if (DateTime.Parse(segment.DepartureDateTime).Date < DateTime.Now.Date)
                return coupons.All(cpn => cpn.Status.ToUpperInvariant().Equals("NOSHOW"));

            if (coupons.Any(cpn => cpn.Status.ToLowerInvariant().Equals("checkedin"))) //Cannot exchange if checked in.
                return false;

            return true;
        }

        /// <summary>
        /// True when some passengers in the block did not show and others flew. This means their
        /// itineraries have diverged, which prompts a split warning.
        /// </summary>
        bool CheckMixedCoupons(FlightSegment segment, List<TicketCouponDetails> coupons)
        {
            return coupons.Any(cpn => cpn.Status.ToUpperInvariant().Equals("NOSHOW"))
                && coupons.Any(cpn => cpn.Status.ToUpperInvariant().Equals("USED"));
        }

        /// <summary>
        /// Only warns. The segment's selection is not changed here.
        /// </summary>
        async Task SelectSegment(TripSegments segment)
        {
            if(segment.WarnToSplit)
                await Shell.Current.DisplayAlert("Warning", "This segment cannot be exchanged. In its current state not all guests have the same itinerary. Please consider splitting the guests.", "Ok");
        }

        void ChangeNationality(string arg)
        {
            // Only a parseable true value such as "true" or "True" sets citizen. Anything else,
            // including null or unparsable text, sets false.
            IsCitizen = bool.TryParse(arg, out bool isCitizen) && isCitizen;
        }

        #endregion
    }
}
