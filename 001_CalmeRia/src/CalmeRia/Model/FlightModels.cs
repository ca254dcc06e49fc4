/*
 * Holds one flight segment group for the Xamarin.Forms screens. It turns raw time strings, airport
 * codes, stop data and fare lists into display labels, and raises PropertyChanged when bindable
 * state changes. Most labels are recomputed on every get from the settable fields, so
 * DepartureTime, ArrivalTime, Origin, Destination, FlightNumbers, AirplaneTypes and FaresAvailable
 * must be set before the UI reads them. Fare browsing runs through FaresByCabinClass, which builds
 * per-cabin summaries, and CabinClassSelectionCommand, which fills ListedFares and FaresHeight for
 * the chosen cabin. A small internal record for a stop city, its stop type and its time closes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Input;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using Xamarin.Forms;

namespace CalmeRia.Model
{
    public class FlightSegmentGroup : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private bool _infoToggled = false;
        private bool _fareDetailsOpen = false;
        private bool _passengerDetailsOpen = false;

        /// <summary>
        /// The setters pass property names as literal strings, so renaming a property also means
        /// changing the string its setter sends here.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /*
         * Flight Segment Details Attributes
         */
        public int SegmentBlock { get; set; }
        public string DepartureTime { get; set; }
        public string ArrivalTime { get; set; }
        /// <summary>
        /// Gives the elapsed flight time across time zones. The local clock difference is shifted
        /// by the origin's UTC offset minus the destination's. Example: depart 10:00 at UTC+2 and
        /// arrive 11:00 at UTC+0 gives 1h + 2h = 3h 0m. A code not found in CitiesService counts as
        /// offset 0.
        /// </summary>
        public string DurationLabel
        {
            get
            {
                // DateTime.Parse throws if either time string is null or not a date, so both times
                // must be set before this label is read.
                DateTime arrival = DateTime.Parse(ArrivalTime);
                DateTime departure = DateTime.Parse(DepartureTime);
                TimeSpan dif = arrival - departure;
                City departure_city = CitiesService.GetCities().FirstOrDefault(c => c.OriginCode.Equals(Origin));
                City arrival_city = CitiesService.GetCities().FirstOrDefault(c => c.OriginCode.Equals(Destination));
                double dropDiff = (departure_city?.UTCOffset ?? 0) - (arrival_city?.UTCOffset ?? 0);
                TimeSpan tsDrop = TimeSpan.FromHours(dropDiff);
                TimeSpan flightDuration = dif + tsDrop;
                // Hours come from Math.Floor of TotalHours, so long flights are not folded into
                // days; 26.5 hours reads "26h 30m".
                return string.Format("{0}h {1}m", Math.Floor(flightDuration.TotalHours), flightDuration.Minutes);
            }
        }



        /*
         * Flight Details
         */
        public string DepartureDate { get => DateTime.Parse(DepartureTime).ToString("dd-MMM-yyyy"); }
        public string DepartureTimeLabel { get => DateTime.Parse(DepartureTime).ToString("h:mmtt"); }
        public string ArrivalTimeLabel { get => DateTime.Parse(ArrivalTime).ToString("h:mmtt"); }

        public string Origin { get; set; }
        public string OriginName { get => OriginCodeToName.GetName(Origin); }
        public string Destination { get; set; }
        public string DestinationName { get => OriginCodeToName.GetName(Destination); }
        public string[] Routes { get; set; }

        public uint NumberOfStops { get; set; }
        public uint NumberOfConnections { get; set; }
        decimal _lowestPrice;
        public decimal LowestPrice
        {
            get => _lowestPrice;
            set
            {
                if(_lowestPrice != value)
                {
                    _lowestPrice = value;
                    OnPropertyChanged("LowestPrice");
                }
            }
        }

        /// <summary>
        /// Shows the amount with the decimal count from Extensions.GetPrecision for the currency,
        /// or "Sold Out" when the price is zero. During an exchange, a zero price is still shown as
        /// an amount.
        /// </summary>
        public string LowestPriceWithCurrency { get => LowestPrice != decimal.Zero || Exchanging ? string.Format(ConfigHelper.CurrencyLabelFormat, Currency, LowestPrice.ToString("n" + Extensions.GetPrecision(Currency))) : "Sold Out"; }
        public string Currency { get; set; }
        public string[] AirplaneTypes { get; set; }

        public uint FlightNumber { get; set; }
        public string[] FlightNumbers { get; set; }
        public string FlightNumbersLabel { get => string.Join(", ", FlightNumbers); }
        public uint[] FlightNumbersCollection { get; set; }
        /// <summary>
        /// Total head count across all three passenger types.
        /// </summary>
        public int NumberOfPassengers { get => NumberOfAdults + NumberOfChildren + NumberOfInfants; }
        public int NumberOfAdults { get; set; }
        public int NumberOfChildren { get; set; }
        public int NumberOfInfants { get; set; }
        public bool SoldOut { get; set; }
        public bool Exchanging { get; set; }
        public string StopsLabel
        {
            get
            {
                // Stops take precedence over connections: 2 stops and 1 connection give "2 STOPS".
                // The plural S is added only for counts above one.
                if (NumberOfStops == 0 && NumberOfConnections == 0) return "NONSTOP";
                else if (NumberOfStops != 0) return string.Format("{0} STOP{1}", NumberOfStops, NumberOfStops > 1 ? "S" : "");
                else if (NumberOfConnections != 0) return string.Format("{0} CONNECTION{1}", NumberOfConnections, NumberOfConnections > 1 ? "S" : "");
                else return "";
            }
        }
        public bool InfoToggled
        {
            get => _infoToggled;
            set
            {
                if (_infoToggled != value)
                {
                    _infoToggled = value;
                    OnPropertyChanged("InfoToggled");
                }
            }
        }
        
        /// <summary>
        /// Measured in minutes, as LayoverLabel converts it with TimeSpan.FromMinutes.
        /// </summary>
        public double LayoverDuration { get; set; }
        public string LayoverLabel
        {
            get
            {
                if (LayoverDuration > 0)
                {
                    TimeSpan t = TimeSpan.FromMinutes(LayoverDuration);
                    // Prints hours and zero-padded minutes, so 95 minutes becomes "1h 35m"; zero
                    // or negative durations give an empty label.
                    return t.ToString(@"h\h\ mm\m");
                }
                return "";
            }
        }
        public string FlightsLabel 
        { 
            get
            {
                // Character 160 is the non-breaking space, so the UI will not wrap the list of
                // flight numbers at its spaces.
                return string.Join(", ", FlightNumbers).Replace(' ', Convert.ToChar(160));
            }
        }
        public string AircraftLabel
        {
            get
            {
                // Each type is appended as " X," and the last character is cut, so types A and B
                // read " A, B" with a leading space. The cut needs at least one entry in
                // AirplaneTypes.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < AirplaneTypes.Length; i++)
                {
                    sb.Append(" " + AirplaneTypes[i] + ",");
                }
                sb.Remove(sb.Length - 1, 1);
                return sb.ToString();
            }
        }

        Melmelor.Air.API.Client.FlightSegmentStopData[] _stopLocations;
        public Melmelor.Air.API.Client.FlightSegmentStopData[] StopLocations
        {
            // When unset, a new empty array is returned, so callers can iterate without a null
            // check.
            get => _stopLocations ?? new Melmelor.Air.API.Client.FlightSegmentStopData[] { };
            set
            {
                if (_stopLocations != value)
                {
                    _stopLocations = value;
                    OnPropertyChanged("StopLocations");
                }
            }
        }
        List<string> _connections;
        public List<string> Connections
        {
            // When unset, a new list is returned on each read, so adding items to it stores
            // nothing; assign a list to keep changes.
            get => _connections ?? new List<string>();
            set
            {
                if (_connections != value)
                {
                    _connections = value;
                    OnPropertyChanged("Connections");
                }
            }
        }
        public List<FareDetailsResultModel> FaresAvailable { get; set; }
        /// <summary>
        /// A new list ordered from cheapest TotalFare up, rebuilt on every read.
        /// </summary>
        public List<FareDetailsResultModel> FaresSorted { get => FaresAvailable.OrderBy(f => f.TotalFare).ToList(); }
        /// <summary>
        /// Builds one summary per cabin from the fares that carry a FareReferenceCode. The fares
        /// are sorted by TotalFare before grouping, so each group's first fare is its cheapest.
        /// </summary>
        public List<CabinFaresModel> FaresByCabinClass {
            get
            {
                List<string> availableCabins = new List<string>(){ "Y", "W", "J" };
                var byCabinClass = FaresAvailable.Where(f => f.FareReferenceCode != null).OrderBy(f => f.TotalFare).GroupBy(f => f.CabinClass)
                    .Select(f =>
                    {
                        // The shown amount depends on whether this is an exchange. During an
                        // exchange it is the cheapest fare's OriginalFareTotal minus
                        // SinglePaxExchangeCredit. Otherwise it is the sum of that fare's ADT
                        // passenger-type totals. Any null along either path gives 0.
                        decimal total = Exchanging ? (f.FirstOrDefault()?.OriginalFareTotal - f.FirstOrDefault()?.SinglePaxExchangeCredit) ?? 0 : f.FirstOrDefault()?.PaxTypeFares?.Where(x => x.PassengerCode.Equals("ADT")).Sum(fare => fare.TotalFare) ?? 0;
                        // A credit larger than the original total, such as 500 − 650 = −150, is
                        // shown as zero.
                        total = total < decimal.Zero ? decimal.Zero : total;
                        // The last flag is true only when every fare in the cabin has status
                        // SOLDOUT.
                        return new CabinFaresModel(f.Key, f.ToList(), Currency + " " + total.ToString(String.Format("n{0}", Extensions.GetPrecision(Currency))), true, f.All(fare => fare.ReservationStatusCode == Melmelor.Air.API.FlightReservationStatusCode.SOLDOUT));

                    })
                    .ToList();

                // Cabins Y, W and J that have no fares still get an "Unavailable" entry, so the UI
                // always shows these three.
                foreach (var cabin in availableCabins)
                {
                    if (byCabinClass != null && !byCabinClass.Any(c => c.Cabin == cabin))
                    {
                        byCabinClass?.Add(new CabinFaresModel(cabin, null, "Unavailable", false, false));
                    }
                }

                // Descending string order puts these three as Y, W, J; any other cabin codes fall
                // between them by code.
                var sortedWithThreeCabins = byCabinClass.OrderByDescending(c => c.Cabin).ToList();

                return sortedWithThreeCabins;
            }
        }

        public ICommand CabinClassSelectionCommand { get; set; }
        string _selectedCabin;
        public string SelectedCabin
        {
            get => _selectedCabin;
            set
            {
                if (_selectedCabin != value)
                {
                    _selectedCabin = value;
                    OnPropertyChanged("SelectedCabin");
                }
            }
        }

        public FlightSegmentGroup()
        {
            // Works as a toggle. Tapping the cabin that is already selected, while its list has
            // fares, collapses it. Any other tap selects that cabin and lists its fares from the
            // cheapest up. CanExecute follows the tapped model's Expandable flag.
            CabinClassSelectionCommand = new Command<CabinFaresModel>(selected =>
            {

                if (selected.Cabin.Equals(SelectedCabin) && ListedFares.Count > 0)
                {
                    SelectedCabin = null;
                    ListedFares = new List<FareDetailsResultModel>();
                    OnPropertyChanged("ListedFares");
                }
                else
                {
                    SelectedCabin = selected.Cabin;
                    // The null-conditional chain skips fares with no cabin class instead of
                    // throwing.
                    IOrderedEnumerable<FareDetailsResultModel> fares = FaresAvailable.Where(f => f?.CabinClass?.Equals(selected.Cabin) ?? false).OrderBy(fare => fare.TotalFare);
                    ListedFares = fares != null ? fares.ToList() : null;

                    // Reserves 50 height units per listed fare, so 4 fares give 200.
                    FaresHeight = ListedFares?.Count * 50 ?? 0;
                }
            }, selected => selected.Expandable);

            // Each tap flips ShowDetails, which raises its own change notification.
            FareDetailsTapCommand = new Command(() => ShowDetails = !ShowDetails);
            
            // Created here so that seat bindings attach to a live collection from the start.
            PassengersSeatData = new System.Collections.ObjectModel.ObservableCollection<PassengerSeatData>();
        }

        List<FareDetailsResultModel> _listedFares;
        public List<FareDetailsResultModel> ListedFares
        {
            // Reads as an empty list when unset; the command's collapse check depends on this to
            // get a count of zero.
            get => _listedFares ?? new List<FareDetailsResultModel>();
            set
            {
                // Unlike most setters here, this one stores and notifies even when the same list
                // is assigned again.
                _listedFares = value;
                OnPropertyChanged("ListedFares");
            }
        }

        double _faresHeight;
        public double FaresHeight
        {
            get => _faresHeight;
            set
            {
                if (_faresHeight != value)
                {
                    _faresHeight = value;
                    OnPropertyChanged("FaresHeight");
                }
            }
        }

        FareDetailsResultModel _selectedFare;
        public FareDetailsResultModel SelectedFare
        {
            get => _selectedFare;
            set
            {
                if (_selectedFare != value)
                {
                    _selectedFare = value;
                    OnPropertyChanged("SelectedFare");
                }
            }
        }
        string _totalFareLabel;
        public string TotalFareLabel
        {
            get => _totalFareLabel;
            set
            {
                if (_totalFareLabel != value)
                {
                    _totalFareLabel = value;
                    OnPropertyChanged("TotalFareLabel");
                }
            }
        }

        /*
         * Flight Stops & Connections
         */
        public bool HasStops { get => NumberOfStops != 0; }
        /// <summary>
        /// Stop locations win over connections. Each stop shows as "City (CODE)", with the name
        /// looked up from its code; e.g. a stop at code X becomes "Name (X)". Spaces are then made
        /// non-breaking.
        /// </summary>
        public string StopLocationsLabel
        {
            get
            {
                if (StopLocations?.Length > 0)
                {
                    List<string> stopText = new List<string>();
                    foreach (var s in StopLocations)
                    {
                        string cityName = OriginCodeToName.GetName(s.LocationCode);
                        stopText.Add(string.Format("{0} ({1})", cityName, s.LocationCode));
                    }
                    return string.Join(", ", stopText).Replace(' ', Convert.ToChar(160));
                }
                else if (Connections?.Count > 0)
                {
                    return string.Join(", ", Connections).Replace(' ', Convert.ToChar(160));
                }
                return "";
            }
        }
        public string ConnectionsLabel
        {
            get
            {
                if (Connections?.Count > 0)
                {
                    // Joined with a bare comma, with no space after it and no non-breaking
                    // replacement.
                    return string.Join(",", Connections);
                }
                return "";
            }
        }
        
        public bool HasConnections { get => NumberOfConnections != 0; }
        public bool IsNonStop { get => !HasConnections && !HasStops; }
        public bool FareDetailsOpen
        {
            get => _fareDetailsOpen;
            set
            {
                if(_fareDetailsOpen != value)
                {
                    _fareDetailsOpen = value;
                    OnPropertyChanged("FareDetailsOpen");
                }
            }
        }
        public Melmelor.Air.API.Client.PricedFlightSegmentsGroup[] FlightSegments { get; set; }

        bool _showDetails;
        public bool ShowDetails
        {
            get => _showDetails;
            set
            {
                if (_showDetails != value)
                {
                    _showDetails = value;
                    OnPropertyChanged("ShowDetails");
                }
            }
        }

        /*
         * Flight Segment Group Update & Links
         */
        
        bool _canceled;
        public bool Canceled
        {
            get => _canceled;
            set
            {
                if (_canceled != value)
                {
                    _canceled = value;
                    OnPropertyChanged("Canceled");
                }
            }
        }
        bool _checkinAvailable;
        public bool CheckInAvailable
        {
            get => _checkinAvailable;
            set
            {
                if(_checkinAvailable != value)
                {
                    _checkinAvailable = value;
                    OnPropertyChanged("CheckInAvailable");
                }
            }
        }
        bool _boardingPassAvailable;
        public bool BoardingPassAvailable
        {
            get => _boardingPassAvailable;
            set
            {
                if (_boardingPassAvailable != value)
                {
                    _boardingPassAvailable = value;
                    OnPropertyChanged("BoardingPassAvailable");
                }
            }
        }

        string _checkInButtonText;
        public string CheckInButtonText
        {
            get => _checkInButtonText;
            set
            {
                if (_checkInButtonText != value)
                {
                    _checkInButtonText = value;
                    OnPropertyChanged("CheckInButtonText");
                }
            }
        }

        public List<(bool, string, string)> StopsAndConnectionsList { get; set; }

        /// <summary>
        /// Builds a bracketed summary: 1 stop and 2 connections give "(1 Stop, 2 Changes)". The
        /// comma appears only when both parts are present, and with neither the result is null
        /// rather than an empty string.
        /// </summary>
        public string StopsAndConnectionsLabel
        {
            get
            {
                string stopsPart = HasStops ? string.Format("{0} Stop{1}", NumberOfStops, NumberOfStops > 1 ? "s" : string.Empty) : string.Empty;
                string connectionsPart = HasConnections ? string.Format("{0}{1} Change{2}", HasStops ? ", " : string.Empty, NumberOfConnections, NumberOfConnections > 1 ? "s" : string.Empty) : string.Empty;

                string result = stopsPart + connectionsPart;
                return string.IsNullOrEmpty(result) ? null : "(" + result + ")";
            }
        }


        bool _isWaitlisted;
        public bool IsWaitlisted
        {
            get => _isWaitlisted;
            set
            {
                if(value != _isWaitlisted)
                {
                    _isWaitlisted = value;
                    OnPropertyChanged("IsWaitlisted");
                }
            }
        }

        /// <summary>
        /// Notifies on every assignment, even when the value does not change.
        /// </summary>
        public bool PassengerDetailsOpen
        {
            get => _passengerDetailsOpen;
            set
            {
                _passengerDetailsOpen = value;
                OnPropertyChanged("PassengerDetailsOpen");
            }
        }

        public ObservableCollection<PassengerSeatData> PassengersSeatData { get; set; }

        // Ancillaries Sets
        public List<AncillarySetModel> AncillarySets { get; set; }

        // Fare Details
        public ICommand FareDetailsTapCommand { get; private set; }
    }

    /// <summary>
    /// Plain data holder for one stop: its city code, the kind of stop and when it happens.
    /// </summary>
    internal class FlightStopLocation
    {
        public string CityCode { get; set; }
        public FlightStopLocationType Type { get; set; }
        public DateTime StopTime { get; set; }
    }

}
