/*
 * Runs the flight-search form. It holds the trip type, the trip segments (origin, destination,
 * dates), the passenger counts, the promo code and the nationality and flexible-dates flags, and
 * exposes them to XAML through a dictionary of commands. The trip-type switches reshape
 * FlightSearchSegments: one visible segment for round trip or one way, and two to six for
 * multi-city. They also raise change notices so the calendar header and stepper buttons follow. A
 * search runs CanSearch for validation, then OnSearch stores the segments as a recent search, and
 * DoSearch builds a FlightSearchModel and opens the results page only when flights come back.
 * Stored searches are read back grouped by search time, and picking one refills the form and
 * searches again.
 */
using CalmeRia.Base;
using static CalmeRia.Database.Data;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.CustomControl;
using CalmeRia.Views;
using FFImageLoading.Work;
using Microsoft.AppCenter.Crashes;
using System;
using CalmeRia.Views.Templates;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using CalmeRia.Utils;
using CalmeRia.Database;
using City = CalmeRia.Model.City;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// View model bound by the book-flight page and its passenger modal; its commands, switches and
    /// segments are only meaningful after the constructor has built the Commands dictionary.
    /// </summary>
    internal class BookFlightViewModel : BaseViewModel
    {
        /// <summary>
        /// Trip-type codes matched by ToggleTripType after it upper-cases its argument, so "r", "o"
        /// and "m" are accepted too.
        /// </summary>
        private const string ROUND_TRIP = "R";
        private const string ONE_WAY = "O";
        private const string MULTI_CITY = "M";
        /// <summary>
        /// Caps adults and children separately in AddPassenger and their sum in
        /// LessThanMaxPassengers; infants are not counted toward it, and the alert text in
        /// LessThanMaxPassengers spells the same limit as a literal.
        /// </summary>
        private const int MAX_PASSENGERS = 6;
        private bool ModalOpen { get; set; } = false;
        private bool _searching = false;

        /// <summary>
		/// A collection of commands for use in Xaml files
		/// </summary>
		public Dictionary<string, ICommand> Commands { get; private set; }

        /// <summary>
        /// Lazily filled cache of the city list; it stays null until Cities is first read.
        /// </summary>
        private List<City> _cities;
        /// <summary>
        /// The directory of city names
        /// </summary>
        public List<City> Cities
        {
            get
            {
                // A null cache, either at start or after Cities is set to null, is refilled from
                // CitiesService on the next read.
                if (_cities == null)
                    _cities = CitiesService.GetCities();

                return _cities;
            }
            set
            {
                if (_cities != value)
                {
                    _cities = value;

                    OnPropertyChanged(nameof(Cities));
                }
            }
        }
        private City _selectedOrigin;
        /// <summary>
        /// Set by the constructor from the app's default origin and by DoSearch from the earliest
        /// segment. Each set makes bound controls re-query SearchFlightCommand, whose can-execute
        /// runs CanSearch, so the setter needs Commands to exist already.
        /// </summary>
        public City SelectedOrigin
        {
            get { return _selectedOrigin; }
            set
            {
                _selectedOrigin = value;
                OnPropertyChanged(nameof(SelectedOrigin));
                ((Command)Commands["SearchFlightCommand"]).ChangeCanExecute();

            }
        }
        private City _selectedDestination;
        /// <summary>
        /// Set by DoSearch from the earliest segment; like SelectedOrigin it re-queries
        /// SearchFlightCommand and so needs Commands built first.
        /// </summary>
        public City SelectedDestination
        {
            get
            {
                return _selectedDestination;
            }
            set
            {
                _selectedDestination = value;

                ((Command)Commands["SearchFlightCommand"]).ChangeCanExecute();
                OnPropertyChanged(nameof(SelectedDestination));
            }
        }

        private ObservableCollection<TripSegments> _flightSearchSegments;
        /// <summary>
        /// With MultiCitySwitch off, the getter returns a new collection holding only the first
        /// stored segment; with 3 stored segments it reports Count 1. The segment objects are
        /// shared, so edits to a segment reach the stored list, but Add or Remove on the returned
        /// copy do not. With the switch on, the stored list itself is returned.
        /// </summary>
        public ObservableCollection<TripSegments> FlightSearchSegments
        {
            get
            {
                if (MultiCitySwitch)
                    return _flightSearchSegments;
                else
                    return new ObservableCollection<TripSegments>(_flightSearchSegments.Take(1));
            }
            set
            {
                // The add-stepper state depends on the segment count, so it is re-announced
                // whenever the collection is replaced.
                SetProperty(ref _flightSearchSegments, value);
                OnPropertyChanged(nameof(MultiCityStepperAddButtonEnabled));
            }
        }

        /// <summary>
        /// True while a modal page or a search is being opened; the can-execute of
        /// OpenDateSelection, AddPassengers and OpenCitySearch tests it.
        /// </summary>
        public bool Searching
        {
            get
            {
                return _searching;
            }
            set
            {
                if (_searching != value)
                {
                    _searching = value;
                    OnPropertyChanged(nameof(Searching));
                }
            }
        }
        private TermsAndConditionsTripTypes _tripType;
        public TermsAndConditionsTripTypes TripType
        {
            get { return _tripType; }
            set
            {
                SetProperty(ref _tripType, value);
            }
        }

        /// <summary>
        /// Filled from ConfigHelper in AirlineSpecificSetup; when false, DoSearch sends false for
        /// citizenship whatever IsCitizen holds.
        /// </summary>
        public bool NationalityRequired { get; set; } = false;
        /// <summary>
        /// One-way and multi-city searches pick one date per segment, while a round trip picks a
        /// depart and a return date.
        /// </summary>
        public bool DateSelectionSingle => OneWaySwitch || MultiCitySwitch;
        /// <summary>
        /// Re-announced by the OneWaySwitch and MultiCitySwitch setters because it follows
        /// DateSelectionSingle.
        /// </summary>
        public string CalendarHeaderText
        {
            get
            {
                if (DateSelectionSingle)
                    return "Depart";
                else
                    return "Depart - Return";
            }
        }


        private bool _oneWaySwitch;
        /// <summary>
        /// Acts only when the value changes. It announces TripType but does not set it;
        /// ToggleTripType and SetRecentSearchFields set TripType themselves.
        /// </summary>
        public bool OneWaySwitch
        {
            get { return _oneWaySwitch; }
            set
            {
                if (_oneWaySwitch != value)
                {
                    _oneWaySwitch = value;
                    OnPropertyChanged(nameof(OneWaySwitch));
                    OnPropertyChanged(nameof(TripType));
                    OnPropertyChanged(nameof(CalendarHeaderText));

                    if (value)
                    {
                        // Turning multi-city off runs MultiCityToggle through the MultiCitySwitch
                        // setter, which clears NoReturn on the first segment.
                        MultiCitySwitch = false;
                    }

                    // MultiCitySwitch is already off here, so First() reaches the stored first
                    // segment through the getter; at least one segment must exist or First()
                    // throws.
                    if (value)
                    {
                        FlightSearchSegments.First().IsOneWay = true;
                    }
                    else
                    {
                        FlightSearchSegments.First().IsOneWay = false;
                    }

                }
            }
        }
        /// <summary>
        /// Multi-city bounds: the subtract stepper stops at 2 segments, a fresh multi-city form
        /// starts with 3 (one plus two added by ToggleMultiCity), and the add stepper stops at 6.
        /// </summary>
        private const int _multicityTripMinFlightSegments = 2;
        private const int _multicityTripInitialFlightSegments = 3;
        private const int _multicityTripMaxFlightSegments = 6;

        /// <summary>
        /// The getter returns the enum name, such as "Roundtrip", while the setter expects the
        /// codes "R", "O" or "M". Text read back is therefore not in the form it was written.
        /// </summary>
        public string TripTypeText
        {
            get => TripType.ToString();
            set => ToggleTripType(value);
        }

        /// <summary>
        /// Write-only. It looks for a city whose code or name equals the value, ignoring case, and
        /// puts it on the first segment. No match, or a null value, sets Origin to null.
        /// </summary>
        public string OriginText
        {
            set => FlightSearchSegments.FirstOrDefault().Origin = CitiesService.GetCities().FirstOrDefault(city => city.OriginCode.ToUpperInvariant() == value?.ToUpperInvariant() || city.Name.ToUpperInvariant() == value?.ToUpperInvariant());
        }

        /// <summary>
        /// Same lookup as OriginText, writing the first segment's Destination.
        /// </summary>
        public string DestinationText
        {
            set => FlightSearchSegments.FirstOrDefault().Destination = CitiesService.GetCities().FirstOrDefault(city => city.OriginCode.ToUpperInvariant() == value?.ToUpperInvariant() || city.Name.ToUpperInvariant() == value?.ToUpperInvariant());
        }

        /// <summary>
        /// An unparsable value leaves DateTime.MinValue, which is before today, so the departure
        /// becomes today. A past date such as one last year also becomes today, while a future
        /// value is kept with its time part.
        /// </summary>
        public string DepartureDateText
        {
            set
            {
                DateTime.TryParse(value, out DateTime dateTime);
                FlightSearchSegments.FirstOrDefault().DepartureDate = DateTime.Today > dateTime.Date ? DateTime.Today : dateTime;
            }
        }

        /// <summary>
        /// A past or unparsable value becomes tomorrow. The comparison is against today at midnight
        /// using the full value, so today's date with any time is kept as given.
        /// </summary>
        public string ReturnDateText
        {
            set
            {
                DateTime.TryParse(value, out DateTime dateTime);
                FlightSearchSegments.FirstOrDefault().ArrivalDate = DateTime.Today > dateTime ? DateTime.Today.AddDays(1) : dateTime;
            }
        }

        private bool _multiCitySwitch;
        /// <summary>
        /// The setter always executes MultiCityToggle, even when the value is unchanged, so the
        /// segment list is reshaped on every set. It then re-announces FlightSearchSegments because
        /// the getter's view changes with this flag.
        /// </summary>
        public bool MultiCitySwitch
        {
            get { return _multiCitySwitch; }
            set
            {
                SetProperty(ref _multiCitySwitch, value);
                Commands["MultiCityToggle"].Execute(null);
                OnPropertyChanged(nameof(MultiCityStepperAddButtonEnabled));
                OnPropertyChanged(nameof(MultiCityStepperSubtractButtonEnabled));
                OnPropertyChanged(nameof(FlightSearchSegments));
                OnPropertyChanged(nameof(TripType));
                OnPropertyChanged(nameof(CalendarHeaderText));
            }
        }
        /// <summary>
        /// Reads through the FlightSearchSegments getter, so with multi-city off the count is 1 and
        /// this stays true.
        /// </summary>
        public bool MultiCityStepperAddButtonEnabled
        {
            get { return FlightSearchSegments.Count < _multicityTripMaxFlightSegments; }
        }
        /// <summary>
        /// True only above two segments, matching the floor AddTemplate keeps when removing.
        /// </summary>
        public bool MultiCityStepperSubtractButtonEnabled
        {
            get { return FlightSearchSegments.Count > _multicityTripMinFlightSegments; }
        }




        /// <summary>
        /// Starts at 1; AddPassenger never lowers it below 1, and it bounds the infant count.
        /// </summary>
        private int _numberOfAdults = 1;
        public int NumberOfAdults
        {
            get { return _numberOfAdults; }
            set
            {
                SetProperty(ref _numberOfAdults, value);
                OnPropertyChanged(nameof(PassengersLabel));
            }
        }
        private int _numberOfChildren;
        public int NumberOfChildren
        {
            get { return _numberOfChildren; }
            set
            {
                SetProperty(ref _numberOfChildren, value);
                OnPropertyChanged(nameof(PassengersLabel));
            }
        }
        private int _numberOfInfants;
        public int NumberOfInfants
        {
            get { return _numberOfInfants; }
            set
            {
                SetProperty(ref _numberOfInfants, value);
                OnPropertyChanged(nameof(PassengersLabel));
            }
        }

        /// <summary>
        /// Builds the summary from the three counts. For example, 2 adults, 1 child and no infants
        /// give "2 Adults, 1 Child", and 1 adult, 3 children and 2 infants give "1 Adult, 3
        /// Children, 2 Infants".
        /// </summary>
        public string PassengersLabel
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append($"{NumberOfAdults} Adult");
                if (NumberOfAdults > 1)
                    sb.Append("s");

                if (NumberOfChildren > 0)
                {
                    var childText = NumberOfChildren == 1 ? "Child" : "Children";
                    sb.Append($", {NumberOfChildren} {childText}");
                }

                if (NumberOfInfants > 0)
                    sb.Append($", {NumberOfInfants} Infant");
                // This plural "s" follows the infant part, which has just been appended because
                // the count is above 1.
                if (NumberOfInfants > 1)
                    sb.Append("s");

                return sb.ToString();
            }
        }

        /// <summary>
        /// Sent upper-cased and trimmed by DoSearch, and sent as an empty string when null.
        /// </summary>
        private string _promoCode;
        public string PromoCode
        {
            get { return _promoCode; }
            set
            {
                SetProperty(ref _promoCode, value);
            }
        }
        /// <summary>
        /// Set by ToggleNationalityType and used in the search only when NationalityRequired is
        /// true.
        /// </summary>
        private bool _isCitizen;
        public bool IsCitizen
        {
            get { return _isCitizen; }
            set
            {
                SetProperty(ref _isCitizen, value);
            }
        }
        /// <summary>
        /// Copied into FlightSearchModel.IsFlexible by DoSearch, and reset to true by ResetSearch.
        /// </summary>
        private bool _flexDatesEnabled;
        public bool FlexDatesEnabled
        {
            get { return _flexDatesEnabled; }
            set
            {
                SetProperty(ref _flexDatesEnabled, value);
            }
        }

		/// <summary>
		/// The order matters. The first segment must exist before anything touches
		/// FlightSearchSegments, and Commands must exist before SelectedOrigin is set because that
		/// setter indexes Commands["SearchFlightCommand"].
		/// </summary>
		public BookFlightViewModel()
        {
            DestinationIndex = -1;

            TripType = TermsAndConditionsTripTypes.Roundtrip;
            // A single blank segment; ToggleMultiCity adds more when multi-city is switched on.
            FlightSearchSegments = new ObservableCollection<TripSegments>
            {
                new TripSegments
                {
                    Segment = 0,
                    OriginIndex = -1,
                    DestinationIndex = -1
                }
            };

            // XAML binds these by key, and several keys come from nameof, so renaming those
            // methods changes the keys. OpenCitySearch takes a tuple of the segment and whether
            // the origin is being picked, and OpenDateSelection and SwapOriginDestination take a
            // segment index as a string.
            Commands = new Dictionary<string, ICommand>
            {
                {"MultiCityToggle", new Command(() => ToggleMultiCity()) },
                {nameof(AddTemplate), new Command(() => AddTemplate(true)) },
                {"SubtractTemplate", new Command(() => AddTemplate(false)) },
                {nameof(AddPassenger), new Command<string>(AddPassenger, LessThanMaxPassengers) },
                {nameof(SwapOriginDestination), new Command<string>(index => SwapOriginDestination(index)) },
                {"RecentSearchCommand", new Command<RecentSearches>(async recent => await SetRecentSearchFields(recent)) },
                {"OpenDateSelection", new Command<string>(segment => OpenDatesModal(segment), segment => !Searching) },
                {"AddPassengers", new Command(()=> OpenPassengerModal(), () => !Searching) },
                {nameof(CloseModal), new Command(async () => await CloseModal()) },
                {"SearchFlightCommand", new Command(async () =>
                {
                    await OnSearch();

                }, () => CanSearch()) },
                {nameof(ToggleTripType), new Command<string>(ToggleTripType) },
                {"ToggleNationalityCheckbox", new Command<string>(nationality => ToggleNationalityType(nationality)) },
                {nameof(ToggleFlexDates), new Command(() => ToggleFlexDates()) },
                {"OpenCitySearch", new Command<(TripSegments, bool)>(async args => await OpenFilteredSearchAsync(args), _ => !Searching)},
                { "ResetSearchCommand", new Command(() => ResetSearch()) }
            };

            ((Command)Commands["OpenCitySearch"]).ChangeCanExecute();

            // An empty list makes the RecentSearches setter report no recent searches.
            RecentSearches = new List<RecentSearches>();
            // Picks the city whose code matches the app's default origin. A null city list or no
            // match leaves SelectedOrigin null.
            SelectedOrigin = CitiesService.GetCities()?.Where(city => city.OriginCode == App.Instance.DefaultOrigin?.OriginCode)
                .FirstOrDefault();

            // Written to the field directly, so no change notice is raised during construction.
            _flexDatesEnabled = true;

            AirlineSpecificSetup();
        }
        /// <summary>
        /// Applies the trip type first, so the segment writes below go to the segment the new mode
        /// shows. Cities are matched by code only, upper-cased, and unknown codes leave the
        /// endpoint null. An unrecognised type string leaves the trip type unchanged.
        /// </summary>
        public void AutoFill(string tripType, string origin, string destination, string promoCode)
        {
            ToggleTripType(tripType);
            FlightSearchSegments.FirstOrDefault().Origin = CitiesService.GetCities().FirstOrDefault(city => city.OriginCode == origin?.ToUpper());
            FlightSearchSegments.FirstOrDefault().Destination = CitiesService.GetCities().FirstOrDefault(city => city.OriginCode == destination?.ToUpper());
            PromoCode = promoCode;
        }

        private void ResetSearch()
        {
            // Switching to round trip runs before the segment list is replaced because
            // ToggleTripType writes to the current first segment; the extra multi-city segments
            // are then dropped with the old list.
            ToggleTripType(ROUND_TRIP);
            FlightSearchSegments = new ObservableCollection<TripSegments>
            {
                new TripSegments
                {
                    Segment = 0,
                    OriginIndex = -1,
                    DestinationIndex = -1
                }
            };
            NumberOfAdults = 1;
            NumberOfChildren = 0;
            NumberOfInfants = 0;
            OnPropertyChanged(nameof(PassengersLabel));
            FlexDatesEnabled = true;
            PromoCode = string.Empty;
        }

        /// <summary>
        /// Makes sure the city list is loaded, retrying once off the UI thread. It then opens a
        /// searchable city picker whose SelectedItem is bound to the given segment's Origin or
        /// Destination, chosen by the tuple's bool.
        /// </summary>
        private async Task OpenFilteredSearchAsync((TripSegments, bool) args)
        {
            Searching = true;

            try
            {
                // Check if cities list loaded successfully
                if ((CitiesService.GetCities()?.Count is null or 0))
                {
                    // check for connectivity
                    if (Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.None)
                    {
                        await Shell.Current.DisplayAlert("Error",
                            "Error getting cities. Please reconnect and try again", "Ok");

                        Searching = false;

                        return;
                    }

                    // try once more
                    if (!await Task.Run(App.Instance.SetCities))
                    {
                        if (!App.Instance.HasTimeOut)
                            await Shell.Current.DisplayAlert("Error",
                            "Error getting cities. Please reconnect and try again", "Ok");
                        //clear confirmation variable and timeout confirmation before continue
                        App.Instance.Haserrors = false;
                        App.Instance.HasTimeOut = false;

                        return;
                    }
                }

                var cities = CitiesService.GetCities();

                // The list is re-read after the possible retry; throwing TimeoutException sends an
                // empty result to the same alert as a timeout.
                if (cities is null || !cities.Any())
                    throw new TimeoutException();

                var (tripSegment, origin) = args;

                var vm = new FilteredSearchViewModel<City>(CitiesService.GetCities(), FilteredSearchItemType.City);

                var pageTask = Task.Run(() => new FilteredSearchControl(vm));

                var page = await pageTask;

                // The property name is chosen from the bool, so true binds the picker to Origin
                // and false to Destination of that segment.
                page.SetBinding(FilteredSearchControl.SelectedItemProperty, new Binding(origin ? nameof(TripSegments.Origin) : nameof(TripSegments.Destination), source: tripSegment));

                await Shell.Current.Navigation.PushModalAsync(page);
            }
            catch (TimeoutException e)
            {
                await Shell.Current.DisplayAlert("Error",
                    "Error getting cities. Please reconnect and try again", "Ok");

                Searching = false;
                return;
            }
            catch (Exception)
            {
                // Any other failure ends the picker attempt without an alert.
                Searching = false;
                return;
            }
            finally
            {
                // Runs on every exit, including the early returns inside try. The flag-clearing
                // lines after this block are reached only when the picker was pushed without an
                // exception.
                Searching = false;
            }
            //clear confirmation variable and timeout confirmation before continue
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
        }
        void AirlineSpecificSetup()
        {
            NationalityRequired = ConfigHelper.ShowNationalitySwitch;
        }

        void ToggleFlexDates()
        {
            FlexDatesEnabled = !FlexDatesEnabled;
        }
        /// <summary>
        /// Only the exact string "Citizen" sets IsCitizen; "Foreigner", null and any other value
        /// clear it.
        /// </summary>
        void ToggleNationalityType(string nationality)
        {
            switch (nationality)
            {
                case "Citizen":
                    IsCitizen = true;
                    break;
                case "Foreigner":
                default:
                    IsCitizen = false;
                    break;
            }
        }

        /// <summary>
        /// Can-execute check for AddPassenger. "+i" and "-a" are refused when adults equal infants,
        /// since one more infant or one fewer adult would leave more infants than adults; with 2
        /// adults and 2 infants both are blocked. Other "+" arguments pass only while adults plus
        /// children are under MAX_PASSENGERS: 4 adults and 2 children give 6, which is refused. All
        /// other arguments pass. Each refusal raises an alert, so the alert appears whenever the
        /// command is queried in that state.
        /// </summary>
        private bool LessThanMaxPassengers(string arg)
        {
            if (arg.Contains("+i") || arg.Contains("-a"))
            {
                if (NumberOfAdults == NumberOfInfants)
                {
                    Shell.Current.DisplayAlert(string.Empty, "Cannot book more infants than adults", "Ok");
                    return false;
                }
            }
            else if (arg.Contains("+"))
            {
                var lessThanMaxPassengers = NumberOfAdults + NumberOfChildren < MAX_PASSENGERS;
                if (!lessThanMaxPassengers)
                {
                    Shell.Current.DisplayAlert(string.Empty, "Reservations are limited to 6 passengers", "Ok");
                }

                return lessThanMaxPassengers;
            }

            return true;
        }

        /// <summary>
        /// Each branch clears the opposing switch before setting its own. In the multi-city branch,
        /// OneWaySwitch goes false first so its setter cannot turn MultiCitySwitch back off
        /// afterwards. Null or unknown codes change nothing.
        /// </summary>
        void ToggleTripType(string type)
        {
            switch (type?.ToUpper())
            {
                case ROUND_TRIP:
                    OneWaySwitch = false;
                    MultiCitySwitch = false;
                    TripType = TermsAndConditionsTripTypes.Roundtrip;
                    // Only the round-trip branch clears IsOneWay explicitly; if OneWaySwitch was
                    // already false, its setter would not run and the segment would keep its old
                    // flag.
                    FlightSearchSegments.First().IsOneWay = false;
                    break;
                case MULTI_CITY:
                    OneWaySwitch = false;
                    MultiCitySwitch = true;
                    TripType = TermsAndConditionsTripTypes.MultiCity;
                    break;
                case ONE_WAY:
                    MultiCitySwitch = false;
                    OneWaySwitch = true;
                    TripType = TermsAndConditionsTripTypes.Oneway;
                    break;
            }
        }

        /// <summary>
        /// Refills the form from a stored search and searches at once, calling DoSearch directly so
        /// CanSearch and SaveToRecentSearches are skipped. Stored cities carry only a code, so each
        /// one is looked up again in the full city list.
        /// </summary>
        private async Task SetRecentSearchFields(RecentSearches recent)
        {
            if (recent.FlightSegments.Count == 1)
            {
                if (recent.FlightSegments.First().IsOneWay)
                {
                    TripType = TermsAndConditionsTripTypes.Oneway;
                    OneWaySwitch = true;
                }
                else
                {
                    TripType = TermsAndConditionsTripTypes.Roundtrip;
                    OneWaySwitch = false;
                    MultiCitySwitch = false;
                }

                // Find returns null when the stored code is no longer in the city list.
                FlightSearchSegments[0].Origin = CitiesService.GetCities().Find(city => city.OriginCode == recent.FlightSegments.First().Origin.OriginCode);
                FlightSearchSegments[0].Destination = CitiesService.GetCities().Find(city => city.OriginCode == recent.FlightSegments.First().Destination.OriginCode);
                FlightSearchSegments[0].DepartureDate = recent.FlightSegments.First().DepartureDate;
                FlightSearchSegments[0].ArrivalDate = recent.FlightSegments.First().ArrivalDate;
            }
            else
            {
                if (!MultiCitySwitch)
                {
                    MultiCitySwitch = true;
                    TripType = TermsAndConditionsTripTypes.MultiCity;
                }
                // Multi-city is on at this point, so the getter returns the stored list, and this
                // keeps only its first segment before growing it again to the stored count.
                FlightSearchSegments = new ObservableCollection<TripSegments>(FlightSearchSegments.Take(1));

                // Each pass runs AddTemplate through its command; a stored search with 3 segments
                // grows the list from 1 to 2 to 3.
                while (FlightSearchSegments.Count < recent.FlightSegments.Count)
                {
                    Commands[nameof(AddTemplate)].Execute(null);
                }

                for (int i = 0; i < FlightSearchSegments.Count; i++)
                {
                    FlightSearchSegments[i].Origin = Cities.Find(city => city.OriginCode == recent.FlightSegments.ElementAt(i).Origin.OriginCode);
                    FlightSearchSegments[i].Destination = Cities.Find(city => city.OriginCode == recent.FlightSegments.ElementAt(i).Destination.OriginCode);
                    FlightSearchSegments[i].DepartureDate = recent.FlightSegments[i].DepartureDate;
                    FlightSearchSegments[i].ArrivalDate = recent.FlightSegments[i].ArrivalDate;
                }
            }
            // DoSearch reads this flag, and since CanSearch is not run on this path it is cleared
            // so all restored segments are searched.
            _isValidMultiCitySearchWithTwoSegments = false;
            await DoSearch();
        }

        /// <summary>
        /// Runs the database read and list building on the thread pool.
        /// </summary>
        public async Task UpdatePreviousSearches()
        {
            await Task.Run(() => GetPreviousSearches());
        }

        /// <summary>
        /// Adds or removes a multi-city segment within 2 to 6 segments. A new segment is numbered
        /// one past the last and marked one-way with no return; removal always takes the last. It
        /// works on the collection the getter returns, which is the stored list only while
        /// multi-city is on.
        /// </summary>
        private void AddTemplate(bool adding)
        {
            if (adding)
            {
                if (FlightSearchSegments.Count < _multicityTripMaxFlightSegments)
                {
                    FlightSearchSegments.Add(new TripSegments
                    {
                        Segment = FlightSearchSegments.Last().Segment + 1,
                        OriginIndex = -1,
                        DestinationIndex = -1,
                        NoReturn = true
                    ,
                        IsOneWay = true
                    });

                    OnPropertyChanged(nameof(MultiCityStepperAddButtonEnabled));
                    OnPropertyChanged(nameof(MultiCityStepperSubtractButtonEnabled));
                }
            }
            else
            {
                if (FlightSearchSegments.Count > _multicityTripMinFlightSegments)
                {
                    var index = FlightSearchSegments.Count - 1;
                    FlightSearchSegments.RemoveAt(index);

                    OnPropertyChanged(nameof(MultiCityStepperAddButtonEnabled));
                    OnPropertyChanged(nameof(MultiCityStepperSubtractButtonEnabled));
                }
            }
        }

        /// <summary>
        /// Opening a modal does not raise can-execute changes, so the two modal commands are
        /// re-queried here; the passenger label is refreshed because the passenger modal edits the
        /// counts directly.
        /// </summary>
        private async Task CloseModal()
        {
            ModalOpen = false;
            OnPropertyChanged(nameof(PassengersLabel));
            ((Command)Commands["OpenDateSelection"]).ChangeCanExecute();
            ((Command)Commands["AddPassengers"]).ChangeCanExecute();
            await Shell.Current.Navigation.PopModalAsync();
        }

        /// <summary>
        /// Multi-city on: the first segment becomes one-way with no return. A lone segment gets
        /// segments 1 and 2 appended (i runs 1 to 2), giving 3. Existing extra segments are kept,
        /// so switching back shows them again. Multi-city off: only NoReturn is cleared, and the
        /// extra segments stay stored but are hidden by the getter.
        /// </summary>
        private void ToggleMultiCity()
        {
            if (MultiCitySwitch)
            {
                FlightSearchSegments.First().NoReturn = true;
                FlightSearchSegments.First().IsOneWay = true;
                if (FlightSearchSegments.Count == 1)
                {
                    for (int i = 1; i <= _multicityTripMinFlightSegments; i++)
                    {
                        FlightSearchSegments.Add(new TripSegments
                        {
                            Segment = i,
                            OriginIndex = -1,
                            DestinationIndex = -1,
                            NoReturn = true,
                            IsOneWay = true
                        });
                    }
                }
                OnPropertyChanged(nameof(FlightSearchSegments));
            }
            else
                FlightSearchSegments.First().NoReturn = false;
        }

        /// <summary>
        /// The segment argument is a decimal index into the visible segments. The picker gets a
        /// null end date for one-way segments, and its DoneHandler writes the chosen dates straight
        /// onto that segment object.
        /// </summary>
        private void OpenDatesModal(string segment)
        {
            Searching = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var tripSegment = FlightSearchSegments[int.Parse(segment)];
                ScrollableDatePickerViewModel vm;
                if (tripSegment.IsOneWay)
                    vm = new ScrollableDatePickerViewModel(tripSegment.DepartureDate, null, "Depart", "Return");
                else
                    vm = new ScrollableDatePickerViewModel(tripSegment.DepartureDate, tripSegment.ArrivalDate, "Depart", "Return");

                vm.DoneHandler += (sender, args) =>
                {
                    ScrollableDatePickerEventArgs e = args as ScrollableDatePickerEventArgs;

                    tripSegment.DepartureDate = e.selectedStartDate;
                    // Only two-date segments take the end date, and the cast requires the picker
                    // to have supplied one.
                    if (!tripSegment.IsOneWay)
                        tripSegment.ArrivalDate = (DateTime)e.selectedEndDate;
                };

                await Shell.Current.Navigation.PushModalAsync(new ScrollableDatePickerModal(vm));

                // Cleared once the push has been awaited, on the main thread.
                Searching = false;
            });
        }

        /// <summary>
        /// Applies one step per code: adults stay between 1 and MAX_PASSENGERS, children between 0
        /// and MAX_PASSENGERS, and infants between 0 and the adult count. With 3 adults and 3
        /// infants, "+i" is ignored. The combined limit is enforced beforehand by
        /// LessThanMaxPassengers.
        /// </summary>
        private void AddPassenger(string arg)
        {
            switch (arg)
            {
                case "+a":
                    if (NumberOfAdults < MAX_PASSENGERS)
                        NumberOfAdults++;
                    break;
                case "-a":
                    if (NumberOfAdults > 1)
                        NumberOfAdults--;
                    break;
                case "+c":
                    if (NumberOfChildren < MAX_PASSENGERS)
                        NumberOfChildren++;
                    break;
                case "-c":
                    if (NumberOfChildren > 0)
                        NumberOfChildren--;
                    break;
                case "+i":
                    if (NumberOfInfants < NumberOfAdults)
                        NumberOfInfants++;
                    break;
                case "-i":
                    if (NumberOfInfants > 0)
                        NumberOfInfants--;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The modal binds to this view model, so its edits change the counts here; CloseModal
        /// refreshes the label afterwards.
        /// </summary>
        private void OpenPassengerModal()
        {
            Searching = true;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Shell.Current.Navigation.PushModalAsync(new AddPassengersModal { BindingContext = this });
                Searching = false;
            });
        }

        private int _originIndex;
        public int OriginIndex
        {
            get => _originIndex;
            set
            {
                SetProperty(ref _originIndex, value);
            }
        }
        private int _destinationIndex;
        public int DestinationIndex
        {
            get => _destinationIndex;
            set
            {
                SetProperty(ref _destinationIndex, value);
            }
        }

        /// <summary>
        /// The index string must be a decimal index within the visible segments. Nothing changes
        /// unless both ends are set.
        /// </summary>
        private void SwapOriginDestination(string index)
        {
            var intIndex = int.Parse(index);
            var segment = FlightSearchSegments[intIndex];

            if (segment.Origin is null || segment.Destination is null)
                return;

            var temp = segment.Origin;
            segment.Origin = segment.Destination;
            segment.Destination = temp;
        }

        /// <summary>
        /// Set by CanSearch and read by DoSearch. When true, only the first two segments are
        /// validated and searched, so CanSearch must have run before DoSearch for the flag to match
        /// the current form.
        /// </summary>
        private bool _isValidMultiCitySearchWithTwoSegments;


        /// <summary>
        /// Passing false skips storing the search. The segments are saved as shown, before DoSearch
        /// drops a blank third segment.
        /// </summary>
        public async Task OnSearch(bool newSearch = true)
        {
            if (newSearch)
                SaveToRecentSearches();

            await DoSearch();

        }

        /// <summary>
        /// Serves as the can-execute of SearchFlightCommand, so the missing-fields alert can appear
        /// whenever the command is queried. Every checked segment needs an origin, a destination
        /// and a departure date, and round trips also need a return date. Date labels come from the
        /// app resources "DepartureDate" and "ReturnDate" when they hold strings.
        /// </summary>
        public bool CanSearch()
        {
            var fss = FlightSearchSegments;

            // True only for a three-segment multi-city form whose third segment is fully blank: no
            // origin, no destination and departure still DateTime.MinValue. Filling any one of
            // those makes it false, and then all three segments are checked.
            _isValidMultiCitySearchWithTwoSegments =
                   TripType == TermsAndConditionsTripTypes.MultiCity
                    && FlightSearchSegments.Count == _multicityTripInitialFlightSegments
                    && FlightSearchSegments[_multicityTripInitialFlightSegments - 1].Origin is null
                    && FlightSearchSegments[_multicityTripInitialFlightSegments - 1].Destination is null
                    && FlightSearchSegments[_multicityTripInitialFlightSegments - 1].DepartureDate == DateTime.MinValue;

            if (_isValidMultiCitySearchWithTwoSegments)
                fss = new ObservableCollection<TripSegments> { FlightSearchSegments[0], FlightSearchSegments[1] };

            var returnCode = true;

            var messages = new List<string>();
            foreach (TripSegments fs in fss)
            {
                // Multi-city messages are prefixed by segment, so Segment 0 gives "Flight 1:
                // Missing Origin".
                var segmentNumber = TripType == TermsAndConditionsTripTypes.MultiCity ? $"Flight {fs.Segment + 1}: " : string.Empty;

                if (fs.Origin is null)
                {
                    messages.Add(segmentNumber + "Missing Origin");
                    returnCode = false;
                }
                if (fs.Destination is null)
                {
                    messages.Add(segmentNumber + "Missing Destination");
                    returnCode = false;
                }
                if (fs.DepartureDate == DateTime.MinValue)
                {
                    var departureDateString = "Departure Date";
                    if (App.Instance.Resources.TryGetValue("DepartureDate", out object departureDateText) && departureDateText is string s)
                        departureDateString = s;

                    messages.Add(segmentNumber + "Missing " + departureDateString);
                    returnCode = false;
                }
                if (TripType == TermsAndConditionsTripTypes.Roundtrip && fs.ArrivalDate == DateTime.MinValue)
                {
                    var arrivalDateString = "Arrival Date";
                    if (App.Instance.Resources.TryGetValue("ReturnDate", out object arrivalDateText) && arrivalDateText is string s)
                        arrivalDateString = s;

                    messages.Add(segmentNumber + "Missing " + arrivalDateString);
                    returnCode = false;
                }
            }

            if (!returnCode)
            {
                var sb = new StringBuilder();
                foreach (var message in messages)
                    sb.Append(message + "\n");

                // The alert is not awaited; the result returns immediately.
                Shell.Current.DisplayAlert("Missing fields", "Please fill out missing info:\n\n" + sb.ToString(), "Ok");
            }

            return returnCode;
        }


        /// <summary>
        /// Writes one database row per segment, all stamped with the same time so
        /// GetPreviousSearches can regroup them into one search. Unset cities are stored as null
        /// codes. Failures are logged and reported to App Center Crashes, and the search still goes
        /// ahead.
        /// </summary>
        private void SaveToRecentSearches()
        {
            try
            {
                // Read once so every row of this search gets an identical timestamp.
                var currentTime = DateTime.Now;
                var temp = FlightSearchSegments.Select(o => new TripSegmentsDBModel()
                {
                    OriginCode = o.Origin?.OriginCode,
                    DestinationCode = o.Destination?.OriginCode,
                    DepartureDate = o.DepartureDate.Date,
                    ReturnDate = o.ArrivalDate.Date,
                    TimeSearched = currentTime,
                    IsOneWay = o.IsOneWay,
                }).ToList();
                SearchDao.SaveFlightSearchInfo(temp);
            }
            catch (Exception e)
            {
                Console.WriteLine($"SaveToRecentSearches threw an exception: {e.Message}");
                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// Builds the request from the segments sorted by departure date. The earliest segment
        /// supplies the model's origin, destination and dates. Timeouts and other errors are
        /// flagged on App.Instance for other code to read, then cleared again once loading is
        /// marked finished.
        /// </summary>
        private async Task DoSearch()
        {

            var fss = FlightSearchSegments;

            if (_isValidMultiCitySearchWithTwoSegments)
                fss = new ObservableCollection<TripSegments> { FlightSearchSegments[0], FlightSearchSegments[1] };

            Searching = true;
            //clear confirmation variable and timeout confirmation before continue
            App.Instance.HasTimeOut = false;
            App.Instance.IsFinishedLoading = false;
            // The lambda increments this counter once per element as ToList enumerates in date
            // order, so a segment departing on the 1st gets block 1 and one departing on the 5th
            // gets block 2.
            int segmentNumber = 1;
            var tempList = fss.OrderBy(fss => fss.DepartureDate.Date).Select(x =>
                                {
                                    return new FlightSearchOriginDestinationInformation()
                                    {
                                        OriginCode = x.Origin?.OriginCode,
                                        DestinationCode = x.Destination?.OriginCode,
                                        DepartureDateTime = x.DepartureDate.Date.ToString("yyyy-MM-dd'T'HH':'mm':'ss"),
                                        SegmentBlock = (uint)segmentNumber++
                                    };
                                }).ToList();

            // The same date ordering is applied again so this is the segment given block 1.
            var firstSegment = fss.OrderBy(fss => fss.DepartureDate.Date).FirstOrDefault();
            SelectedOrigin = firstSegment.Origin;
            SelectedDestination = firstSegment.Destination;
            DateTime selectedDepartureDate = firstSegment.DepartureDate;
            DateTime selectedReturnDate = firstSegment.ArrivalDate;

            // Round-trip and one-way searches send a single origin-destination entry.
            if (TripType.Equals(TermsAndConditionsTripTypes.Roundtrip) || TripType.Equals(TermsAndConditionsTripTypes.Oneway))
                tempList = tempList.Take(1).ToList();



            try
            {
                // Dates are sent as the date with a midnight time part, in the pattern
                // yyyy-MM-ddTHH:mm:ss.
                var searchInfo = new FlightSearchModel(
                    SelectedOrigin?.OriginCode,
                    SelectedDestination?.OriginCode,
                    tempList,
                     selectedDepartureDate.Date.ToString("yyyy-MM-dd'T'HH':'mm':'ss"),
                     selectedReturnDate.Date.ToString("yyyy-MM-dd'T'HH':'mm':'ss") ?? "",
                    NumberOfAdults,
                    NumberOfChildren,
                    NumberOfInfants,
                    PromoCode?.ToUpper()?.Trim() ?? string.Empty,
                    TripType,
                    NationalityRequired ? IsCitizen : false
                );
                searchInfo.IsFlexible = FlexDatesEnabled;

                await NavigateToResults(searchInfo);

            }
            catch (TimeoutException e)
            {
                //the api timeout throw a TimeoutException and change variable in app.xaml.cs to be captured after
                App.Instance.HasTimeOut = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            catch (Exception ex)
            {
                //if has error set a bool to confirmation after
                App.Instance.Haserrors = true;
                Crashes.TrackError(ex);
                Console.WriteLine($"Error: {ex.Message}");
            }

            
            //set variable to true to confirm that the data is loading to search
            App.Instance.IsFinishedLoading = true;
            Searching = false;
            //clear confirmation variable and timeout confirmation before continue
            App.Instance.HasTimeOut = false;
            App.Instance.Haserrors = false;

        }

        /// <summary>
        /// Reads all stored search rows, removes duplicates with TripSegmentsDBModelComparer, and
        /// drops rows departing before today. It groups the rest by their shared TimeSearched
        /// stamp, reverses the order in which the groups first appear and keeps three, so which
        /// searches are kept depends on the order SearchDao returns rows.
        /// </summary>
        public void GetPreviousSearches()
        {
            var look = SearchDao.GetPreviousSearchInfo();

            var extractedSearches = look
                .Distinct(new TripSegmentsDBModelComparer())
                .Where(o => o.DepartureDate.Date >= DateTime.Now.Date)
                .GroupBy(o => o.TimeSearched)
                .Reverse()
                .Take(3);

            var parsedList = new List<RecentSearches>();

            foreach (var group in extractedSearches)
            {
                var segment = 0;
                var list = new List<TripSegments>();
                foreach (var searchSegmenet in group)
                {
                    list.Add(
                        new TripSegments()
                        {
                            Origin = new City(searchSegmenet.OriginCode),
                            Destination = new City(searchSegmenet.DestinationCode),
                            DepartureDate = searchSegmenet.DepartureDate,
                            ArrivalDate = searchSegmenet.ReturnDate,
                            IsOneWay = searchSegmenet.IsOneWay,
                        });
                }

                // Labels use the first row of the group. A departure shown as "05-Mar" becomes
                // "05-Mar+" for a multi-segment search, and a return date adds "/12-Mar" unless it
                // is DateTime.MinValue, which gives an empty string.
                var departureDate = group.First().DepartureDate.ToString("dd-MMM");

                var search = new RecentSearches()
                {
                    FlightSegments = list,
                    DepartureDate = list.Count > 1 ? departureDate + "+" : departureDate,
                    ArrivalDate = group.FirstOrDefault().ReturnDate.Equals(DateTime.MinValue) ? "" : group.FirstOrDefault().ReturnDate.ToString("/dd-MMM"),
                    Segment = segment
                };

                parsedList.Add(search);
                segment++;
            }

            // A new list is always assigned, so the setter raises a change and recomputes
            // availability.
            RecentSearches = new(parsedList);
        }
        /// <summary>
        /// Derived by the RecentSearches setter from the list's count.
        /// </summary>
        public bool RecentSearchesAvailable
        {
            get { return _recentSearchesAvailable; }
            set
            {
                if (_recentSearchesAvailable != value)
                {
                    SetProperty(ref _recentSearchesAvailable, value);
                }
            }
        }
        private List<RecentSearches> _recentSearches;
        /// <summary>
        /// The setter reads value.Count, so it requires a non-null list, and it updates
        /// availability before storing the list.
        /// </summary>
        public List<RecentSearches> RecentSearches
        {
            get => _recentSearches;
            set
            {
                if (_recentSearches != value)
                {
                    RecentSearchesAvailable = value.Count > 0;
                    SetProperty(ref _recentSearches, value);
                }
            }
        }
        private bool _recentSearchesAvailable;

        /// <summary>
        /// Exceptions from LowFareSearch are not caught here and reach DoSearch, which flags
        /// timeouts and other errors. Alerts are dispatched to the main thread, and the results
        /// page reuses the same view model that ran the search.
        /// </summary>
        private async Task NavigateToResults(FlightSearchModel searchInfo)
        {
            FlightSearchResultsViewModel vm = new FlightSearchResultsViewModel(searchInfo);

            await vm.LowFareSearch();

            if (vm.PromoCodeInvalid)
            {
                Device.BeginInvokeOnMainThread(async () =>
                await Shell.Current.DisplayAlert("Promo Code Invalid", "The promo code you entered was invalid. Please try again", "Ok"));
            }
            else if (!vm.FoundFlights)
            {
                Device.BeginInvokeOnMainThread(async () =>
                await Shell.Current.DisplayAlert("No Flights Found", "No flights found, please search again", "Ok"));
            }
            else
            {
                try
                {
                    var page = new FlightSearchResultsPage { BindingContext = vm };
                    await Shell.Current.Navigation.PushAsync(page);
                }
                catch (Exception e)
                {
                    Crashes.TrackError(e);
                    Console.WriteLine($"Error: {e.Message}");
                }
            }
        }
    }
}
