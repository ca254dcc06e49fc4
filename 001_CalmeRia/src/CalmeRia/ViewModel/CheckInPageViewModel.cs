/*
 * Drives a multi-passenger check-in screen for one booking. GetPNRData fills the PNR field from
 * the air API and GetPNRDetails fills pnrDetails with per-coupon check-in availability. Both must
 * have run before SetupPage, which dereferences them to build the eligible flight segments and one
 * PassengerCheckInModel per non-infant ticket, then attaches infants to their parents. LoadSeatMap
 * reads the current segment and Passengers, so it follows SetupPage; it builds a SeatMapViewModel
 * whose passenger and seat events feed back into selection and AssignSeat. The commands route
 * selection, seat changes, verification or direct check-in, boarding passes and segment switching,
 * all sharing PNR, pnrDetails, Segment and SelectedPassenger.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using AirClient.Utilities;
using CalmeRia.Base;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Model;
using CalmeRia.ServiceModels.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Validation;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.Air.APICommon;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// Every bindable property below writes its backing field through the inherited SetProperty.
    /// </summary>
    public class CheckInPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only by CheckAllPassengersCheckedIn, where a passenger with an invalid coupon counts
        /// as done.
        /// </summary>
        private bool _allPassengersCheckedIn;

        public bool AllPassengersCheckedIn
        {
            get => _allPassengersCheckedIn;
            set => SetProperty(ref _allPassengersCheckedIn, value);
        }
        
        /// <summary>
        /// Raised while LoadSeatMap builds the map, while AssignSeat waits on the service and while
        /// a check-in runs without the verification page.
        /// </summary>
        private bool _seatMapIsLoading;

        public bool SeatMapIsLoading
        {
            get => _seatMapIsLoading;
            set => SetProperty(ref _seatMapIsLoading, value);
        }

        /// <summary>
        /// Recomputed by CheckAllVerifyCommand after each verification completes; unlike
        /// AllPassengersCheckedIn it ignores InvalidCouponStatus.
        /// </summary>
        private bool _allVerified;

        public bool AllVerified
        {
            get => _allVerified;
            set => SetProperty(ref _allVerified, value);
        }

        /// <summary>
        /// Toggled by ExpandCommand.
        /// </summary>
        private bool _expanded;

        public bool Expanded
        {
            get => _expanded;
            set => SetProperty(ref _expanded, value);
        }

        /// <summary>
        /// SetupPage sets this true only when there is more than one non-infant passenger.
        /// </summary>
        private bool _showDropDownArrow;

        public bool ShowDropDownArrow
        {
            get => _showDropDownArrow;
            set => SetProperty(ref _showDropDownArrow, value);
        }

        /// <summary>
        /// Holds either the loading text set by LoadSeatMap or "Seat Map - " followed by the
        /// selected passenger's name.
        /// </summary>
        private string _seatMapHeaderLabel;

        public string SeatMapHeaderLabel
        {
            get => _seatMapHeaderLabel;
            set => SetProperty(ref _seatMapHeaderLabel, value);
        }
        
        /// <summary>
        /// Null until the first LoadSeatMap that finds a cabin code; each reload replaces it with a
        /// new instance.
        /// </summary>
        private SeatMapViewModel _seatMapViewModel;

        public SeatMapViewModel SeatMapViewModel
        {
            get => _seatMapViewModel;
            set => SetProperty(ref _seatMapViewModel, value);
        }

        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Both navigation flags are recomputed by the FlightSegmentForCheckIn setter.
        /// </summary>
        private bool _canGoToPreviousSegment;

        public bool CanGoToPreviousSegment
        {
            get => _canGoToPreviousSegment;
            set => SetProperty(ref _canGoToPreviousSegment, value);
        }

        private bool _canGoToNextSegment;

        public bool CanGoToNextSegment
        {
            get => _canGoToNextSegment;
            set => SetProperty(ref _canGoToNextSegment, value);
        }

        private IAsyncCommand _nextSegmentCommand;

        /// <summary>
        /// The ??= creates each segment command once, on first read, and returns the same instance
        /// afterwards.
        /// </summary>
        public IAsyncCommand NextSegmentCommand => _nextSegmentCommand ??= new AsyncCommand(LoadNextSegment);

        private IAsyncCommand _previousSegmentCommand;

        public IAsyncCommand PreviousSegmentCommand => _previousSegmentCommand ??= new AsyncCommand(LoadPreviousSegment);

        private readonly ICheckinServices _checkinService;

        /// <summary>
        /// Makes repeat LoadSeatMap calls return at once; GetNextSegment clears it to force a
        /// rebuild, and the SeatSelected handler ignores events until the load has finished and set
        /// it.
        /// </summary>
        private bool _seatMapLoaded;

        /// <summary>
        /// Read by BackButtonCommand; the public CheckInTnCPresented below is a separate
        /// auto-property with its own storage.
        /// </summary>
        private bool _checkInTandCPresented;
        public bool CheckInTnCPresented { get; set; }

        private Segment _flightSegmentForCheckIn;

        public Segment FlightSegmentForCheckIn
        {
            get => _flightSegmentForCheckIn;
            // FlightSegments must already be assigned, since the setter dereferences it.
            // Navigation flags come from reference comparison with the first and last entries.
            // Example: with segments numbered 0 and 2, setting segment 2 gives
            // CanGoToPreviousSegment true, CanGoToNextSegment false and Segment 2.
            set
            {
                SetProperty(ref _flightSegmentForCheckIn, value);
                CanGoToPreviousSegment = FlightSegmentForCheckIn != FlightSegments.FirstOrDefault();
                CanGoToNextSegment = FlightSegmentForCheckIn != FlightSegments.LastOrDefault();
                // The null check guards the cast from the nullable result; on null, Segment keeps
                // its previous value.
                if (value != null) Segment = (int)_flightSegmentForCheckIn?.SegmentNumber;
            }
        }
        
        /// <summary>
        /// A plain auto-property, so SetupPage raises its change notification by hand after
        /// replacing it.
        /// </summary>
        public ObservableCollection<Segment> FlightSegments { get; set; }

        public string PNRNumber { get; set; }
        public string PNRLastName { get; set; }

        /// <summary>
        /// The SegmentNumber that coupon lookups filter on; it defaults to 1 and is kept in step
        /// with FlightSegmentForCheckIn by that property's setter.
        /// </summary>
        public int Segment { get; set; } = 1;
        private ObservableCollection<PassengerCheckInModel> _passengers;

        public ObservableCollection<PassengerCheckInModel> Passengers
        {
            get => _passengers;
            set => SetProperty(ref _passengers, value);
        }

        /// <summary>
        /// Builds a new list on every read holding all passengers except the selected one by
        /// reference, or null when Passengers is null.
        /// </summary>
        public List<PassengerCheckInModel> FilteredPassengers => Passengers?.Where(pax => pax != SelectedPassenger).ToList();

        private PassengerCheckInModel _selectedPassenger;

        public PassengerCheckInModel SelectedPassenger
        {
            get => _selectedPassenger;
            set
            {
                // FilteredPassengers is computed from the selection, so its change is raised here
                // by hand.
                SetProperty(ref _selectedPassenger, value);
                OnPropertyChanged(nameof(FilteredPassengers));
            }
        }

        public ICommand SelectCommand { get; private set; }
        public ICommand VerifyCommand { get; private set; }
        public ICommand ViewBoardingPassCommand { get; private set; }
        public ICommand ExpandCommand { get; private set; }
        private ICommand CheckAllVerifyCommand { get; set; }

        public ICommand BackButtonCommand { get; set; }

        /// <summary>
        /// Raised by SelectCommand with empty EventArgs after a new selection, and by
        /// CheckAllPassengersCheckedIn with null arguments once everyone is done.
        /// </summary>
        public event EventHandler PassengerSelectedEvent;

        /// <summary>
        /// The retrieved booking; its tickets and segments feed SetupPage, and seat assignments are
        /// written back into its coupon data in place.
        /// </summary>
        private PNRDisplayData PNR;
        /// <summary>
        /// Check-in availability per coupon, matched to PNR coupons by CouponReference.
        /// </summary>
        private PnrDetails pnrDetails;

        /// <summary>
        /// The service is resolved through DependencyService; every command except the two segment
        /// commands is created eagerly here.
        /// </summary>
        public CheckInPageViewModel()
        {
            _checkinService = DependencyService.Get<ICheckinServices>();
            SetupCommands();
        }

        /// <summary>
        /// True only while GetNextSegment reselects a passenger and rebuilds the seat map.
        /// </summary>
        public bool SwitchingSegments;
        /// <summary>
        /// Starts true, so a tap on the seat map selects that passenger in the list;
        /// ChangeSeatForPassenger sets it false, after which the seat map's selection is forced
        /// back to SelectedPassenger.
        /// </summary>
        private bool _inVerticalFlow = true;

        private void SetupCommands()
        {
            // Choosing the passenger already selected by reference does nothing.
            SelectCommand = new Command<PassengerCheckInModel>(pax =>
            {
                if (pax != SelectedPassenger)
                {
                    // The verify button is highlighted only for a passenger not yet checked in who
                    // already has a seat.
                    pax.HighlightVerificationButton = !pax.IsCheckedIn && !string.IsNullOrWhiteSpace(pax.Seat);
                    // With no seat the seat-button highlight toggles: false becomes true and true
                    // becomes false; with a seat it is cleared.
                    pax.HighlightSeatButton = string.IsNullOrWhiteSpace(pax.Seat) && !pax.HighlightSeatButton;

                    // On the first selection there is no previous passenger, so old is null and
                    // nothing is deselected.
                    var old = Passengers.FirstOrDefault(p => p == SelectedPassenger);
                    if (old != null) old.Selected = false;
                    SelectedPassenger = pax;
                    
                    pax.Selected = true;

                    SeatMapHeaderLabel = "Seat Map - " + pax.Name;

                    pax.SeatSelected = pax.SeatSelected;

                    // Keeps the seat map on the same person by matching PassengerReference;
                    // skipped until a seat map with segment data exists, and FirstOrDefault yields
                    // null when no seat entry matches.
                    if (SeatMapViewModel != null)
                        if (SeatMapViewModel.CurrentSegmentData != null)
                            SeatMapViewModel.CurrentSegmentData.SelectedPassenger = SeatMapViewModel.CurrentSegmentData.SeatData.FirstOrDefault(p => p.PassengerReference.Equals(pax.PassengerReference));

                    // Raised last, so listeners see the finished selection, highlights and header.
                    PassengerSelectedEvent?.Invoke(this, new EventArgs());
                }
            });

            VerifyCommand = new Command<PassengerCheckInModel>(async (pax) => await VerifyInformation(pax));

            // AllVerified is true when every passenger is checked in, and also when the list is
            // empty.
            CheckAllVerifyCommand = new Command(() => { AllVerified = Passengers.All(p => p.IsCheckedIn); });

            BackButtonCommand = new Command(async () =>
            {
                // When the flag is set, the page beneath the top one (index Count - 2) is removed
                // first, so the pop returns two levels; the stack needs at least two pages for
                // this.
                if (_checkInTandCPresented)
                    Shell.Current.Navigation.RemovePage(
                        Shell.Current.Navigation.NavigationStack[Shell.Current.Navigation.NavigationStack.Count - 2]);
                await Shell.Current.Navigation.PopAsync();
            });

            ExpandCommand = new Command(() => { Expanded = !Expanded; });

            // Writes the passenger's SeatInfo into their coupon for the current segment, then gets
            // boarding-pass data from the service when either barcode is missing, otherwise reuses
            // the stored barcodes, and finally opens BoardingPassPage.
            ViewBoardingPassCommand = new Command<PassengerCheckInModel>(async pax =>
            {
                var segment = FlightSegmentForCheckIn.SegmentNumber;
                // Despite its name this holds the coupon detail object for the current segment,
                // not a reference string.
                var couponReference = PNR.PassengerTickets.Where(pt => pt.PassengerReference == pax.PassengerReference)
                    ?.FirstOrDefault()?.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == segment);
                couponReference.Seats = new[] {pax.SeatInfo};

                // Collects the coupon references for this segment of both the passenger's ticket
                // and, when present, their infant's ticket, so a single service call covers both.
                var passengerReferences = PNR.PassengerTickets.Where(pt => pt.PassengerReference == pax.PassengerReference || pt.PassengerReference == pax?.InfantReference)
                    ?.Select(ticket => ticket.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == segment))
                    ?.Select(coupon => coupon.CouponReference)?.ToList();

                var barcodes = new List<BarcodeModel>();
                // The service is called when the passenger has no barcode, or has an infant
                // without one.
                if (pax.BoardingPassBarcode == null ||
                    pax.HasInfant && pax.InfantBoardingPassBarcode == null)
                {
                    try
                    {
                        // get the barcode from the service
                        var service = DependencyService.Get<ICheckinServices>();
                        var processedPassengers = service.CheckInPassenger(passengerReferences);

                        // With no result or no boarding-pass info the user is alerted and no page
                        // is opened.
                        if (processedPassengers == null || !processedPassengers.HasBoardingPassInfo)
                        {
                            await Shell.Current.DisplayAlert("Missing Boarding Pass",
                                "This Boarding Pass is no longer available", "OK");
                            Console.WriteLine("Boarding pass information null, incomplete, or invalid");
                            return;
                        }

                        // The first returned passenger's seat becomes the display seat, row then
                        // letter: row 12 with seat C gives "12C".
                        var seat = processedPassengers.Passengers.FirstOrDefault()?.Seat;
                        pax.Seat = $"{seat.RowNumber}{seat.SeatNumber}";
                        barcodes = processedPassengers.Passengers.Select(passenger => new BarcodeModel
                        {
                            BarcodeEncoding = passenger.BarcodeEncoding,
                            BarcodeText = passenger.BarcodeText,
                            BarcodeType = passenger.BarcodeType,
                            Gate = passenger.Gate,
                            BoardingDateTime = passenger.BoardingDateTime,
                            SequenceNumber = passenger.SequenceNumber
                        }).ToList();
                    }
                    catch (Exception e)
                    {
                        // Any failure flags the app-wide error state, is reported to App Center
                        // Crashes and stops before navigation.
                        App.Instance.Haserrors = true;
                        Crashes.TrackError(e);
                        return;
                    }
                }
                else
                {
                    //load existing barcodes
                    barcodes.Add(pax.BoardingPassBarcode);
                    if (pax.HasInfant) barcodes.Add(pax.InfantBoardingPassBarcode);
                }

                // The page gets only identifiers; the last name comes from the first ticket in the
                // booking, not from this passenger.
                var boardingPassPage = new BoardingPassPage
                {
                    PNRNumber = PNR.PNRNumber,
                    PNRLastName = PNR.PassengerTickets.FirstOrDefault().LastName,
                    Segment = (int) segment,
                    PassengerReference = pax.PassengerReference
                };

                await Shell.Current.Navigation.PushAsync(boardingPassPage);
            });

            ChangeSeatCommand = new Command<PassengerCheckInModel>(ChangeSeatForPassenger);
            SeatSelectedCommand = new Command<PassengerCheckInModel>(async pax => await AssignSeat(pax));
        }
        
        public ICommand ChangeSeatCommand { get; private set; }
        public ICommand SeatSelectedCommand { get; private set; }

        /// <summary>
        /// PNR and pnrDetails must both be loaded. Builds the segment list first, then the
        /// passengers, then the selection, and clears IsLoading at the end.
        /// </summary>
        public void SetupPage()
        {
            // Create the list of All flight segments
            var segments = PNR.FlightSegments.Select(fs => (Segment)fs).ToList();
            uint indx = 0;
            foreach (var segment in segments)
            {
                segment.SegmentNumber = indx++;
            }

            // A segment number is allowed when some ticket coupon on it, gathered with SelectAll,
            // has a matching CouponReference in pnrDetails; Distinct drops repeats from several
            // passengers.
            var allowableCheckinSegments = (PNR.PassengerTickets.SelectAll(pt => pt.CouponDetails).Join(pnrDetails.CouponDetails, cd => cd.CouponReference, pd => pd.CouponReference,
                (tcd, cr) => tcd.SegmentNumber).Distinct()).ToList();

            // Only segments sharing the current segment's SegmentBlock are offered; if no segment
            // matches Segment, the block is null and only segments with a null block remain.
            var segmentBlock = segments?.FirstOrDefault(fs => fs.SegmentNumber == Segment)?.SegmentBlock;

            // Create a list of underable to check in flight segments
            var allSegments = segments?.Where(fs => fs.SegmentBlock == segmentBlock)
                .Where(fs => allowableCheckinSegments.Contains((int) fs.SegmentNumber)).ToList();

            // FlightSegments is assigned before FlightSegmentForCheckIn so the setter's first and
            // last comparisons see the new list.
            FlightSegments = new ObservableCollection<Segment>(allSegments);
            
            // Null when Segment is not among the allowed segments; the setter then leaves Segment
            // unchanged.
            FlightSegmentForCheckIn = FlightSegments.FirstOrDefault(fs => fs.SegmentNumber == Segment);

            OnPropertyChanged(nameof(FlightSegments));

            // Get the passenger list after loading the PNR
            if (App.Instance.Resources.TryGetValue("CountryCode", out var code) && code is string countryCode)
            {
                nationalcountry = App.Instance.Countries.Where(c => c.CountryCode == countryCode)?.FirstOrDefault()
                    ?.CountryName;
            }

            // Infant tickets are skipped here and linked to their parents later by SetInfantToPax.
            var passengers = PNR.PassengerTickets.Where(p => p.PaxType != "INF")
                .Select(p =>
                {
                    // True only when the DocumentTypeNamesArray resource is an IDDocumentType
                    // array that contains NationalID.
                    var documentTypes = false;
                    if (App.Instance.Resources.TryGetValue("DocumentTypeNamesArray", out var type))
                    {
                        var documentTypeNames = type as IDDocumentType[];
                        if (documentTypeNames != null)
                        {
                            if (documentTypeNames.Contains(IDDocumentType.NationalID)) documentTypes = true;
                        }
                    }

                    PassengerIDInfo passengerIdInfo;
                    // International trips, or setups without national ID, take the first passport;
                    // otherwise the first document of any type is used.
                    if (PNR.IsInternationalItinerary || !documentTypes)
                    {
                        passengerIdInfo = p?.IDDocuments
                            ?.FirstOrDefault(document => document?.DocumentType == IDDocumentType.Passport);
                    }
                    else
                    {
                        passengerIdInfo = p?.IDDocuments?.FirstOrDefault();
                    }

                    // With no document on the ticket, a logged-in user's saved member data fills
                    // it in. Otherwise an empty passport is used for international trips, an empty
                    // national ID for domestic trips with national ID, and in any other case a
                    // passport carrying nationalcountry.
                    if (passengerIdInfo == null)
                    {
                        if (passengerIdInfo == null && App.Instance.UserIsLoggedIn)
                        {
                            var memData = MemberDataHelper.GetMemberDataPreferences();
                            var documentData = memData.DocumentData;
                            if (PNR.IsInternationalItinerary || !documentTypes)
                            {
                                passengerIdInfo = new PassengerIDInfo
                                {
                                    DocumentType = IDDocumentType.Passport,
                                    IDNumber = documentData.PassportNumber,
                                    CountryOfIssue = documentData.PassportIssuingCountry,
                                    DateOfBirth = documentData.DateOfBirth?.ToShortDateString(),
                                    DateOfExpiry = documentData.PassportExpiration?.ToShortDateString(),
                                    Nationality = documentData.Nationality
                                };
                            }
                            else
                            {
                                passengerIdInfo = new PassengerIDInfo
                                {
                                    DocumentType = IDDocumentType.NationalID,
                                    DateOfBirth = documentData.DateOfBirth?.ToShortDateString(),
                                    IDNumber = documentData.NatIDNumber,
                                    CountryOfIssue = documentData.NatIDIssuingCountry
                                };
                            }
                        }
                        else if (PNR.IsInternationalItinerary)
                        {
                            passengerIdInfo = new PassengerIDInfo
                            {
                                DocumentType = IDDocumentType.Passport
                            };
                        }
                        else if (!PNR.IsInternationalItinerary && documentTypes)
                        {
                            passengerIdInfo = new PassengerIDInfo
                            {
                                DocumentType = IDDocumentType.NationalID
                            };
                        }
                        else
                        {
                            passengerIdInfo = new PassengerIDInfo
                            {
                                DocumentType = IDDocumentType.Passport,
                            };
                            if (!string.IsNullOrWhiteSpace(nationalcountry))
                                passengerIdInfo.Nationality = nationalcountry;
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(passengerIdInfo.DateOfBirth) &&
                             !string.IsNullOrWhiteSpace(p.DateOfBirth))
                        passengerIdInfo.DateOfBirth = p.DateOfBirth;

                    // Null when the passenger has no coupon for the current Segment.
                    var couponReference = p.CouponDetails
                        ?.FirstOrDefault(cd => cd.SegmentNumber == Segment)
                        ?.CouponReference;
                    {
                        var seats = PNR.PassengerTickets.Where(pt => pt.PassengerReference == p.PassengerReference)
                            ?.FirstOrDefault()?.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == Segment)?.Seats;
                        // The first seat on the coupon as row then letter, e.g. 14 and "A" give
                        // "14A"; null when no seat is held.
                        string seat = seats?.Select(s => $"{s.RowNumber}{s.SeatNumber}").FirstOrDefault();

                        var coupon = pnrDetails.CouponDetails.FirstOrDefault(cd => cd.CouponReference == couponReference);
                        
                        // IsCheckedIn matches CHECKEDIN without case, but InvalidCouponStatus
                        // compares CouponStatus exactly. A coupon absent from pnrDetails yields
                        // CheckInAvailable false and InvalidCouponStatus true.
                        return new PassengerCheckInModel
                        {
                            Name = $"{p.FirstName} {p.LastName}",
                            IsInternational = PNR.IsInternationalItinerary,
                            IDInfo = new IDDocumentInfoModel(passengerIdInfo),
                            SeatInfo = PNR.PassengerTickets
                                ?.Where(pt => pt.PassengerReference == p.PassengerReference)
                                ?.FirstOrDefault()?.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == Segment)?.Seats?.FirstOrDefault(),
                            Seat = seat,
                            CouponReference = couponReference,
                            PassengerReference = p.PassengerReference,
                            Address = new PassengerMailingAddress
                            {
                                AddressLine1 = p?.PresentAddress, 
                                City = p?.PresentCity, 
                                MailingAddressCountry = App.Instance.Countries
                                    ?.FirstOrDefault(country => country.CountryCode == p.PresentCountry)
                            },
                            IsCheckedIn = p.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == Segment)?.Status?.Equals("CHECKEDIN", StringComparison.InvariantCultureIgnoreCase) ??
                                          false,
                            CheckInAvailable = pnrDetails.CouponDetails?.FirstOrDefault(cd => cd.CouponReference == couponReference)?.CheckInAvailable ?? false,
                            HighlightVerificationButton = !string.IsNullOrEmpty(seat),
                            InvalidCouponStatus = !(coupon?.CheckInAvailable ?? false) &&
                                                    !(coupon?.CouponStatus == "CHECKEDIN")
                        };
                    }
                });

            // Count() walks the whole projection just to decide whether the passenger dropdown
            // shows.
            ShowDropDownArrow = passengers != null && passengers.Count() > 1;

            Passengers = new ObservableCollection<PassengerCheckInModel>(passengers);
            // Infants are linked only when the booking holds at least one INF ticket.
            if (PNR.PassengerTickets.Any(pt => pt.PaxType.Equals("INF")))
                SetInfantToPax(Segment, PNR.IsInternationalItinerary);

            SelectedPassenger = passengers.FirstOrDefault();
            // SelectCommand does its highlighting only when its argument differs by reference from
            // SelectedPassenger.
            SelectCommand.Execute(Passengers.FirstOrDefault());

            // IsLoading was raised by GetPNRData and is cleared only here.
            IsLoading = false;
        }

        /// <summary>
        /// Sends the passenger's new seat for their coupon on a background task. On a null response
        /// or any error it shows each code 901 message, or a generic one otherwise, puts the map
        /// and the passenger back on OldSeat and rereads SeatInfo from the booking; on success it
        /// writes the seat into the booking. The response, possibly null, is returned.
        /// </summary>
        private async Task<DCSSeatRS> AssignSeat(PassengerCheckInModel pax)
        {
            SeatMapIsLoading = true;
            var oldseat = pax.OldSeat;
            var response = await Task.Run(() => _checkinService.CheckInSeatAssingment(pax.CouponReference, pax.Seat));
            if (response == null || (response?.Errors?.Errors?.Count() ?? 0) > 0)
            {
                // The "is true" test treats a null response or error list as having no 901 errors.
                if (response?.Errors?.Errors?.Any(e => e.Code == "901") is true)
                {
                    foreach (var err in response.Errors.Errors.Where(e => e.Code == "901"))
                    {
                        await Shell.Current.DisplayAlert("Error", err.Value, "Ok");
                    }
                }
                else
                {
                    await Shell.Current.DisplayAlert("Error", "An error occurred" , "Ok");
                }
                AssignSeatBackToOriginal(pax, oldseat);
                pax.SeatInfo = PNR.PassengerTickets.FirstOrDefault(ticket => ticket.PassengerReference == pax.PassengerReference)
                    ?.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == Segment)?.Seats?.FirstOrDefault();
            }
            else
            {
                UpdatePNRDataSeatsInfo(pax);
            }            

            SeatMapIsLoading = false;
            return response;
        }

        /// <summary>
        /// Clears the seat matching pax.Seat on the map, then reassigns the original when the map
        /// has it. Example: moved to "12C" from "10A": 12C is cleared, 10A assigned, and pax.Seat
        /// becomes "10A". With no original seat the passenger ends seatless with the seat button
        /// highlighted.
        /// </summary>
        private void AssignSeatBackToOriginal(PassengerCheckInModel pax, string originalseat)
        {
            var oldseatmodel = SeatMapViewModel.CurrentSegmentData.Seats.Where(seat => pax.Seat.Equals($"{seat.Row}{seat.SeatNumber}")).FirstOrDefault();
            if (oldseatmodel != null)
            {
                SeatMapViewModel.CurrentSegmentData.ClearSeatAssignment(oldseatmodel);
            }

            var newseatmodel = SeatMapViewModel.CurrentSegmentData.Seats.Where(seat => originalseat == $"{seat.Row}{seat.SeatNumber}").FirstOrDefault();
            if (newseatmodel != null)
            {
                SeatMapViewModel.CurrentSegmentData.AssignSeat(newseatmodel);
                pax.Seat = originalseat;
            }
            else
            {
                pax.HighlightSeatButton = true;
                pax.Seat = null;
            }
        }
        /// <summary>
        /// Replaces the Seats of the passenger's coupon for the current segment with their
        /// SeatInfo; an infant's coupon, when found, gets the same seat.
        /// </summary>
        private void UpdatePNRDataSeatsInfo(PassengerCheckInModel pax)
        {
            var paxTicketDetails = PNR.PassengerTickets.FirstOrDefault(ticket => ticket.PassengerReference == pax.PassengerReference);
            var couponPNRDataPax = paxTicketDetails?.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == Segment);
            couponPNRDataPax.Seats = new[] { pax.SeatInfo };

            if (pax.HasInfant)
            {
                var infantTicketDetails = PNR.PassengerTickets.FirstOrDefault(ticket => ticket.PassengerReference == pax.InfantReference);
                var couponPNRDataPaxInfant = infantTicketDetails?.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == Segment);
                if (couponPNRDataPaxInfant != null)
                    couponPNRDataPaxInfant.Seats = new[] { pax.SeatInfo };
            }

        }

        /// <summary>
        /// Switches the seat map out of the flow that drives selection, selects the passenger,
        /// clears every seat highlight, then clears this passenger's seat and highlights only their
        /// seat button so they can pick again.
        /// </summary>
        private void ChangeSeatForPassenger(PassengerCheckInModel pax)
        {
            _inVerticalFlow = false;
            SelectCommand.Execute(pax);
            Passengers.ForEach(p => p.HighlightSeatButton = false);
            pax.Seat = null;
            pax.HighlightVerificationButton = false;
            pax.HighlightSeatButton = true;
        }

        /// <summary>
        /// For each infant ticket, the first parent segment reference whose
        /// InfantsParentCouponReference equals a listed passenger's CouponReference picks the
        /// parent. The infant is attached only when it holds a coupon on this segment whose status
        /// is exactly OK or CHECKEDIN.
        /// </summary>
        private void SetInfantToPax(int segment, bool isInternationalItinerary)
        {
            foreach (var p in PNR.PassengerTickets.Where(pt => pt.PaxType.Equals("INF")))
                if (p.ParentsSegmentReferences?.FirstOrDefault(reference =>
                    Passengers.Any(pax => pax.CouponReference.Equals(reference.InfantsParentCouponReference))) is {} InfantsParentReference
                    )
                {
                    var parentCouponReference = InfantsParentReference.InfantsParentCouponReference;
                    var parent = Passengers.FirstOrDefault(p =>
                        p.CouponReference.Equals(parentCouponReference));
                    if (parent != null)
                    {
                        // International trips take the infant's passport or an empty record;
                        // domestic trips take the first document or an empty national ID.
                        PassengerIDInfo infantPass = null;
                        if (isInternationalItinerary)
                        {
                            infantPass = (p?.IDDocuments
                                ?.FirstOrDefault(document => document?.DocumentType == IDDocumentType.Passport) ?? new PassengerIDInfo());
                        } else {
                            infantPass = p?.IDDocuments?.FirstOrDefault() ?? new PassengerIDInfo { DocumentType = IDDocumentType.NationalID };
                        }
                        
                        parent.InfantCouponReference = p.CouponDetails
                            .Where(cd => cd.Status.Equals("OK") || cd.Status.Equals("CHECKEDIN"))
                            .FirstOrDefault(couponDetails => couponDetails.SegmentNumber == segment)
                            ?.CouponReference;
                        if (!string.IsNullOrEmpty(parent.InfantCouponReference))
                        {
                            parent.InfantReference = p.PassengerReference;
                            parent.HasInfant = true;
                            parent.InfantName = $"{p.FirstName} {p.LastName}";
                            // Produces labels of the form "parent name (with infant name)".
                            parent.NameLabel = $"{parent.Name} (with {parent.InfantName})";
                            parent.InfantIDInfo = new IDDocumentInfoModel(infantPass);
                        }
                    }
                }
        }


        /// <summary>
        /// Stops for passengers already checked in and alerts when check-in is no longer available.
        /// A seatless passenger must confirm automatic assignment. The passenger is then checked in
        /// directly when neither address nor ID checks apply, or sent to the verification page
        /// otherwise.
        /// </summary>
        private async Task VerifyInformation(PassengerCheckInModel pax)
        {
            if (pax.IsCheckedIn)
                return;
            
            if (!pax.CheckInAvailable)
            {
                await Shell.Current.DisplayAlert("Error", "Check in no longer available for this passenger", "Ok");
                return;
            }

            // Selecting first ensures the completion handler below finds this passenger as the
            // seat map's selected passenger.
            SelectCommand?.Execute(pax);

            if (string.IsNullOrEmpty(pax.Seat))
            {
                var errorMessage = $"{pax.Name} has no selected seat. A seat will be automatically assigned during check in and cannot be changed once completed.\nWould you like to continue?";
                var canContinue = await Shell.Current.DisplayAlert("Warning", errorMessage, "Ok", "Cancel");

                if (!canContinue)
                    return;
            }

            var verificationOptions = new CheckInVerificationOptions();

            // Both switches map the same way: Domestic checks only non-international passengers,
            // International only international ones, Both checks everyone, None or any other value
            // checks no one. Example: ID set to International with a domestic trip leaves
            // VerifyIDDocuments false.
            switch (ConfigHelper.ValidateAddressAtCheckin)
            {
                case DestinationType.Domestic:
                    if (pax.IsInternational)
                        verificationOptions.VerifyResidentialAddress = false;
                    else
                        verificationOptions.VerifyResidentialAddress = true;
                    break;
                case DestinationType.International:
                    if (pax.IsInternational)
                        verificationOptions.VerifyResidentialAddress = true;
                    else
                        verificationOptions.VerifyResidentialAddress = false;
                    break;
                case DestinationType.Both:
                    verificationOptions.VerifyResidentialAddress = true;
                    break;
                case DestinationType.None:
                default:
                    verificationOptions.VerifyResidentialAddress = false;
                    break;
            }

            switch (ConfigHelper.ValidateIDDocsAtCheckin)
            {
                case DestinationType.Domestic:
                    if (pax.IsInternational)
                        verificationOptions.VerifyIDDocuments = false;
                    else
                        verificationOptions.VerifyIDDocuments = true;
                    break;
                case DestinationType.International:
                    if (pax.IsInternational)
                        verificationOptions.VerifyIDDocuments = true;
                    else
                        verificationOptions.VerifyIDDocuments = false;
                    break;
                case DestinationType.Both:
                    verificationOptions.VerifyIDDocuments = true;
                    break;
                case DestinationType.None:
                default:
                    verificationOptions.VerifyIDDocuments = false;
                    break;
            }
            var skipVerification = !verificationOptions.VerifyResidentialAddress && !verificationOptions.VerifyIDDocuments;

            // Given to the verification view model to call once check-in finishes. It copies the
            // seat onto the seat map's selected passenger with initials, copies it back to the
            // list model, selects the next passenger cyclically (index 2 of 3 wraps to 0) and
            // recomputes AllVerified.
            EventHandler completionHandle = (sender, args) =>
            {
                var index = Passengers.IndexOf(pax);
                var vmpassenger = SeatMapViewModel.CurrentSegmentData.SelectedPassenger;
                vmpassenger.Seat = pax.Seat;
                vmpassenger.SeatModel = SeatMapViewModel.CurrentSegmentData.Seats.FirstOrDefault(s =>
                    pax.Seat.Equals($"{s.Row}{s.SeatNumber}"));
                if (vmpassenger.SeatModel != null)
                {
                    vmpassenger.SeatModel.PassengerInitials = vmpassenger.PassengerNameModel?.NameToInitials();
                    vmpassenger.SeatModel.Selected = true;
                }

                var modalpax = Passengers.FirstOrDefault(pass => pass.PassengerReference == pax.PassengerReference);
                modalpax.Seat = pax.Seat;

                SelectCommand?.Execute(Passengers.ElementAt(++index % Passengers.Count));
                CheckAllVerifyCommand?.Execute(null);
            };

            var verificationPageVM = new CheckInVerificationPageViewModel(PNR, pax, verificationOptions,
                (int) FlightSegmentForCheckIn.SegmentNumber, completionHandle, skipVerification);

            // With no checks, the check-in command runs in place under the seat map spinner and no
            // page is opened.
            if (skipVerification)
            {
                SeatMapIsLoading = true;
                await verificationPageVM.CheckInCommand.ExecuteAsync();
                SeatMapIsLoading = false;
            }
            else
            {
                var verificationPage = new CheckInVerificationPage(verificationPageVM);
                await Shell.Current.Navigation.PushAsync(verificationPage);
            }
        }

        private string nationalcountry;

        /// <summary>
        /// Returns true whenever it completes, including when no cabin code is found and no map is
        /// built; after a successful load later calls return at once until _seatMapLoaded is
        /// cleared.
        /// </summary>
        public async Task<bool> LoadSeatMap()
        {
            if (_seatMapLoaded) return true;
            // The cabin comes from the first coupon across all tickets on the current segment's
            // number; an empty result skips the seat map entirely.
            var cabinCode = PNR?.PassengerTickets?.SelectAll(pt => pt.Tickets)?.SelectAll(td => td.CouponDetails)
                ?.Where(cd => cd.SegmentNumber == FlightSegmentForCheckIn.SegmentNumber).FirstOrDefault()?.FareDetails
                ?.CabinClass ?? string.Empty;
            if (!string.IsNullOrEmpty(cabinCode))
            {
                SeatMapIsLoading = true;
                // "J" maps to Business, "W" to PremiumEconomy and every other code to Economy.
                var cabinType = cabinCode switch
                {
                    null => SeatMapCabinType.Economy, // default to Economy cabin
                    string x when x == "J" => SeatMapCabinType.Business,
                    string x when x == "W" => SeatMapCabinType.PremiumEconomy,
                    _ => SeatMapCabinType.Economy // default to Economy cabin
                };


                SeatMapHeaderLabel = " Loading Seat Map...";
                var vm = new SeatMapViewModel(PNR, PNR.PNRReference, FlightSegments, false, "SEAT", false, true);
                var fs = FlightSegmentForCheckIn;
                var paxList = vm.GetPaxSeatDataFromPNR(PNR, (int) fs.SegmentNumber);
                // The departure is passed in the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss), and
                // the flight number as an int: "123" gives 123, a non-numeric value gives 0.
                await vm.GetSeatMapsFromAPI(fs.DepartureDateTime?.ToString("s"),
                    int.TryParse(fs.FlightNumber, out var flightNumber) ? flightNumber : 0,
                    fs.OriginCode, fs.DestinationCode, cabinType, paxList, null, PNRStatusType.Ticketed, 0, true);

                // A seat-map tap either moves the list selection to that passenger or, after a
                // seat change started, is overridden back to SelectedPassenger.
                vm.CurrentSegmentData.PassengerSelected += (o, s) =>
                {
                    if (!_inVerticalFlow)
                        vm.CurrentSegmentData.SelectedPassenger = SeatMapViewModel.CurrentSegmentData.SeatData.FirstOrDefault(p =>
                            p.PassengerReference.Equals(SelectedPassenger.PassengerReference));
                    else
                    {
                        var pax = Passengers.FirstOrDefault(p => p.PassengerReference.Equals(vm.CurrentSegmentData.SelectedPassenger.PassengerReference));
                        SelectCommand.Execute(pax);
                    }
                };

                // Copies the seat chosen on the map onto SelectedPassenger, builds its SeatInfo
                // from the seat model's row and letter, and sends it through AssignSeat; the
                // verify button then takes the highlight.
                vm.CurrentSegmentData.SeatSelected += (o, s) =>
                {
                    if (_seatMapLoaded)
                    {
                        var seatMapSegment = o as SeatMapSegmentViewModel;
                        SelectedPassenger.Seat = seatMapSegment!.SelectedPassenger.Seat;
                        SelectedPassenger.SeatInfo = new PassengerSeatType();
                        SelectedPassenger.SeatInfo.RowNumber = (uint) seatMapSegment.SelectedPassenger.SeatModel.Row;
                        SelectedPassenger.SeatInfo.SeatNumber = seatMapSegment.SelectedPassenger.SeatModel.SeatNumber;
                        SeatSelectedCommand?.Execute(SelectedPassenger);
                        SelectedPassenger.HighlightSeatButton = false;
                        SelectedPassenger.HighlightVerificationButton = true;
                    }
                };

                // Marks every seat passengers already hold on the new map and writes it back to
                // the matching list model; since _seatMapLoaded is still false here, the
                // SeatSelected handler ignores these changes.
                Passengers.ForEach(p => !string.IsNullOrEmpty(p.Seat), p =>
                {
                    vm.CurrentSegmentData.SelectedPassenger = vm.CurrentSegmentData.SeatData.FirstOrDefault(sd => sd.PassengerReference == p.PassengerReference);
                    if (vm.CurrentSegmentData.SelectedPassenger != null)
                    {
                        vm.CurrentSegmentData.SelectedPassenger.Seat = p.Seat;
                        vm.CurrentSegmentData.SelectedPassenger.SeatModel = vm.CurrentSegmentData.Seats.FirstOrDefault(s =>
                            p.Seat.Equals($"{s.Row}{s.SeatNumber}"));
                        if (vm.CurrentSegmentData.SelectedPassenger.SeatModel != null)
                            vm.CurrentSegmentData.SelectedPassenger.SeatModel.Selected = true;
                        var passenger = Passengers.FirstOrDefault(pass => pass.PassengerReference == p.PassengerReference);
                        passenger.Seat = p.Seat;
                    }
                });

                // The map starts with its first seat entry selected, before the new view model is
                // published.
                vm.CurrentSegmentData.SelectedPassenger = vm.CurrentSegmentData.SeatData.FirstOrDefault();

                SeatMapViewModel = vm;
                SeatMapIsLoading = false;

                // Set only after the map and its pre-marked seats are ready, which is when seat
                // selections start reaching AssignSeat.
                _seatMapLoaded = true;
                SeatMapHeaderLabel = "Seat Map - " + SelectedPassenger.Name;
            }

            return true;
        }

        public void CheckAllPassengersCheckedIn()
        {
            // Passengers whose coupon is invalid count as done, so the event can fire even when
            // some were never checked in.
            AllPassengersCheckedIn = Passengers.All(passenger => passenger.IsCheckedIn || passenger.InvalidCouponStatus);
            if (AllPassengersCheckedIn) PassengerSelectedEvent?.Invoke(this, null);
        }

        /// <summary>
        /// Upper-cases the booking number and last name, which goes in as AuthorizationCode, and
        /// retrieves the booking off the UI thread. A null result is thrown and caught by the
        /// general branch. Timeouts and other errors set separate app flags and are reported to App
        /// Center. A PNR kept from an earlier successful call still makes this return true.
        /// </summary>
        public async Task<bool> GetPNRData()
        {
            IsLoading = true;
            try
            {
                var memberData = MemberDataHelper.GetMemberDataPreferences();

                var request = new RetrievePNRRQ
                {
                    PNRNumber = PNRNumber?.ToUpper(),
                    AuthorizationCode = PNRLastName?.ToUpper()
                }.LoadBase();

                var pnr = await Task.Run(() => App.Instance.AirAPIClient.RetrievePNR(request)?.PNRData);
                if (pnr == null)
                    throw new Exception("Error occurred, could not get PNRDisplayData for provided PNR");

                PNR = pnr;
            }
            catch (System.TimeoutException e)
            {
                App.Instance.HasTimeOut = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }

            return PNR != null;
        }

        public async Task<bool> GetPNRDetails()
        {
            // Availability is requested by booking number alone; a null result returns false.
            pnrDetails = await _checkinService.CheckPNRCheckInAvailability(PNRNumber);
            return pnrDetails != null;
        }

        private async Task LoadPreviousSegment()
        {
            // At the first or last segment these commands do nothing, so no wrap-around is reached
            // through them.
            if (FlightSegments.FirstOrDefault() != FlightSegmentForCheckIn)
                await GetNextSegment(-1);
        }

        private async Task LoadNextSegment()
        {
            if (FlightSegments.LastOrDefault() != FlightSegmentForCheckIn)
                await GetNextSegment(+1);
        }

        private async Task GetNextSegment(int increment)
        {
            // Example with three segments at index 1: +1 selects index 2 and -1 selects index 0;
            // +1 from the last index wraps to 0 through the modulo, and -1 from index 0 selects
            // the last segment.
            var indx = FlightSegments.ToList().IndexOf(FlightSegmentForCheckIn);
            FlightSegmentForCheckIn = increment switch
            {
                +1 => FlightSegments.ElementAt(++indx % FlightSegments.Count()),
                -1 => indx != 0
                    ? FlightSegments.ElementAt(--indx % FlightSegments.Count)
                    : FlightSegments.LastOrDefault() ,
                _ => FlightSegmentForCheckIn
            };

            // The setter above has already updated Segment, so lookups by Segment and by the
            // segment argument inside GetCheckinPassengerList refer to the same segment.
            Passengers = new ObservableCollection<PassengerCheckInModel>(GetCheckinPassengerList(PNR, pnrDetails, (int) FlightSegmentForCheckIn.SegmentNumber));

            CheckAllPassengersCheckedIn();

            OnPropertyChanged(nameof(Passengers));

            SwitchingSegments = true;
            SelectCommand.Execute(Passengers.FirstOrDefault());

            if (PNR.PassengerTickets.Any(pt => pt.PaxType.Equals("INF")))
                SetInfantToPax((int) FlightSegmentForCheckIn.SegmentNumber, PNR.IsInternationalItinerary);
            // Clearing the flag forces LoadSeatMap to build a new map for the new segment, after
            // which that map is switched to the matching segment entry.
            _seatMapLoaded = false;
            await LoadSeatMap();
            SeatMapViewModel.SelectSegmentCommand.Execute(SeatMapViewModel.FlightSegmentsList.FirstOrDefault(fs =>
                fs.Segment == FlightSegmentForCheckIn.SegmentNumber));

            SwitchingSegments = false;
        }

        /// <summary>
        /// Projects non-infant tickets into check-in models for one segment, lazily until
        /// enumerated. Unlike SetupPage, it ignores the national ID resource, fills no date of
        /// birth from the ticket, sets HighlightSeatButton for seatless passengers and reads
        /// InvalidCouponStatus from pnrDetails directly.
        /// </summary>
        private IEnumerable<PassengerCheckInModel> GetCheckinPassengerList(PNRDisplayData pnr,
            PnrDetails pnrDetails, int segment)
        {
            return pnr.PassengerTickets.Where(pt => pt.PaxType != "INF")
                .Select(p =>
                {
                    PassengerIDInfo passengerIdInfo;
                    // International trips take the first passport, all others the first document
                    // of any type.
                    if (pnr.IsInternationalItinerary)
                    {
                        passengerIdInfo = p?.IDDocuments?.FirstOrDefault(document => document?.DocumentType == IDDocumentType.Passport);
                    }
                    else
                    {
                        passengerIdInfo = p?.IDDocuments?.FirstOrDefault();
                    }

                    // With no document on the ticket, a logged-in user's saved data is used;
                    // otherwise domestic trips get an empty national ID and international trips a
                    // record with only the default nationality.
                    if (passengerIdInfo == null)
                    {
                        if (passengerIdInfo == null && App.Instance.UserIsLoggedIn)
                        {
                            var memData = MemberDataHelper.GetMemberDataPreferences();
                            var documentData = memData.DocumentData;
                            if (pnr.IsInternationalItinerary)
                            {
                                passengerIdInfo = new PassengerIDInfo
                                {
                                    DocumentType = IDDocumentType.Passport,
                                    IDNumber = documentData.PassportNumber,
                                    CountryOfIssue = documentData.PassportIssuingCountry,
                                    DateOfBirth = documentData.DateOfBirth?.ToShortDateString(),
                                    DateOfExpiry = documentData.PassportExpiration?.ToShortDateString(),
                                    Nationality = documentData.Nationality
                                };
                            }
                            else
                            {
                                passengerIdInfo = new PassengerIDInfo
                                {
                                    DocumentType = IDDocumentType.NationalID,
                                    IDNumber = documentData.NatIDNumber,
                                    CountryOfIssue = documentData.NatIDIssuingCountry
                                };
                            }
                        }
                        else if (!pnr.IsInternationalItinerary)
                        {
                            passengerIdInfo = new PassengerIDInfo
                            {
                                DocumentType = IDDocumentType.NationalID
                            };
                        }
                        else
                        {
                            passengerIdInfo = new PassengerIDInfo
                            {
                               
                            };
                            if (!string.IsNullOrWhiteSpace(nationalcountry))
                                passengerIdInfo.Nationality = nationalcountry;
                        }
                    }

                    var couponReference = p.CouponDetails
                        ?.FirstOrDefault(cd => cd.SegmentNumber == Segment)
                        ?.CouponReference;

                    // The seat string is row then letter, as in SetupPage, or null when the coupon
                    // for the segment holds no seat.
                    string seat = pnr.PassengerTickets?.FirstOrDefault(pt => pt.PassengerReference == p.PassengerReference)
                        ?.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == segment)?.Seats?.Select(s => $"{s.RowNumber}{s.SeatNumber}").FirstOrDefault();


                    var model = new PassengerCheckInModel
                    {
                        Name = $"{p.FirstName} {p.LastName}",
                        IsInternational = pnr.IsInternationalItinerary,
                        IDInfo = new IDDocumentInfoModel(passengerIdInfo),
                        SeatInfo = pnr.PassengerTickets?.Where(pt => pt.PassengerReference == p.PassengerReference)
                        ?.FirstOrDefault()?.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == Segment)?.Seats?.FirstOrDefault(),
                        Seat = seat,
                        CouponReference = couponReference,
                        PassengerReference = p.PassengerReference,
                        Address = new PassengerMailingAddress
                        {
                            AddressLine1 = p?.PresentAddress, 
                            City = p?.PresentCity,
                            MailingAddressCountry =
                                App.Instance.Countries?.FirstOrDefault(
                                    country => country.CountryCode == p.PresentCountry)
                        },
                        IsCheckedIn = p.CouponDetails?.FirstOrDefault(cd => cd.SegmentNumber == segment)?.Status?.Equals("CHECKEDIN", StringComparison.InvariantCultureIgnoreCase) ?? false,
                        CheckInAvailable = pnrDetails.CouponDetails?.FirstOrDefault(cd => cd.CouponReference == couponReference)?.CheckInAvailable ?? false,
                        HighlightVerificationButton = !string.IsNullOrEmpty(seat),
                        HighlightSeatButton = string.IsNullOrEmpty(seat),
                        InvalidCouponStatus = !pnrDetails.CouponDetails.FirstOrDefault(coupon => coupon.CouponReference == couponReference).CheckInAvailable &&
                                                !(pnrDetails.CouponDetails.FirstOrDefault(coupon => coupon.CouponReference == couponReference).CouponStatus == "CHECKEDIN")
                    };

                    return model;
                });
        }
    }
}
