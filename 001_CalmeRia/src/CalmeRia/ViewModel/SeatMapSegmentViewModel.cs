/*
 * Drives the seat map for one flight segment: it tracks the active passenger, applies seat taps to
 * that passenger and toggles extra service items for them. Selecting a passenger goes through
 * SelectPassengerCommand into the SelectedPassenger setter. That setter recomputes each item's
 * availability and selection flags from the passenger's coupon selections and the baseline flags
 * in AncillarySetCopy, so that list should be filled before a passenger is chosen. Seat taps run
 * SelectSeat, which is guarded by GetCouponCanBeModified, and item taps run
 * SelectItemForPassenger. All three paths read and write SeatData, SelectedPassenger and the
 * shared item models.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Utils;
using AirClient.Utilities;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// Holds per-segment seat and item state for binding, and reports seat choices through the
    /// SeatSelected and PassengerSelected handlers.
    /// </summary>
    public class SeatMapSegmentViewModel : BaseViewModel
    {
        private int _numberOfRows;
        private int _numberOfColumns;
        private bool _showAdditionalPricingKeys;
        private PassengerSeatData _selectedPassenger;
        private string _passengerIndicator;
        private SeatMapFlightSegmentInfo _flightSegmentInfo;
        private string _flightInfoLabel;
        private ObservableCollection<AncillarySetModel> _ancillarySets;
        /// <summary>
        /// Set once by the constructor; when true, tapping a passenger's current seat again clears
        /// it, unless that passenger has a paid SEAT item.
        /// </summary>
        public bool AllowUsersToUnselectSeat;

        public int NumberOfRows
        {
            get => _numberOfRows;
            set => SetProperty(ref _numberOfRows, value, nameof(NumberOfRows));
        }

        public int NumberOfColumns
        {
            get => _numberOfColumns;
            set => SetProperty(ref _numberOfColumns, value, nameof(NumberOfColumns));
        }

        public bool ShowAdditionalPricingKeys
        {
            get => _showAdditionalPricingKeys;
            set => SetProperty(ref _showAdditionalPricingKeys, value, nameof(ShowAdditionalPricingKeys));
        }

        public PassengerSeatData SelectedPassenger
        {
            get => _selectedPassenger;
            set
            {
                // The old passenger is read before SetProperty replaces the backing field, so its
                // Selected flag can still be cleared.
                var previous = SelectedPassenger;
                if (previous != null)
                    previous.Selected = false;
                SetProperty(ref _selectedPassenger, value, nameof(SelectedPassenger));
                // When changing passenger we want to reset the selected values;
                if (value != null)
                {
                    var pax = value;
                    pax.Selected = true;
                    // Each item's IsAvailable and IsSelected are rebuilt for the new passenger, so
                    // flags left by the previous passenger do not carry over.
                    foreach (var ancset in AncillarySets.OrEmpty())
                    {
                        ancset.AncillaryItems?.ForEach(item =>
                        {
                            // Finds the passenger's coupon selection in the same group, and the
                            // matching item by group and item code in AncillarySetCopy, whose
                            // IsAvailable is the baseline.
                            var selection = SelectedPassenger.CouponAncillarySelections?.FirstOrDefault(
                                selection => selection.GroupCode?.Equals(ancset.GroupCode) ?? false);
                            var copy = AncillarySetCopy.SelectAll(copy => copy.AncillaryItems).Where(copy => copy.GroupCode.Equals(ancset.GroupCode))?.FirstOrDefault(copy => copy.ItemCode.Equals(item.ItemCode));
                            if (selection != null)
                            {
                                // A paid coupon selection locks the group: if the passenger paid
                                // for BAG20, only BAG20 stays available and every other item in
                                // that group becomes unavailable.
                                item.IsAvailable = selection.IsPaid ? selection.ItemCode.Equals(item.ItemCode) : copy.IsAvailable;
                            }
                            else
                            {
                                item.IsAvailable = copy.IsAvailable;
                            }
                            // An item counts as selected if the coupon already holds its code or
                            // the passenger picked it in this session.
                            item.IsSelected = selection?.ItemCode.Equals(item.ItemCode) == true || pax.AncillarySelections?.Any(selection => selection.ItemCode.Equals(item.ItemCode)) == true;
                        });
                    }
                }
                // FilteredPassengerData is computed from SeatData, so this notification makes
                // bindings fetch a fresh list.
                OnPropertyChanged(nameof(FilteredPassengerData));
            }
        }

        public string PassengerIndicator
        {
            get => _passengerIndicator;
            set => SetProperty(ref _passengerIndicator, value, nameof(PassengerIndicator));
        }

        public ICommand SelectPassengerCommand { get; private set; }
        public ICommand SelectSeatCommand { get; private set; }
        public ICommand SelectAncillaryItemCommand { get; private set; }

        public EventHandler SeatSelectedEvent { get; set; } // XF-Manual issue

        public int Segment { get; set; }

        public SeatMapCabinType SeatMapCabinType { get; set; }

        public SeatMapFlightSegmentInfo FlightSegmentInfo
        {
            get => _flightSegmentInfo;
            set
            {
                SetProperty(ref _flightSegmentInfo, value, nameof(FlightSegmentInfo));
                // The label is built right after assignment, so the value must be non-null and
                // DepartureDateTime must parse under the current culture; the date is shown as
                // day, abbreviated month and year.
                FlightInfoLabel = $"Flight {_flightSegmentInfo.AirlineCode}{_flightSegmentInfo.FlightNumber} {_flightSegmentInfo.Origin} to {_flightSegmentInfo.Destination} {DateTime.Parse(_flightSegmentInfo.DepartureDateTime):dd-MMM-yyyy}";
            }
        }

        public string FlightInfoLabel
        {
            get => _flightInfoLabel;
            set => SetProperty(ref _flightInfoLabel, value, nameof(FlightInfoLabel));
        }

        public DateTime DepartureDate { get; set; }

        public ObservableCollection<PassengerSeatData> SeatData { get; set; }
        /// <summary>
        /// Null SeatData makes the comparison false, so the arrow shows only when there are two or
        /// more passengers.
        /// </summary>
        public bool ShowDropDownArrow => SeatData?.Count > 1;

        /// <summary>
        /// Each read returns a new list copied from SeatData.
        /// </summary>
        public List<PassengerSeatData> FilteredPassengerData => SeatData?.ToList();

        public List<SeatModel> Seats { get; set; }

        public SeatMapDetails SeatMapDetails { get; set; }

        public string SeatCostCurrency { get; set; }

        public EventHandler PassengerSelected { get; set; }
        public EventHandler PassengerDropdownSelected { get; set; }
        public EventHandler SeatSelected { get; set; }

        public ObservableCollection<AncillarySetModel> AncillarySets
        {
            get => _ancillarySets;
            set
            {
                SetProperty(ref _ancillarySets, value, nameof(AncillarySets));
                // AncillaryItems is derived from the sets, so replacing the collection also
                // notifies that property.
                OnPropertyChanged(nameof(AncillaryItems));
            }
        }

        public List<AncillarySetModel> AncillarySetCopy { get; set; }

        /// <summary>
        /// Flattens the items of only those sets whose GroupCode equals AncillaryGroup; it is
        /// recomputed on every read.
        /// </summary>
        public List<AncillaryItemModel> AncillaryItems => AncillarySets?.Where(set => set.GroupCode.Equals(AncillaryGroup))?.SelectAll(set => set.AncillaryItems)?.ToList();

        public string ExitRowTermsMessage { get; set; }

        public string AncillaryGroup { get; set; }

        public SeatMapSegmentViewModel(bool allowUsersToUnselectSeat = false)
        {
            AllowUsersToUnselectSeat = allowUsersToUnselectSeat;
            SelectPassengerCommand = new Command<string>(async (paxRef) =>
            {
                // A passenger whose coupon cannot be modified is ignored, and the current
                // selection stays as it is.
                var passenger = SeatData.FirstOrDefault(b => b.PassengerReference.Equals(paxRef));
                if (passenger.CouponCanBeModified)
                {
                    foreach (var pax in SeatData)
                    {
                        // References are compared with ==, so exactly the tapped passenger is
                        // flagged before the setter recomputes the item flags.
                        pax.Selected = pax.PassengerReference == paxRef;
                    }

                    SelectedPassenger = passenger;
                    OnPropertyChanged(nameof(SeatData));
                    OnPropertyChanged(nameof(SelectedPassenger));
                    PassengerDropdownSelected?.Invoke(this, new EventArgs());
                }
            });

            // GetCouponCanBeModified is the can-execute check, so its alert can appear whenever a
            // binding evaluates that check for a locked passenger.
            SelectSeatCommand = new Command<SeatModel>(SelectSeat(), seat => GetCouponCanBeModified());

            SelectAncillaryItemCommand = new Command<AncillaryItemModel>(item => SelectItemForPassenger(item));
        }

        /// <summary>
        /// Returns the selected passenger's CouponCanBeModified flag, and first shows an alert
        /// without awaiting it when the flag is false.
        /// </summary>
        private bool GetCouponCanBeModified()
        {
            if (!SelectedPassenger.CouponCanBeModified)
            {
                Shell.Current.DisplayAlert(string.Empty, "Coupon cannot be modified for current passenger", "Ok");
            }

            return SelectedPassenger.CouponCanBeModified;
        }

        /// <summary>
        /// Returns an async handler that checks in order: the infant restriction, then whether
        /// another passenger holds the seat, and only then assigns the seat.
        /// </summary>
        private Action<SeatModel> SelectSeat() => async seat =>
        {
            // prevent selection of infant restricted seats for infants
            if (seat.SeatCharacteristics.Contains(SeatCharacteristicCode.Not_allowed_for_infants) && SelectedPassenger.HasInfant)
            {
                await Shell.Current.DisplayAlert(string.Empty, "Seat not allowed for passengers with infant", "Ok");
            }
            // prevent selecting a seat that another passenger already holds
            else if (SeatData?.Where(pax => pax.PassengerReference != SelectedPassenger.PassengerReference).Any(sd => sd.Seat == $"{seat.Row}{seat.SeatNumber}") == true)
            {
                await Shell.Current.DisplayAlert(string.Empty, "Seat already selected for another passenger.", "Ok");
            }
            else
            {
                if (SelectedPassenger != null)
                {
                    // Case-insensitive, so "12c" and "12C" count as the same seat.
                    var alreadySelected = string.Equals($"{seat.Row}{seat.SeatNumber}", SelectedPassenger.Seat, StringComparison.InvariantCultureIgnoreCase);
                    // A paid SEAT item means the passenger already bought a seat; this affects
                    // both whether the seat can be cleared and the price of the next seat.
                    var ancillaryItem = SelectedPassenger?.AncillarySelections?.FirstOrDefault(ancillaryItem => ancillaryItem.ItemCode == "SEAT" && ancillaryItem.IsPaid);
                    // Clearing is possible only when the flag is on, the passenger has no paid
                    // seat and a seat is currently held.
                    bool deselectable = AllowUsersToUnselectSeat && ancillaryItem == null && !string.IsNullOrEmpty(SelectedPassenger.Seat);
                    if (SelectedPassenger.SeatModel != null) // if a previous seat was already selected, remove the selection
                    {
                        // The old seat returns to Available and loses its initials and price
                        // before any new seat is taken.
                        SelectedPassenger.SeatModel.SeatAvailability = SeatAvailabilityCode.Available;
                        SelectedPassenger.SeatModel.PassengerInitials = string.Empty;
                        SelectedPassenger.SeatModel.Selected = false;
                        SelectedPassenger.Seat = null;
                        SelectedPassenger.SeatCost = 0d;

                        // In case user .. 
                        // 1) De-selects the seat (if it is free and not assigned)
                        // 2) Re-selects the seat that he de-selected (before moving onto next passenger)
                        // In both circumstances ... stop after 'de-select'
                        if (deselectable && alreadySelected)
                        {
                            // Tapping the held seat again leaves the passenger with no seat and
                            // zero cost; no events are raised.
                            return;
                        }
                    }

                    SelectedPassenger.SeatModel = seat;
                    // Shows the passenger's initials on the chosen seat in the map.
                    SelectedPassenger.SeatModel.PassengerInitials = SelectedPassenger.PassengerNameModel.NameToInitials();
                    SelectedPassenger.Seat = $"{seat.Row}{seat.SeatNumber}";
                    if (ancillaryItem != null) // if there was a previous seat charge
                    {
                        // Going back to the initially held seat is free; otherwise only the extra
                        // over the amount already paid is charged. For example, paid 20 and new
                        // seat 35 gives 15, while paid 20 and new seat 15 gives 0.
                        if (string.Equals($"{seat.Row}{seat.SeatNumber}", SelectedPassenger.InitiallySelectedSeat, StringComparison.InvariantCultureIgnoreCase))
                            SelectedPassenger.SeatCost = 0;
                        else
                            SelectedPassenger.SeatCost = (seat?.Amount ?? 0) <= (double)(ancillaryItem?.ChargeAmount ?? decimal.Zero) ? 0 : Math.Abs((seat?.Amount ?? 0) - (double)(ancillaryItem?.ChargeAmount ?? decimal.Zero));
                    }
                    else
                    {
                        // Without a paid seat, the full seat amount applies, or 0 when the seat
                        // has no amount.
                        SelectedPassenger.SeatCost = seat.Amount ?? 0;
                    }
                    // A non-empty view-model currency replaces the passenger's own currency.
                    SelectedPassenger.SeatCostCurrency = string.IsNullOrEmpty(SeatCostCurrency) ? SelectedPassenger.SeatCostCurrency : SeatCostCurrency;
                    seat.Selected = true;
                    SeatSelected?.Invoke(this, new EventArgs()); // XF-Manual event handler

                    // The row is cast to uint for listeners of PassengerSelected.
                    var seatSelectedArgs = new SeatSelectedEventArgs
                    {
                        SeatRow = (uint)seat.Row,
                        SeatNumber = seat.SeatNumber
                    };

                    PassengerSelected?.Invoke(this, seatSelectedArgs); // XF-Manual event handler
                }
            }
        };

        /// <summary>
        /// Marks the seat Assigned for the selected passenger and links it to them. Unlike
        /// SelectSeat, it takes initials from PassengerName and leaves Seat and SeatCost unchanged.
        /// </summary>
        public void AssignSeat(SeatModel seat)
        {
            seat.SeatAvailability = SeatAvailabilityCode.Assigned;
            seat.PassengerInitials = SelectedPassenger.PassengerName.NameToInitials();
            seat.Selected = true;

            SelectedPassenger.SeatModel = seat;
        }

        /// <summary>
        /// Resets only the seat model; any passenger still pointing to it keeps its SeatModel and
        /// Seat values.
        /// </summary>
        public void ClearSeatAssignment(SeatModel seat)
        {
            seat.SeatAvailability = SeatAvailabilityCode.Available;
            seat.PassengerInitials = null;
            seat.Selected = false;
        }

        /// <summary>
        /// Toggles an item for the selected passenger. Groups with MultipleSelectionsAllowed use an
        /// add or remove toggle; other groups hold at most one item. Afterwards it recomputes the
        /// passenger's label and cost for AncillaryGroup.
        /// </summary>
        private void SelectItemForPassenger(AncillaryItemModel item)
        {
            if (!SelectedPassenger.CouponCanBeModified)
            {
                Shell.Current.DisplayAlert(string.Empty, "Coupon cannot be modified for current passenger", "Ok");
            }
            else
            {
                // prevPassengerItem is the passenger's current pick in the tapped item's group;
                // availableItem is the item with the same code among the AncillaryGroup items.
                var prevPassengerItem = SelectedPassenger.AncillarySelections?.FirstOrDefault(s => s.GroupCode == item.GroupCode); //selected item for a passenger
                var availableItem = AncillaryItems.FirstOrDefault(a => a.ItemCode.Equals(prevPassengerItem?.ItemCode)); //the matching item in ancillary set
                int selectionIndex = -1;
                if (availableItem != null)
                    selectionIndex = SelectedPassenger.AncillarySelections.IndexOf(prevPassengerItem);

                // A coupon selection for the previous item that is paid and has a positive charge
                // blocks any change in that group; the alert is not awaited.
                bool prevItemIsPaid = SelectedPassenger.CouponAncillarySelections?.FirstOrDefault(selection => selection.ItemCode.Equals(prevPassengerItem?.ItemCode)) is { IsPaid: true, ChargeAmount: > decimal.Zero };
                if (prevItemIsPaid)
                {
                    Shell.Current.DisplayAlert(string.Empty, "No more purchases of this item type allowed", "Ok");
                    return;
                }


                // Taps on unavailable items are ignored without a message.
                if (!item.IsAvailable)
                    return;

                var group = AncillarySets.FirstOrDefault(s => s.GroupCode == item.GroupCode);
                // The group's MultipleSelectionsAllowed flag chooses between single-choice and
                // toggle behaviour.
                bool isMultiSeletable = group.MultipleSelectionsAllowed;
                if (SelectedPassenger.AncillarySelections == null)
                    SelectedPassenger.AncillarySelections = new ObservableCollection<AncillaryItemModel>();
                if (prevPassengerItem != null)
                {
                    if (prevItemIsPaid)
                        return;
                }

                // Single choice: tapping the held item again clears it, and tapping another item
                // takes its place at the same index.
                if (!isMultiSeletable)
                {
                    if (prevPassengerItem != null)
                    {
                        if (prevPassengerItem.ItemCode == item.ItemCode && prevPassengerItem.IsSelected)
                        {
                            //case when prev item is the one being selected again, remove items from selection
                            item.IsSelected = false;
                            prevPassengerItem.IsSelected = false;
                            if (availableItem != null) availableItem.IsSelected = false;
                            if (selectionIndex > -1)
                                SelectedPassenger.AncillarySelections.RemoveAt(selectionIndex);
                        }
                        else
                        {
                            //case when prev item for that group is not the one being selected
                            item.IsSelected = true;
                            if (selectionIndex > -1)
                                SelectedPassenger.AncillarySelections[selectionIndex] = item;
                            prevPassengerItem.IsSelected = false;
                            if (availableItem != null) availableItem.IsSelected = false;
                        }
                    }
                    else
                    {
                        //case when no prev item for that group
                        if (prevPassengerItem?.SSRCode?.Equals(item.SSRCode) == true)
                        {
                            SelectedPassenger.AncillarySelections.RemoveAt(selectionIndex);
                        }
                        else
                        {
                            // With no earlier pick in the group, the item is flagged and appended.
                            item.IsSelected = true;
                            SelectedPassenger.AncillarySelections.Add(item);
                        }
                    }
                }
                else
                {
                    // Multi-choice entries are matched by group and SSRCode, so the entry removed
                    // may be a different instance from the tapped item.
                    var existingItem = SelectedPassenger.AncillarySelections.FirstOrDefault(s => s.GroupCode == item.GroupCode && s.SSRCode?.Equals(item.SSRCode) == true);
                    if (existingItem != null)
                    {
                        item.IsSelected = false;
                        existingItem.IsSelected = false;
                        SelectedPassenger.AncillarySelections.Remove(existingItem);
                    }
                    else
                    {
                        item.IsSelected = true;
                        SelectedPassenger.AncillarySelections.Add(item);
                    }
                }

                // Joins the trimmed titles of the selected non-SEAT items in AncillaryGroup, for
                // example "Extra bag, Meal".
                SelectedPassenger.AncillarySelectionsLabel = string.Join(", ", SelectedPassenger.AncillarySelections?.Where(selection => selection.ItemCode != "SEAT" && selection.GroupCode.Equals(AncillaryGroup))?.Where(selection => selection.IsSelected)?.Select(i => i.IsSelected ? i.ItemTitle.Trim() : string.Empty)?.ToList());
                // Sums only the unpaid, selected items in AncillaryGroup; items already paid add
                // nothing to the cost.
                SelectedPassenger.AncillaryCost = SelectedPassenger.AncillarySelections?.Where(selection => selection.GroupCode.Equals(AncillaryGroup) && !selection.IsPaid && selection.IsSelected)?.Sum(s => s.ChargeAmount) ?? 0;
                // Raised for the passenger as a whole because the label, the cost and the
                // selections all changed together.
                OnPropertyChanged(nameof(SelectedPassenger));
            }

        }

        /// <summary>
        /// Carries the row and seat number of the chosen seat to PassengerSelected listeners.
        /// </summary>
        public class SeatSelectedEventArgs : EventArgs
        {
            public uint SeatRow;
            public string SeatNumber;
        }
    }
}
