/*
 * Runs a seat-map and ancillary-selection screen for one booking. The constructor turns the flight
 * segments into SeatMapSegmentData entries, and GetSeatMapsFromAPI or GetAncillaryItemsfromAPI
 * loads one segment from the Air API into the SeatMapSegmentViewModel held in CurrentSegmentData.
 * Passenger rows for a segment come from GetPaxSeatDataFromPNR, which reads the cached pnrData and
 * also sets seatCostCurrency, so it has to run before any request that sends that currency.
 * Choices go back through AncillaryItemSelections requests: ReserveSeatsAndUpdatePNR sends seats
 * only, and UpdateAncillaryItemSelectionsAsync sends every ancillary and replaces pnrData with the
 * returned PNR. The page type picks the seat path ("SEAT") or the ancillary path, and the
 * Show*Button properties keep next-passenger and next-segment navigation in step with the current
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using AirClient;
using AirClient.Utilities;

using CalmeRia.Base;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Model;
using CalmeRia.Utils;

using Microsoft.AppCenter.Crashes;

using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

using Melmelor.Air.API;
using Melmelor.Air.API.Client;

using DelegateWeakEventManager = Xamarin.CommunityToolkit.Helpers.DelegateWeakEventManager;

namespace CalmeRia.ViewModel;

/// <summary>
/// The constructor makes no API calls. CurrentSegmentData stays null until one of the two load
/// methods runs, and the continue, next-passenger and next-segment paths all dereference it.
/// </summary>
public class SeatMapViewModel : BaseViewModel
{
    /// <summary>
    /// Holds one entry per constructor segment, in input order. Segment holds the segment number
    /// and SegmentIndicator holds text such as "2 of 3".
    /// </summary>
    public List<SeatMapSegmentData>? FlightSegmentsList { get; set; }
    /// <summary>
    /// Maps each passenger reference to that passenger's coupons in ticket order, and is indexed by
    /// position with a segment number. It is null until SetUpCouponReferencesMapping runs.
    /// </summary>
    Dictionary<string, List<TicketCouponDetails>>? CouponReferencesMapping { get; set; }
    /// <summary>
    /// The outer key is the 1-based position of a parent's coupon in that parent's coupon list. The
    /// inner dictionary maps the parent passenger reference to the infant passenger reference.
    /// </summary>
    Dictionary<int, Dictionary<string, string>>? InfantReferencesMapping { get; set; }

    /// <summary>
    /// A weak event manager, so subscribers to SegmentChanged are not kept alive by this view
    /// model.
    /// </summary>
    private readonly DelegateWeakEventManager _segmentChangedEventManager = new();

    /// <summary>
    /// Sent as PNRNumber in every selection and ancillary request built here.
    /// </summary>
    private string PNR;
    /// <summary>
    /// Sent only as PNRReferenceNumber in the ancillary items request.
    /// </summary>
    private string pnrReference;
    private bool _saving = false;
    /// <summary>
    /// Set as a side effect of GetPaxSeatDataFromPNR, and null until the first call. It is sent
    /// with seat-map and ancillary requests.
    /// </summary>
    private string seatCostCurrency;
    /// <summary>
    /// The cached booking. It is replaced after a successful UpdateAncillaryItemSelectionsAsync, so
    /// later GetPaxSeatDataFromPNR calls read the updated selections.
    /// </summary>
    private PNRDisplayData pnrData;
    private List<SeatMapSegmentViewModel> seatMapFlightInfo;
    private SeatMapSegmentViewModel _currentSegmentData;
    private SeatMapSegmentData _currentFlightInfo;
    private string _segmentIndicator;
    private string _continueButtonLabel;
    private bool _showAdditionalPricingKeys;
    private bool _showNextPassengerButton;
    private bool _showNextSegmentButton;
    private bool _showEitherNextButton;
    /// <summary>
    /// "SEAT" picks the seat-map path, and any other value picks the ancillary path. The value is
    /// also matched against item group codes when AncillaryCost is summed.
    /// </summary>
    private string _pageType;
    /// <summary>
    /// Put in front of ancillary prices in the availability labels.
    /// </summary>
    private string _currency;
    private bool _allowUsersToUnselectSeat;
    /// <summary>
    /// When true, SelectSegment switches segments without first submitting the ancillary
    /// selections.
    /// </summary>
    private readonly bool _isCheckInPage;

    /// <summary>
    /// The setter also copies the segment's indicator text so the header follows the selection.
    /// Setting null clears the indicator.
    /// </summary>
    public SeatMapSegmentData CurrentFlightInfo
    {
        get => _currentFlightInfo;
        set
        {
            SetProperty(ref _currentFlightInfo, value);
            SegmentIndicator = _currentFlightInfo?.SegmentIndicator;
        }
    }

    public string SegmentIndicator
    {
        get => _segmentIndicator;
        set => SetProperty(ref _segmentIndicator, value);
    }

    /// <summary>
    /// Raised by SelectSegment with FlightSegmentSelectedEventArgs, so handlers must cast the
    /// EventArgs to read the flight and segment labels.
    /// </summary>
    public event EventHandler SegmentChanged
    {
        add => _segmentChangedEventManager.AddEventHandler(value);
        remove => _segmentChangedEventManager.RemoveEventHandler(value);
    }

    /// <summary>
    /// Stores the options and builds the segment list. All network work is deferred to the commands
    /// and load methods.
    /// </summary>
    public SeatMapViewModel(PNRDisplayData pnr, string pNRReference, IEnumerable<Segment> flightSegments,
        bool showPricingKeys = true, string pageType = "SEAT", bool allowUsersToUnselectSeat = false, bool isCheckInPage = false)
    {
        _allowUsersToUnselectSeat = allowUsersToUnselectSeat;
        _isCheckInPage = isCheckInPage;
        _pageType = pageType;
        _currency = pnr.CurrencyCode();
        PNR = pnr.PNRNumber;
        pnrData = pnr;
        _showAdditionalPricingKeys = showPricingKeys;
        // A null PassengerTickets makes the lifted comparison false. The setter also recomputes
        // ShowEitherNextButton.
        ShowNextPassengerButton = pnr.PassengerTickets?.Count() > 1;

        // This counter is captured by the projection below and incremented once per segment while
        // ToList runs. With three segments it yields "1 of 3", "2 of 3" and "3 of 3".
        int count = 1;

        // A non-numeric flight number becomes 0. A segment is Selectable when any passenger's
        // coupon for that segment number has status OK, WAITLISTOK or WAITLIST.
        FlightSegmentsList = flightSegments.Select(fs => new SeatMapSegmentData
        {
            DepartureDate = fs.DepartureDateTime?.ToString("s"),
            OriginCode = fs.OriginCode,
            DestinationCode = fs.DestinationCode,
            Segment = (int)fs.SegmentNumber,
            FlightNumber = int.TryParse(fs.FlightNumber, out int number) ? number : 0,
            CabinType = GetSeatMapCabinType(fs.SegmentNumber, pnr.PassengerTickets),
            CabinCode = GetSeatMapCabinCode(fs.SegmentNumber, pnr.PassengerTickets),
            SegmentIndicator = $"{count++} of {flightSegments.Count()}",
            Selectable = pnrData.PassengerTickets.SelectAll(pt => pt.CouponDetails)?.Where(cd => cd.SegmentNumber == fs.SegmentNumber)
                ?.Any(cd => CouponCanBeModifiedForAncillary(cd)) ?? false
        }).ToList();

        pnrReference = pNRReference;

        seatMapFlightInfo = new();

        // Seat-page continue saves the current segment's seats and then moves to the next segment
        // or closes the modal.
        SeatMapContinueCommand = new Command(async () => await ReserveSeatsAndUpdatePNR());

        // Closes the modal page. AncillaryContinue also uses this after a successful save.
        BackToPNRCommand = new Command(async () => await Shell.Current.Navigation.PopModalAsync());
        AncillaryContinueCommand = new Command(async () => await AncillaryContinue());
        // Only switches the highlighted segment. Loading its data is done by
        // SelectSegmentAndUpdateAncillaryCommand.
        SelectSegmentCommand = new AsyncCommand<SeatMapSegmentData>(async (segment) => await SelectSegment(segment));
        // Switches the segment and then reloads its seat map or ancillaries through
        // GetNewAncillaryOptions.
        SelectSegmentAndUpdateAncillaryCommand = new AsyncCommand<SeatMapSegmentData>(async (segment) => await LoadNextSegmentAndUpdate(segment));
        NextPassengerCommand = new Command(() => SelectNextPassenger());
        NextSegmentCommand = new AsyncCommand(async () => await SelectNextSegment());
    }

    /// <summary>
    /// Returns the cabin class of the first coupon, across all passengers, whose SegmentNumber
    /// matches. It returns null when no coupon matches.
    /// </summary>
    private string? GetSeatMapCabinCode(uint segment, PassengerTicketDetails[] passengerTickets)
    {
        return passengerTickets.SelectAll(pt => pt.CouponDetails)
            ?.Where(cd => cd.SegmentNumber == segment)?.FirstOrDefault()?.FareDetails.CabinClass;
    }

    /// <summary>
    /// Uses the same first-matching-coupon lookup as GetSeatMapCabinCode, then maps the class
    /// letter to a cabin type.
    /// </summary>
    private SeatMapCabinType GetSeatMapCabinType(uint segment, PassengerTicketDetails[] passengerTickets)
    {
        return GetSeatMapCabinType(passengerTickets.SelectAll(pt => pt.CouponDetails)
            ?.Where(cd => cd.SegmentNumber == segment)?.FirstOrDefault()?.FareDetails.CabinClass);
    }

    private SeatMapCabinType GetSeatMapCabinType(string cabinClass)
    {
        // ToUpper makes the match case-insensitive, so "w" maps to First. Null or any other code
        // falls back to Economy.
        return cabinClass?.ToUpper() switch
        {
            "J" => SeatMapCabinType.Business,
            "W" => SeatMapCabinType.First,
            "Y" => SeatMapCabinType.Economy,
            _ => SeatMapCabinType.Economy,
        };
    }

    /// <summary>
    /// Attempt to update the next segment of the PNR
    /// </summary>
    /// <returns></returns>
    private async Task LoadNextSegmentAndUpdate(SeatMapSegmentData segment)
    {
        // GetNewAncillaryOptions still runs after SelectSegment returns early for an unselectable
        // segment or for the segment already shown.
        await SelectSegment(segment);
        await GetNewAncillaryOptions(segment.DepartureDate,
            segment.FlightNumber,
            segment.OriginCode,
            segment.DestinationCode,
            segment.CabinType,
            segment.Segment,
            segment.CabinCode);
    }

    private async Task GetNewAncillaryOptions(string departureDate, int flightNumber, string originCode, string destinationCode, SeatMapCabinType cabinType, int segmentNumber, string cabinCode)
    {
        // The busy flag stays on for the whole load. The finally block clears it.
        Saving = true;

        try
        {
            // This is a case-sensitive ordinal match, so only exactly "SEAT" takes the seat-map
            // branch.
            if (_pageType.Equals("SEAT"))
            {
                // The passenger rows are built first as an argument, which also sets
                // seatCostCurrency before the request is made.
                await GetSeatMapsFromAPI(departureDate, flightNumber, originCode, destinationCode, cabinType,
                    GetPaxSeatDataFromPNR(pnrData, segmentNumber),
                    cabinCode, PNRStatusType.Reserved,
                    segmentNumber);
            }
            else
            {
                // Requests coupon-level items. The "XBAG" category controls which groups start
                // expanded.
                await GetAncillaryItemsfromAPI(pnrData, AncillaryItemLevel.COUPON,
                GetPaxSeatDataFromPNR(pnrData, segmentNumber), "XBAG", segmentNumber);
            }
        }
        catch(Exception ex)
        {
            // A failure is only written to the console. No alert is shown, and the finally block
            // still runs.
            Console.WriteLine("Error updating segments: " + ex.Message);
        }
        finally
        {
            Saving = false;
            // ShowNextPassengerButton must be set first because GetNextSegmentButtonVisible reads
            // it.
            ShowNextPassengerButton = GetNextPassengerButtonVisible();
            ShowNextSegmentButton = GetNextSegmentButtonVisible();
        }
    }

    /// <summary>
    /// Attempt to load the next available segment in a multi-segment order
    /// </summary>
    /// <returns></returns>
    private async Task SelectNextSegment()
    {
        // Compares the loaded segment number with the number of segments. With segments numbered 1
        // to 3, segment 2 continues and segment 3 stops here.
        var currentSegmentIndex = CurrentSegmentData.Segment;

        if (currentSegmentIndex < FlightSegmentsList.Count)
        {
            // Takes the entry after the current one in list order. It is null when the current
            // entry is last or not in the list.
            var segment = FlightSegmentsList.SkipWhile(x => x != CurrentFlightInfo).Skip(1).FirstOrDefault();
            // Runs through the command so the segment switch and the data reload both happen. The
            // cast is needed because the property is typed as ICommand.
            await ((AsyncCommand<SeatMapSegmentData>)SelectSegmentAndUpdateAncillaryCommand).ExecuteAsync(
                segment);
        }
    }

    /// <summary>
    /// Attempt to load the next available passenger seatdata for the currently loaded segment
    /// </summary>
    private void SelectNextPassenger()
    {
        // IndexOf returns -1 when no passenger is selected, and the increment below then moves to
        // the first row.
        var currentPassengerIndex = CurrentSegmentData.SeatData.IndexOf(CurrentSegmentData.SelectedPassenger);
        if (currentPassengerIndex < CurrentSegmentData.SeatData.Count - 1)
        {
            // The pre-increment moves to the next row before the lookup. The passenger is selected
            // by reference through the segment view model's own command.
            CurrentSegmentData.SelectPassengerCommand.Execute(CurrentSegmentData.SeatData[++currentPassengerIndex].PassengerReference);
            // Landing on the last row hides the button. With three rows, moving from index 1 to 2
            // gives 2 + 1 == 3.
            if (currentPassengerIndex + 1 == CurrentSegmentData.SeatData.Count)
            {
                ShowNextPassengerButton = false;
                // Compares the segment number with Count - 1 to decide whether a later segment is
                // still offered.
                if (CurrentSegmentData.Segment < FlightSegmentsList.Count - 1)
                    ShowNextSegmentButton = true;
            }
        }
    }

    /// <summary>
    /// Submits all ancillary choices and closes the page only on success. On an API failure,
    /// UpdateAncillaryItemSelectionsAsync has already shown an alert.
    /// </summary>
    private async Task AncillaryContinue()
    {
        Saving = true;

        bool success = await UpdateAncillaryItemSelectionsAsync();

        Saving = false;

        if (success)
        {
            BackToPNRCommand.Execute(null);
        }
    }

    /// <summary>
    /// Load the next segment data for the available segment
    /// </summary>
    /// <param name="segment"></param>
    /// <returns></returns>
    private async Task SelectSegment(SeatMapSegmentData segment)
    {
        // A null or unselectable segment is ignored, and no event is raised.
        if (segment?.Selectable != true)
        {
            return;
        }

        Saving = true;

        // Raised before the same-segment check, so tapping the segment already shown still
        // notifies subscribers.
        _segmentChangedEventManager?.RaiseEvent(this,
            new FlightSegmentSelectedEventArgs { FlightInfoLabel = segment.FlightInfoLabel, SegmentNumberLabel = segment.SegmentIndicator },
            nameof(SegmentChanged));

        // Picking the current segment again skips both the save and the reselection.
        if (CurrentFlightInfo == segment)
        {
            Saving = false;
            return;
        }

        // Outside check-in, pending selections for the segment being left are submitted first. The
        // result is ignored, so the switch goes ahead even if the save fails.
        if (!_isCheckInPage)
        {
            await UpdateAncillaryItemSelectionsAsync();
        }

        // Leaves exactly one segment entry marked Selected.
        CurrentFlightInfo = segment;
        FlightSegmentsList.ForEach(a => a.Selected = false);
        segment.Selected = true;

        Saving = false;
    }

    public bool ShowAdditionalPricingKeys
    {
        get => _showAdditionalPricingKeys;
        set => SetProperty(ref _showAdditionalPricingKeys, value);
    }

    /// <summary>
    /// Each next-button setter recomputes ShowEitherNextButton from both flags, so the combined
    /// flag reflects whichever was set last together with the other's current value.
    /// </summary>
    public bool ShowNextPassengerButton
    {
        get => _showNextPassengerButton;
        set { SetProperty(ref _showNextPassengerButton, value);
            ShowEitherNextButton = value || ShowNextSegmentButton;
        }
    }

    public bool ShowNextSegmentButton
    {
        get => _showNextSegmentButton;
        set {
            SetProperty(ref _showNextSegmentButton, value);
            ShowEitherNextButton = value || ShowNextPassengerButton;
        }
    }

    /// <summary>
    /// Derived from the two flags above. A value set here directly is overwritten the next time
    /// either of them is set.
    /// </summary>
    public bool ShowEitherNextButton
    {
        get => _showEitherNextButton;
        set => SetProperty(ref _showEitherNextButton, value);
    }

    /// <summary>
    /// Load the data for the next available passenger to return to the seat map.
    /// This is only available after successfully loading the first available passenger.
    /// We should only get this button if there are ticketed passenger remaining in the list after this one.
    /// </summary>
    /// <returns></returns>
    private bool GetNextPassengerButtonVisible()
    {
        // True while the selected passenger is not the last row. With two rows and index 0
        // selected, 0 < 1 gives true. With no selection, -1 gives true whenever there is at least
        // one row.
        return CurrentSegmentData.SeatData.IndexOf(CurrentSegmentData.SelectedPassenger) <
            CurrentSegmentData.SeatData.Count - 1;
    }

    /// <summary>
    /// Load the next available segment
    /// </summary>
    /// <returns></returns>
    private bool GetNextSegmentButtonVisible()
    {
        // True only when a later segment exists and the next-passenger button is hidden, so
        // passenger navigation takes precedence over segment navigation.
        return FlightSegmentsList.IndexOf(CurrentFlightInfo) < FlightSegmentsList.Count() - 1 && !ShowNextPassengerButton;
    }

    public SeatMapSegmentViewModel CurrentSegmentData
    {
        get => _currentSegmentData;
        set => SetProperty(ref _currentSegmentData, value);
    }

    /// <summary>
    /// The busy flag that is raised around API work.
    /// </summary>
    public bool Saving
    {
        get => _saving;
        set => SetProperty(ref _saving, value);
    }

    /// <summary>
    /// Set to "Done" or "Continue" by the two load methods.
    /// </summary>
    public string ContinueButtonLabel
    {
        get
        {
            return _continueButtonLabel;
        }
        set => SetProperty(ref _continueButtonLabel, value);
    }

    public ICommand SeatMapContinueCommand { get; private set; }

    public ICommand BackToPNRCommand { get; private set; }

    public ICommand AncillaryContinueCommand { get; private set; }

    public ICommand SelectSegmentCommand { get; private set; }

    public ICommand NextPassengerCommand { get; private set; }

    public ICommand NextSegmentCommand { get; private set; }

    public ICommand SelectSegmentAndUpdateAncillaryCommand { get; private set; }

    /// <summary>
    /// Saves only the seat choices for the current segment. On success it closes the modal after
    /// the last segment or loads the next segment's seat map.
    /// </summary>
    private async Task ReserveSeatsAndUpdatePNR()
    {
        Saving = true;

        if (CurrentSegmentData is not null)
        {
            CurrentSegmentData.SeatSelectedEvent = null;
        }

        var rq = new AncillaryItemSelectionsRQ().LoadBase();
        // The full PNR is not requested, and pnrData is not refreshed by this save.
        rq.ReturnFullPNRDetails = false;
        rq.PNRNumber = PNR;
        // Only passengers who hold a seat and whose coupon can be modified are sent.
        rq.PassengerFlightSelections = CurrentSegmentData.SeatData
            .Where(sd => !string.IsNullOrEmpty(sd.Seat) && sd.CouponCanBeModified).Select(pax =>
            {
                // The seat this passenger currently holds in the PNR for this segment, if any.
                var pnrCouponSeat = pnrData.PassengerTickets?.Where(p => p.PassengerReference.Equals(pax.PassengerReference))?
                    .FirstOrDefault()?.CouponDetails?.Where(cd => cd.SegmentNumber == CurrentSegmentData.Segment)?
                    .FirstOrDefault()?.Seats?.FirstOrDefault();

                // The reference code of the first "SEAT" selection on this segment across all
                // passengers' coupons, not only this passenger's.
                string? seatReference = pnrData.PassengerTickets?.SelectAll(pt => pt.CouponDetails)?
                   .Where(cd => cd.SegmentNumber == CurrentSegmentData.Segment)?.SelectAll(pts => pts.AncillaryItemSelections)?
                   .Where(ais => ais.ItemCode.Equals("SEAT"))?.FirstOrDefault()?.ReferenceCode;

                // This starting value is overwritten in every branch below.
                decimal ancillaryCost = (decimal)pax.SeatCost;

                // A difference is charged only when the PNR is Ticketed and the passenger already
                // has a seat. Otherwise the cost is 0.
                if (pnrCouponSeat is not null && pnrData.PNRStatus == PNRStatusType.Ticketed)
                {
                    var currentSeat = CurrentSegmentData.Seats?.Where(seat => seat.Row == (int)pnrCouponSeat.RowNumber)?
                       .Where(seat => seat.SeatNumber == pnrCouponSeat.SeatNumber)?.FirstOrDefault()?.Amount;
                    var selectedSeat = pax.SeatCost;

                    // The charge is the price difference. Current 20 and new 35 gives 15; current
                    // 35 and new 20 gives 0. If the held seat is not found in the map, the
                    // comparison with null is false and the full 35 is charged.
                    if (currentSeat >= selectedSeat)
                    {
                        ancillaryCost = 0;
                    }
                    else
                    {
                        ancillaryCost = (decimal)(selectedSeat - (currentSeat ?? 0));
                    }
                }
                else
                {
                    ancillaryCost = 0;
                }

                var paxSelection = new PassengerFlightSelections();

                // Picks the coupon by zero-based position in the passenger's coupon list, using
                // the segment number as the index.
                paxSelection.CouponReference = CouponReferencesMapping?.GetValueOrDefault(pax.PassengerReference)?.ElementAt(CurrentSegmentData.Segment)?.CouponReference;

                paxSelection.SeatNumber = pax.Seat;

                var selections = new List<AncillaryItemSelection>();

                var noFreeSeats = false;
                // With a positive cost, the existing seat selection is first released with a zero
                // count, and a new unreferenced seat entry is added below.
                if (ancillaryCost > 0)
                {
                    selections.Add(new AncillaryItemSelection
                    {
                        ItemCount = 0,
                        ItemCode = "SEAT",
                        ReferenceCode = seatReference
                    });
                    noFreeSeats = true;
                }

                // With no existing reference, count 1 and no reference. With an existing reference
                // and no charge, count 0 on that reference. When charging, count 1 with no
                // reference.
                selections.Add(new AncillaryItemSelection
                {
                    ChargeAmount = 0m,
                    ItemCode = "SEAT",
                    ItemCount = (uint)(((seatReference == null) | noFreeSeats) ? 1 : 0),
                    ReferenceCode = noFreeSeats ? null : seatReference
                });

                paxSelection.AncillaryItemSelections = selections.ToArray();

                return paxSelection;
            }).ToArray();

        try
        {
            // The blocking client call runs on a worker thread so the UI stays responsive.
            var response = await Task.Run(() => App.Instance.AirAPIClient.AncillaryItemSelections(rq));

            if (response.Success)
            {
                // The last segment closes the page. Otherwise the next entry is at index Segment;
                // with segment numbers starting at 1, segment 1 loads the second entry.
                if (CurrentSegmentData.Segment == FlightSegmentsList.Count)
                {
                    await Shell.Current.Navigation.PopModalAsync();
                }
                else if (CurrentSegmentData.Segment < FlightSegmentsList.Count)
                {
                    // If this isn't the last segment, reset the seat data for the 
                    // next flight segment and load the seat map page again
                    var newFlight = FlightSegmentsList[CurrentSegmentData.Segment];

                    // CurrentSegmentData is non-null here, so GetSeatMapsFromAPI replaces it
                    // through its else branch and keeps CurrentFlightInfo unchanged.
                    await GetSeatMapsFromAPI(newFlight.DepartureDate, newFlight.FlightNumber, newFlight.OriginCode,
                                    newFlight.DestinationCode, newFlight.CabinType,
                                    GetPaxSeatDataFromPNR(pnrData, newFlight.Segment),
                                    newFlight.CabinCode, PNRStatusType.Reserved, newFlight.Segment);
                }
            }
            else
            {
                // Only the first error value returned by the API is shown.
                await Shell.Current.DisplayAlert("Error", response.Errors?.Errors?.FirstOrDefault()?.Value, "Ok");
            }
        }
        catch(Exception ex)
        {
            // Exceptions are logged and reported to App Center Crashes, and no alert is shown. The
            // finally block still clears the busy flag.
            Console.WriteLine("Error: " + ex.Message);
            Crashes.TrackError(ex);
        }
        finally
        {
            Saving = false;
        }
    }

    /// <summary>
    /// Sends every ancillary choice for the current segment's modifiable passengers and asks for
    /// the full PNR back. It returns false on an API failure or an exception.
    /// </summary>
    private async Task<bool> UpdateAncillaryItemSelectionsAsync()
    {
        bool success = false;

        var rq = new AncillaryItemSelectionsRQ().LoadBase();
        
        var allPassengers = new List<PassengerFlightSelections>();

        foreach (var seatData in CurrentSegmentData.SeatData.Where(sd => sd.CouponCanBeModified))
        {
            // The selections already stored on this coupon in the PNR.
            var ancillarySelections = seatData.CouponAncillarySelections;

            var selections = new List<AncillaryItemModel>();

            // First add in any ancillaries in the pnr that are no longer selected in the selection view model
            // We will set the count to 0 for these
            selections.AddRange(seatData.CouponAncillarySelections.OrEmpty().Select(item => new AncillaryItemModel()
            {
                InventoryQuantity = item.ItemCode == "NRCS" ? 1 : 0,
                ItemCode = item.ItemCode,
                ReferenceCode = item.ReferenceCode
            }));

            // Save the coupon reference before modifying the AncillarySelections array
            string couponRef = seatData.CouponReference;

            // Now, set the count for currently selected items to 1
            // This is currently the only way to deal with unchecking existing selections
            var ancillaryCollection = seatData.AncillarySelections.OrEmpty().Where(selection => selection.ItemCode != "SEAT");

            // For each non-SEAT choice, a referenced PNR item with the same code is switched back
            // to count 1; otherwise a new count-1 item is added. If a coupon held MEAL and XBAG
            // and only MEAL is still chosen, MEAL is sent as 1 and XBAG as 0.
            foreach (var ancillarySelection in ancillaryCollection)
            {
                var existingSelection = ancillarySelections?.FirstOrDefault(item => item.ReferenceCode != null && item.ItemCode == ancillarySelection.ItemCode);


                if (existingSelection is not null)
                {
                    // Takes the first model with that item code, which may not be the same entry
                    // as existingSelection when several entries share a code.
                    var ancillary = selections.FirstOrDefault(item => item.ItemCode.Equals(ancillarySelection.ItemCode));

                    if (ancillary is not null)
                        ancillary.InventoryQuantity = 1;
                }
                else
                {

                    selections.Add(new AncillaryItemModel
                    {
                        ItemCode = ancillarySelection.ItemCode,
                        InventoryQuantity = 1
                    });
                }
            }

            // A paid seat adds a SEAT item with count 1. A free seat is carried only through
            // SeatNumber.
            if(!string.IsNullOrEmpty(seatData.Seat) && seatData.SeatCost > 0) {
               selections.Add(new AncillaryItemModel
               {
                  InventoryQuantity = 1,
                  ItemCode = "SEAT",
                  SSRCode = "SEAT",
                  InventoryCode = string.Empty,
                  ChargeCode = "SEAT"
               });
            }

            // Every model built above sets InventoryQuantity, so reading .Value here has a value.
            allPassengers.Add(new PassengerFlightSelections {
                CouponReference = couponRef,
                AncillaryItemSelections = selections.Select(item => new AncillaryItemSelection()
                {
                    SSRCode = item.SSRCode,
                    InventoryCode = item.InventoryCode,
                    ChargeCode = item.ChargeCode,
                    ItemCode = item.ItemCode,
                    ReferenceCode = item.ReferenceCode,
                    ItemCount = (uint?)item.InventoryQuantity.Value
                }).ToArray().NullIfEmpty(),
                SeatNumber = seatData.Seat
            });
        }

        rq.PNRNumber = PNR;
        rq.PassengerFlightSelections = allPassengers.ToArray();
        // The full PNR is requested so that a successful response can replace pnrData.
        rq.ReturnFullPNRDetails = true;

        try
        {
            var response = await Task.Run(() => App.Instance.AirAPIClient.AncillaryItemSelections(rq));

            if (!response.Success)
            {
                await Shell.Current.DisplayAlert("Error", response.Errors?.Errors?.FirstOrDefault()?.Value, "Ok");
                // The failure result is returned after the alert closes.
                success = response.Success;
            }
            else // Else just reload the data
            {
                // Later GetPaxSeatDataFromPNR calls then read the saved selections.
                pnrData = response.PNRData;
                success = response.Success;
            }

        }
        catch (Exception ex)
        {
            // Reported to App Center Crashes without an alert, and the method returns false.
            Crashes.TrackError(ex);
            return false;
        }

        return success;
    }

    /// <summary>
    /// Gets the seat map data from the API
    /// </summary>
    /// <param name="departureDate"></param>
    /// <param name="flightNumber"></param>
    /// <param name="originCode"></param>
    /// <param name="destinationCode"></param>
    /// <param name="cabinType"></param>
    /// <param name="passengers"></param>
    /// <param name="cabinCode"></param>
    /// <param name="pNRStatusType"></param>
    /// <param name="segment"></param>
    /// <returns></returns>
    public async Task GetSeatMapsFromAPI(string departureDate, int flightNumber, string originCode, string destinationCode,
        SeatMapCabinType cabinType, IEnumerable<PassengerSeatData> passengers, string cabinCode = null, PNRStatusType pNRStatusType = PNRStatusType.Reserved, int segment = 0, bool isCheckin = false)
    {
        // Fetches the seat map, builds a fresh segment view model, replays the existing seats,
        // loads the exit-row message and wires the dropdown handler.
        var flightQuery = SeatMapHelper.MakeFlightQuery(departureDate, flightNumber, originCode, destinationCode);

        // Without a cabin code, one is derived from cabinType: Business gives "J", First gives
        // "W", anything else "Y". The fare family comes from the first passenger and is left out
        // at check-in.
        var seatMapRQ = SeatMapHelper.MakeSeatMapRequest(flightQuery, cabinType, cabinCode ?? (cabinType == SeatMapCabinType.Business ? "J" : cabinType == SeatMapCabinType.First ? "W" : "Y"),
            seatCostCurrency, isCheckin ? null : passengers.FirstOrDefault()?.FareFamilyCode, pNRStatusType);

        // Flags passengers who carry an infant on this segment, changing the passed
        // PassengerSeatData objects. The lookup uses the 1-based position key built by
        // SetUpCouponReferencesMapping.
        if (InfantReferencesMapping?.ContainsKey(segment) ?? false)
        {
            foreach (var pax in InfantReferencesMapping[segment])
            {
                var paxWithInfant = passengers.FirstOrDefault(p => p.PassengerReference.Equals(pax.Key));
                if (paxWithInfant is not null)
                {
                    paxWithInfant.HasInfant = true;
                    paxWithInfant.LapInfantReference = pax.Value;
                }
            }
        }

        // The seat-map call runs on a worker thread.
        var response = await Task.Run(() => App.Instance.AirAPIClient.SeatMap(seatMapRQ));

        // A price-to-colour map is built only when pricing keys are shown. Without one,
        // GetSeatCostColor gives priced seats the free colour.
        Dictionary<double, Color>? pricedSeatColors = _showAdditionalPricingKeys ? SetUpAdditionalPricingKeys(response?.SeatMapDetails?.CabinClass?.AirRows) : null;

        // On the first load, the matching segment entry is also marked and made current. Later
        // loads keep the CurrentFlightInfo set by SelectSegment.
        if (CurrentSegmentData == null)
        {
            var flight = FlightSegmentsList.FirstOrDefault(flight => flight.Segment == segment);
            if (flight is not null)
            {
                flight.Selected = true;
                CurrentFlightInfo = flight;
                OnPropertyChanged("SegmentIndicator");
            }

            // Creates one SeatModel per seat across all rows. A seat held by one of these
            // passengers shows as Available with that passenger's initials, matched on row and
            // seat number joined without a separator. Free seats use the FreeSeatColor resource or
            // DarkGreen.
            CurrentSegmentData = new SeatMapSegmentViewModel(false)
            {
                AllowUsersToUnselectSeat = _allowUsersToUnselectSeat,
                NumberOfRows = response.SeatMapDetails?.CabinClass?.AirRows?.Length ?? 0,
                NumberOfColumns = response.SeatMapDetails?.CabinClass?.AirRows?.FirstOrDefault()?.Seats.Length ?? 0,
                Segment = segment,
                SeatMapCabinType = cabinType,
                FlightSegmentInfo = new SeatMapFlightSegmentInfo
                {
                    Origin = response.FlightSegmentInfo.Origin,
                    DepartureDateTime = response.FlightSegmentInfo.DepartureDateTime,
                    Destination = response.FlightSegmentInfo.Destination,
                    FlightNumber = response.FlightSegmentInfo.FlightNumber
                },
                DepartureDate = DateTime.Parse(response.FlightSegmentInfo.DepartureDateTime),
                SeatMapDetails = response.SeatMapDetails,
                SeatData = new(passengers),
                SeatCostCurrency = seatCostCurrency,
                Seats = response?.SeatMapDetails?.CabinClass?.AirRows?.SelectMany(rows => rows.Seats, (rd, sd) => new SeatModel
                {
                    Amount = sd.SeatCostAmount,
                    SeatAvailability = passengers.Any(psd => psd.Seat?.Equals($"{rd.RowNumber}{sd.SeatNumber}") ?? false) ? SeatAvailabilityCode.Available : sd.SeatAvailablity,
                    PassengerInitials = passengers.FirstOrDefault(p => p.Seat?.Equals($"{rd.RowNumber}{sd.SeatNumber}") ?? false)?.PassengerName?.NameToInitials(),
                    SeatCharacteristics = sd.SeatCharacteristics,
                    Row = rd.RowNumber,
                    SeatNumber = sd.SeatNumber,
                    SeatColor = sd.SeatCostAmount > 0 ? GetSeatCostColor(sd.SeatCostAmount, pricedSeatColors) : App.Instance.Resources.TryGetValue("FreeSeatColor", out object freeSeatColor) ? (Color)freeSeatColor : Color.DarkGreen
                }).ToList(),
                ShowAdditionalPricingKeys = _showAdditionalPricingKeys
            };
        }
        else
        {
            // Same as the first-load branch, except that the response's FlightSegmentInfo is
            // assigned directly and no segment entry is reselected.
            CurrentSegmentData = new SeatMapSegmentViewModel(false)
            {
                AllowUsersToUnselectSeat = _allowUsersToUnselectSeat,
                NumberOfRows = response.SeatMapDetails?.CabinClass?.AirRows?.Length ?? 0,
                NumberOfColumns = response.SeatMapDetails?.CabinClass?.AirRows?.FirstOrDefault()?.Seats.Length ?? 0,
                Segment = segment,
                SeatMapCabinType = cabinType,
                FlightSegmentInfo = response.FlightSegmentInfo,
                DepartureDate = DateTime.Parse(response.FlightSegmentInfo.DepartureDateTime),
                SeatMapDetails = response.SeatMapDetails,
                SeatData = new(passengers),
                SeatCostCurrency = seatCostCurrency,
                Seats = response?.SeatMapDetails?.CabinClass?.AirRows?.SelectMany(rows => rows.Seats, (rd, sd) => new SeatModel
                {
                    Amount = sd.SeatCostAmount,
                    SeatAvailability = passengers.Any(psd => psd.Seat?.Equals($"{rd.RowNumber}{sd.SeatNumber}") ?? false) ? SeatAvailabilityCode.Available : sd.SeatAvailablity,
                    PassengerInitials = passengers.FirstOrDefault(p => p.Seat?.Equals($"{rd.RowNumber}{sd.SeatNumber}") ?? false)?.PassengerName?.NameToInitials(),
                    SeatCharacteristics = sd.SeatCharacteristics,
                    Row = rd.RowNumber,
                    SeatNumber = sd.SeatNumber,
                    SeatColor = sd.SeatCostAmount > 0 ? GetSeatCostColor(sd.SeatCostAmount, pricedSeatColors) : App.Instance.Resources.TryGetValue("FreeSeatColor",out object freeSeatColor) ? (Color)freeSeatColor : Color.DarkGreen
                }).ToList(),
                ShowAdditionalPricingKeys = _showAdditionalPricingKeys
            };
        }

        // Next passenger shows when there are at least two rows and any row after the first can be
        // modified. Next segment shows only when a later entry exists and next passenger is
        // hidden.
        ShowNextPassengerButton = CurrentSegmentData.SeatData.Count() > 1 && CurrentSegmentData.SeatData.Skip(1)?.Any(sd => sd.CouponCanBeModified) == true;
        ShowNextSegmentButton = FlightSegmentsList.Count() > 1 && FlightSegmentsList.IndexOf(CurrentFlightInfo) < FlightSegmentsList.Count() - 1 && !ShowNextPassengerButton;

        // For each passenger who holds a seat, that passenger is selected and SelectSeatCommand
        // runs on the matching seat, replaying existing seats into the new view model.
        passengers.ForEach(p => !string.IsNullOrEmpty(p.Seat), psd =>
        {
            CurrentSegmentData.SelectedPassenger = CurrentSegmentData.SeatData.FirstOrDefault(seatData => seatData.PassengerReference.Equals(psd.PassengerReference));
            CurrentSegmentData.SelectSeatCommand?.Execute(CurrentSegmentData.Seats?.FirstOrDefault(seat => psd.Seat.Equals($"{seat.Row}{seat.SeatNumber}")));
        });

        // Ends on the first modifiable passenger, or the first row if none can be modified.
        CurrentSegmentData.SelectedPassenger = CurrentSegmentData.SeatData.FirstOrDefault(seatData => seatData.CouponCanBeModified) ?? CurrentSegmentData.SeatData.FirstOrDefault();

        // "Done" is shown when the segment number equals Count - 1.
        ContinueButtonLabel = segment == FlightSegmentsList.Count() - 1 ? "Done" : "Continue";

        // The exit-row terms are requested on every seat-map load, always with a Roundtrip trip
        // type and this segment's departure date.
        var exitMessageRQ = new PNRTermsAndConditionsRQ().LoadBase();

        exitMessageRQ.PNRStage = TermsAndConditionsPNRStages.ExitSeatMessage;
        exitMessageRQ.TripType = TermsAndConditionsTripTypes.Roundtrip;
        exitMessageRQ.DepartureDateTime = departureDate;

        var exitMessageRS = await Task.Run(() => App.Instance.AirAPIClient.PNRTermsAndConditions(exitMessageRQ));

        if (exitMessageRS is not null)
        {
            var tAndC = exitMessageRS.TermsAndConditions;
            // Only the text of the first terms entry is kept.
            CurrentSegmentData.ExitRowTermsMessage = tAndC?.FirstOrDefault()?.Text;
        }

        // EventHandler to update the visibility of the next/continue buttons when a passenger is picked from the dropdown
        CurrentSegmentData.PassengerDropdownSelected += (sender, e) =>
        {
            // Next passenger must be updated first because GetNextSegmentButtonVisible reads it.
            ShowNextPassengerButton = GetNextPassengerButtonVisible();
            ShowNextSegmentButton = GetNextSegmentButtonVisible();
        };
    }

    /// <summary>
    /// Looks up the exact price in the map. A price not found gets the PricedSeatColor resource or
    /// DarkGreen. A null map gets FreeSeatColor or LightBlue.
    /// </summary>
    private Color GetSeatCostColor(double seatCostAmount, Dictionary<double, Color> pricedColors)
    {
        var maxPriceColor = App.Instance.Resources.TryGetValue("PricedSeatColor", out object satColor) ? (Color)satColor : Color.DarkGreen;

        if (pricedColors == null) return App.Instance.Resources.TryGetValue("FreeSeatColor", out object freeSeatColor) ? (Color)freeSeatColor : Color.LightBlue;

        return pricedColors.TryGetValue(seatCostAmount, out Color satColorValue) ? satColorValue : maxPriceColor;
    }

    private Dictionary<double, Color> SetUpAdditionalPricingKeys(RowDetails[] seatRows)
    {
        // Collects the distinct prices of available priced seats, highest first. Prices of
        // unavailable seats are left out and fall back to the priced colour in GetSeatCostColor.
        List<double> seatPrices = seatRows.SelectAll(sr => sr.Seats).Where(sd => sd.SeatCostAmount > 0)
            .Where(sd => sd.SeatAvailablity == SeatAvailabilityCode.Available)
            .Select(sd => sd.SeatCostAmount).Distinct().OrderByDescending(p => p).ToList();

        var pricedSeatColor = App.Instance.Resources.TryGetValue("PricedSeatColor", out object satColor) ? (Color)satColor : Color.LightBlue;

        var freeSeatColor = App.Instance.Resources.TryGetValue("FreeSeatColor", out object freeSeatStyle) ? (Color)freeSeatStyle : Color.LightBlue;

        int satStep = 0;
        // Each step adds 1 / (count + 3) luminosity. Prices 40, 25 and 10 give a step of 1/6, so
        // 40 keeps the base colour, 25 gets +1/6 and 10 gets +2/6, which makes cheaper seats
        // lighter.
        var delta = 1.0 / (seatPrices.Count + 3);

        var seatPriceDictionary = seatPrices.ToDictionary(price => price, v => pricedSeatColor.AddLuminosity(satStep++ * delta));

        // Adding key 0 cannot collide, because only prices above zero were collected.
        seatPriceDictionary.Add(0, freeSeatColor);

        return seatPriceDictionary;
    }

    /// <summary>
    /// Returns false when the list is null.
    /// </summary>
    public bool SeatMapFlightSegmentInfoIsInList(int segment, SeatMapCabinType type)
    {
        return seatMapFlightInfo?.Any(data => data.Segment == segment && data.SeatMapCabinType == type) ?? false;
    }

    public void SetUpCouponReferencesMapping(PassengerTicketDetails[]? paxTickets)
    {
        // One coupon list per passenger reference. A repeated passenger reference makes
        // ToDictionary throw.
        CouponReferencesMapping = paxTickets?.ToDictionary(pax => pax.PassengerReference, pax =>
        pax.CouponDetails.ToList());

        // Now set up the infant mappings
        var withInfants = paxTickets?.Where(p => p.PaxType.Equals("INF"));

        // Builds the infant mapping only when there are passengers with PaxType "INF". An existing
        // mapping is kept and added to.
        if(withInfants?.Any() ?? false)
        {
            InfantReferencesMapping ??= new Dictionary<int, Dictionary<string, string>>();

            foreach(var babe in withInfants)
            {
                foreach(var parentReference in babe.ParentsSegmentReferences)
                {
                    // Finds the first passenger who has, in any ticket, a coupon whose reference
                    // equals the infant's parent coupon reference.
                    var matchingPax = paxTickets?.Where(pt => pt.Tickets?.Any(t => t?.CouponDetails?.Any(c => c.CouponReference == 
                        parentReference.InfantsParentCouponReference)?? false) ?? false)?.FirstOrDefault();
                    var paxSegments = CouponReferencesMapping[matchingPax.PassengerReference];
                    // Produces the 1-based position of that coupon in the parent's list, so a
                    // coupon third in the list gives 3. A coupon not found gives -1 + 1 = 0.
                    var segIndex = paxSegments.IndexOf(paxSegments.FirstOrDefault(seg => seg.CouponReference == parentReference.InfantsParentCouponReference)) + 1;

                    // Groups parents by position. The same parent twice under one position makes
                    // Dictionary.Add throw.
                    if (InfantReferencesMapping.TryGetValue(segIndex, out Dictionary<string,string> segmentInfMappings))
                    {
                        segmentInfMappings.Add(matchingPax.PassengerReference, babe.PassengerReference);
                    }
                    else
                    {
                        InfantReferencesMapping?.Add(segIndex, new());
                        InfantReferencesMapping?[segIndex]?.Add(matchingPax.PassengerReference, babe.PassengerReference);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds one PassengerSeatData per passenger whose PaxType is not "INF", for the given segment
    /// number. It also sets seatCostCurrency from the PNR.
    /// </summary>
    public List<PassengerSeatData>? GetPaxSeatDataFromPNR(PNRDisplayData pNRData, int segment)
    {
        seatCostCurrency = pNRData.CurrencyCode();

        List<PassengerSeatData> paxSeatData = new();

        int count = 1;

        // PassengerIndicator counts only these passengers, so two adults with one infant give "1
        // of 2" and "2 of 2".
        var passengers = pNRData.PassengerTickets?.Where(p => p.PaxType != "INF");

        foreach (var pax in passengers)
        {
            var name = pax.FirstName + " " + pax.LastName;

            string fullName = null;

            // The passenger's first coupon for this segment number. selectedPax below finds the
            // same coupon again through the passenger reference.
            var couponData = pax.CouponDetails?.Where(cd => cd.SegmentNumber == segment)?.FirstOrDefault();

            var ancillarySelections = couponData?.AncillaryItemSelections?.Select(selection => (AncillaryItemModel)selection).ToList();

            var selectedPax = pNRData.PassengerTickets?.Where(pt => pt.PassengerReference == pax.PassengerReference)?
                .FirstOrDefault()?.CouponDetails?.Where(cd => cd.SegmentNumber == segment)?.FirstOrDefault();

            // Adds "(with infant)" when this segment's infant mapping lists the passenger. Without
            // a mapping, fullName stays null and the plain name is used.
            if(InfantReferencesMapping is not null)
                fullName = InfantReferencesMapping.TryGetValue(segment, out Dictionary<string, string> values) && values.ContainsKey(pax.PassengerReference) ? name + " (with infant)" : name;

            // The seat string comes from the coupon's first seat. InitiallySelectedSeat uses the
            // same expression, so the two start equal and only Seat changes later.
            var pnrCouponSeat = pNRData.PassengerTickets?.Where(pt => pt.PassengerReference == pax.PassengerReference)?.FirstOrDefault()?.CouponDetails?
                .Where(cd => cd.SegmentNumber == segment)?.FirstOrDefault()?.Seats?.FirstOrDefault()?.SeatTypeToSeatString();

            // The seat page accepts coupons with status OK or WAITLISTOK, and the ancillary page
            // also accepts WAITLIST. SeatCostCurrency here comes from the first payment line item,
            // not from seatCostCurrency.
            PassengerSeatData pSeat = new()
            {
                PassengerNameModel = new PassengerName
                {
                    FirstName = pax.FirstName,
                    LastName = pax.LastName
                },
                PassengerName = fullName ?? name,
                PassengerReference = pax.PassengerReference,
                CouponReference = selectedPax?.CouponReference,
                CouponStatus = selectedPax?.Status,
                InitiallySelectedSeat = pNRData.PassengerTickets?.Where(pt => pt.PassengerReference == pax.PassengerReference)?.FirstOrDefault()?.CouponDetails?
                .Where(cd => cd.SegmentNumber == segment)?.FirstOrDefault()?.Seats?.FirstOrDefault()?.SeatTypeToSeatString(),
                CouponCanBeModified = _pageType.Equals("SEAT") ? CouponCanBeModifiedForSeat(selectedPax) : CouponCanBeModifiedForAncillary(selectedPax),
                Seat = pnrCouponSeat,
                SeatCostCurrency = pNRData.PaymentDetails?.FirstOrDefault()?.LineItems?.FirstOrDefault()?.CurrencyCode,
                AncillarySelections = ancillarySelections?.Any() ?? false ? new(ancillarySelections) : null,
                CouponAncillarySelections = couponData?.AncillaryItemSelections?.Select(s => new AncillarySelectionModel()
                {
                    ItemCode = s.ItemCode,
                    InventoryCode = s.InventoryCode,
                    ChargeAmount = s.ChargeAmount,
                    ChargeCurrency = s.ChargeCurrency,
                    IsCurrent = s.IsCurrent,
                    IsPaid = s.IsPaid,
                    ItemCount = (int)s.ItemCount.GetValueOrDefault(),
                    ReferenceCode = s.ReferenceCode,
                    Value = s.Value,
                    GroupCode = App.Instance.AncillaryItems?.FirstOrDefault(item => item.AncillaryItems.Any(a => a.ItemCode.Equals(s.ItemCode)))?.GroupCode
                }).ToList(),
                FareFamilyCode = couponData?.FareDetails?.FamilyCode,
                PassengerIndicator = string.Format("{0} of {1}", count++, passengers.Count())
            };

            // The label joins titles other than GoShow and SEAT. The cost sums unpaid items whose
            // group matches the page type: unpaid 15 and 20 plus a paid 30 give 35.
            if (pSeat.AncillarySelections?.Any() ?? false)
            {
                pSeat.AncillarySelectionsLabel = string.Join(", ", pSeat.AncillarySelections?.Where(i => !i.ItemCode.Equals(GoShow.GOSHOW_ITEM_CODE) && !i.ItemCode.Equals("SEAT")).Select(i => i.ItemTitle.Trim()).ToList());
                pSeat.AncillaryCost = pSeat.AncillarySelections?.Where(i => i.GroupCode.Equals(_pageType) && !i.IsPaid).Sum(i => i.ChargeAmount) ?? 0;
            }

            paxSeatData.Add(pSeat);
        }

        return paxSeatData;
    }

    /// <summary>
    /// Determines whether or not it is possible to modify a coupon using the Air API
    /// </summary>
    /// <param name="coupon"></param>
    /// <returns></returns>
    private bool CouponCanBeModifiedForSeat(TicketCouponDetails coupon) => coupon?.Status.Equals("OK") == true || (coupon?.Status.Equals("WAITLISTOK") ?? false);
    /// <summary>
    /// Adds WAITLIST to the seat statuses, so a waitlisted coupon can take ancillaries but not
    /// seats.
    /// </summary>
    private bool CouponCanBeModifiedForAncillary(TicketCouponDetails coupon) => CouponCanBeModifiedForSeat(coupon) || (coupon?.Status.Equals("WAITLIST") ?? false);
    /// <summary>
    /// Builds an ancillary request for one segment, works out the inventory and prices per item,
    /// and fills CurrentSegmentData with the passenger rows and the item sets.
    /// </summary>
    public async Task GetAncillaryItemsfromAPI(PNRDisplayData pnr, AncillaryItemLevel coupon, IEnumerable<PassengerSeatData> paxSeatData, string selectedCategory = "MEAL", int segment = 0)
    {
        var currentSegment = FlightSegmentsList.FirstOrDefault(f => f.Segment == segment);

        var flightQuery = SeatMapHelper.MakeFlightQuery(currentSegment.DepartureDate, currentSegment.FlightNumber, currentSegment.OriginCode, currentSegment.DestinationCode);

        var rq = new AncillaryItemsRQ().LoadBase();

        rq.FlightQuery = flightQuery;

        // The fare family is read from the first mapped passenger's coupon at the position given
        // by the segment number.
        rq.FareFamilyCode = CouponReferencesMapping.ElementAt(0).Value.ElementAt(segment).FareDetails.FamilyCode;

        rq.GroupLevel = coupon;

        rq.PNRNumber = PNR;

        rq.PNRReferenceNumber = pnrReference;

        rq.ChargeCurrency = seatCostCurrency;

        var segmentItemSelections = pnr.SegmentAncillaryItemSelections(segment);

        // Inventory already held by this PNR's current selections on the segment, summed per code,
        // with a null quantity counted as 1. It is added back to the available figure below, so
        // holding 1 with 2 reported available gives 3.
        var flyerInventory = segmentItemSelections
            .Where(item => !string.IsNullOrWhiteSpace(item.InventoryCode))
            .Where(item => item.IsCurrent)
            .GroupBy(item => item.InventoryCode) // This gets any inventory item with an ancillary selection for this segment
            .ToDictionary(group => group.Key, group => group.Sum(AIS => AIS.InventoryQuantity ?? 1)); // This sums the inventory quantity of each ancillary selection. If the result is null, assume only 1 inventory item

        var response = await Task.Run(() => App.Instance.AirAPIClient.AncillaryItems(rq));

        // The busy flag is cleared as soon as the response arrives.
        Saving = false;

        Dictionary<string, int> flightInventory = response.AncillaryInventoryAvailable.OrEmpty()
            .ToDictionary(AIA => AIA.InventoryCode, AIA => AIA.InventoryAvailable + flyerInventory.GetValueOrDefault(AIA.InventoryCode));

        // Maps each charge code to its amount, used below in place of the GroupJoin's charge
        // group.
        Dictionary<string, decimal?> flightCharges = response.AncillaryChargeAmounts.OrEmpty().ToDictionary(ACA => ACA.ChargeCode, ACA => (decimal?)ACA.Value);

        // Populate the main Ancillary Set first. This will be used to populate ancillaries selectable for each passenger
        var ancillarySets = response.AncillaryItemSets.Where(ais => !ais.Private)?
            .Select(ais =>
            {
                AncillarySetModel ancillarySet = new();

                // DefaultIfEmpty leaves a single null element in a set that has no items.
                ancillarySet.AncillaryItems = ais.AncillaryItems.Select(items => new AncillaryItemModel(items)
                {
                    GroupCode = ais.GroupCode,
                })
                  .GroupJoin(response.AncillaryChargeAmounts ?? Array.Empty<AncillaryCharge>(),
                                        item => item.ChargeCode,
                                        charge => charge?.ChargeCode,
                                        (item, charge) =>
                                        {
                                            // Mark as unavailable if the flight doesn't have enough inventory
                                            if (!string.IsNullOrWhiteSpace(item.InventoryCode))
                                            {
                                                // An item is unavailable when its inventory is
                                                // short: needing 2 with 1 left fails. An unknown
                                                // code counts as 0 left.
                                                if (flightInventory.GetValueOrDefault(item.InventoryCode) < (item.InventoryQuantity ?? 1))
                                                    item.IsAvailable = false;
                                            }

                                            // Add the charge amount
                                            if (!string.IsNullOrWhiteSpace(item.ChargeCode))
                                            {
                                                var chargeAmount = flightCharges.GetValueOrDefault(item.ChargeCode);

                                                // A charge of exactly zero is labelled "Free".
                                                // Otherwise the total is shown, so USD 12.50 with
                                                // quantity 2 shows "USD 25.00".
                                                string availabilityLabel = chargeAmount != decimal.Zero ? $"{_currency} {chargeAmount * (item.InventoryQuantity ?? 1)}" : "Free";

                                                if (chargeAmount is not null)
                                                {
                                                    item.ChargeAmount = chargeAmount.Value * (item.InventoryQuantity ?? 1);
                                                    item.AvailabilityLabel = item.IsAvailable ? availabilityLabel : "Not available";
                                                }
                                                else
                                                {
                                                    // An item whose charge code has no amount in the
                                                    // response is always marked "Not available".
                                                    item.IsAvailable = false;
                                                    item.AvailabilityLabel = item.IsAvailable ? availabilityLabel : "Not available";
                                                }
                                            }

                                            return item;
                                        })
                                    .DefaultIfEmpty().ToArray();

                ancillarySet.GroupCode = ais.GroupCode;
                ancillarySet.GroupTitle = ais.GroupTitle;
                ancillarySet.GroupDescription = ais.GroupDescription;
                // Groups whose code contains the requested category, such as "XBAG", start
                // expanded.
                ancillarySet.IsExpanded = ais.GroupCode.Contains(selectedCategory);
                ancillarySet.MultipleSelectionsAllowed = ais.MultipleChoice;

                return ancillarySet;
            });

        // Now update the list of ancillarySets for each passenger so any currently paid ancillaries will display
        foreach (var pax in paxSeatData)
        {
            // The passenger's existing selections are marked selected and given the group of the
            // first set containing their item code.
            if (pax.AncillarySelections?.Any() ?? false)
            {
                foreach (var item in pax.AncillarySelections)
                {
                    item.GroupCode = ancillarySets.FirstOrDefault(set => set.AncillaryItems?.Any(ai => ai.ItemCode == item.ItemCode) ?? false)?.GroupCode;
                    item.IsSelected = true;
                }
            }
        }

        // The loaded segment becomes current, so the header and highlight follow the data.
        var flight = FlightSegmentsList.FirstOrDefault(flight => flight.Segment == segment);

        if (flight is not null)
        {
            flight.Selected = true;
            CurrentFlightInfo = flight;
            OnPropertyChanged("SegmentIndicator");
        }

        // The first load creates the view model. Later loads update the existing one in place.
        if (CurrentSegmentData == null)
        {
            CurrentSegmentData = new SeatMapSegmentViewModel(false)
            {
                AllowUsersToUnselectSeat = _allowUsersToUnselectSeat,
                FlightSegmentInfo = new SeatMapFlightSegmentInfo
                {
                    Origin = currentSegment.OriginCode,
                    DepartureDateTime = currentSegment.DepartureDate,
                    Destination = currentSegment.DestinationCode,
                    FlightNumber = currentSegment.FlightNumber
                },
                Segment = segment,
                DepartureDate = DateTime.Parse(currentSegment.DepartureDate),
                SeatData = new(paxSeatData),
                AncillarySets = new(ancillarySets),
                SeatCostCurrency = seatCostCurrency,
                ShowAdditionalPricingKeys = _showAdditionalPricingKeys,
                AncillaryGroup = selectedCategory
            };
        }
        else
        {
            CurrentSegmentData.FlightSegmentInfo = new SeatMapFlightSegmentInfo
            {
                Origin = currentSegment.OriginCode,
                DepartureDateTime = currentSegment.DepartureDate,
                Destination = currentSegment.DestinationCode,
                FlightNumber = currentSegment.FlightNumber
            };

            CurrentSegmentData.Segment = segment;
            CurrentSegmentData.DepartureDate = DateTime.Parse(currentSegment.DepartureDate);
            CurrentSegmentData.SeatData = new(paxSeatData);
            CurrentSegmentData.AncillarySets = new(ancillarySets);
            CurrentSegmentData.SeatCostCurrency = seatCostCurrency;
            CurrentSegmentData.ShowAdditionalPricingKeys = _showAdditionalPricingKeys;
        }

        // A separate enumeration, so these sets are new objects distinct from AncillarySets.
        CurrentSegmentData.AncillarySetCopy = new(ancillarySets);

        // Uses the same visibility rules as the seat-map path.
        ShowNextPassengerButton = CurrentSegmentData.SeatData.Count() > 1 && CurrentSegmentData.SeatData.Skip(1)?.Any(sd => sd.CouponCanBeModified) == true;
        ShowNextSegmentButton =  (FlightSegmentsList.Count() > 1 && FlightSegmentsList.IndexOf(CurrentFlightInfo) < FlightSegmentsList.Count() - 1) && !ShowNextPassengerButton;

        CurrentSegmentData.SelectedPassenger = CurrentSegmentData.SeatData.FirstOrDefault(sd => sd.CouponCanBeModified) ?? CurrentSegmentData.SeatData.FirstOrDefault();

        // "Done" is shown when the segment number equals the segment count.
        ContinueButtonLabel = segment == FlightSegmentsList.Count() ? "Done" : "Continue";

        // Raised by hand because the in-place update leaves the CurrentSegmentData reference
        // unchanged, so no change notification would fire.
        OnPropertyChanged("CurrentSegmentData");

        // EventHandler to update the visibility of the next/continue buttons when a passenger is picked from the dropdown
        CurrentSegmentData.PassengerDropdownSelected += (sender, e) =>
        {
            // Next passenger is updated first because the segment rule reads it.
            ShowNextPassengerButton = GetNextPassengerButtonVisible();
            ShowNextSegmentButton = GetNextSegmentButtonVisible();
        };
    }
}
