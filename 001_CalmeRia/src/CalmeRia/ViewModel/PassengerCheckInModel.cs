/*
 * Holds one passenger's check-in state for a segment: references, infant details, ID data,
 * boarding pass barcodes and the flags that drive the seat and verification buttons.
 * PropertyChanged lets bound views update. Several setters chain into others: Name overwrites
 * NameLabel; Seat records the previous seat in OldSeat and recomputes SeatSelected; Seat and
 * IsCheckedIn both announce the computed CanChangeSeat; and clearing Selected resets both
 * highlight flags. Most bound setters skip unchanged values, while HighlightSeatButton and
 * SeatSelected always notify. The plain auto-properties raise nothing. The copying constructor
 * goes through the setters, so these side effects also run while a copy is built.
 */
using System.ComponentModel;
using CalmeRia.Model;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// PassengerCheckInModel
    /// </summary>
    public class PassengerCheckInModel : INotifyPropertyChanged
    {
        #region Fields

        private string _name;
        private string _nameLabel;
        private string _seat;
        private bool _selected;
        private string _seatLabel;
        /// <summary>
        /// The two highlight flags mark a button as being in an error state; both are cleared when
        /// Selected turns false.
        /// </summary>
        private bool _highlightVerificationButton;
        private bool _highlightSeatButton;
        private bool _isCheckedIn;
        private bool _checkInAvailable;
        private bool _seatSelected;
        private bool _invalidCouponStatus;

        #endregion

        #region Properties
        /// <summary>
        /// IsInternational
        /// </summary>
        public bool IsInternational { get; set; }

        /// <summary>
        /// Coupon Reference
        /// </summary>
        public string CouponReference { get; set; }

        /// <summary>
        /// Infant Reference
        /// </summary>
        public string InfantReference { get; set; }

        /// <summary>
        /// Infant Coupon Reference
        /// </summary>
        public string InfantCouponReference { get; set; }

        /// <summary>
        /// Infant Name
        /// </summary>
        public string InfantName { get; set; }

        /// <summary>
        /// Passenger Reference
        /// </summary>
        public string PassengerReference { get; set; }

        /// <summary>
        /// Passenger Seat Type
        /// </summary>
        public PassengerSeatType SeatInfo { get; set; }

        /// <summary>
        /// Passenger Mailing Address
        /// </summary>
        public PassengerMailingAddress Address { get; set; }

        /// <summary>
        /// HasInfant
        /// </summary>
        public bool HasInfant { get; set; }

        /// <summary>
        /// Passenger's Document Information
        /// </summary>
        public IDDocumentInfoModel IDInfo { get; set; }

        /// <summary>
        /// Infant's Document Information
        /// </summary>
        public IDDocumentInfoModel InfantIDInfo { get; set; }

        /// <summary>
        /// BarcodeModel
        /// </summary>
        public BarcodeModel BoardingPassBarcode { get; set; }

        /// <summary>
        /// Infant BarcodeModel
        /// </summary>
        public BarcodeModel InfantBoardingPassBarcode { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get => _name;
            set
            {
                // Strings compare by value, so assigning the same name again does nothing, and a
                // NameLabel set since then is kept.
                if (_name != value)
                {
                    _name = value;
                    // Every real change to Name overwrites NameLabel. To show a different label,
                    // set NameLabel after Name, as the copying constructor does.
                    NameLabel = _name;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
                }
            }
        }

        /// <summary>
        /// Name Label
        /// </summary>
        public string NameLabel
        {
            get => _nameLabel;
            set
            {
                if (_nameLabel != value)
                {
                    _nameLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NameLabel)));
                }
            }
        }

        /// <summary>
        /// Seat
        /// </summary>
        public string Seat
        {
            get => _seat;
            set
            {
                if (_seat != value)
                {
                    // OldSeat keeps the last non-null seat. For example, null→"12A" leaves OldSeat
                    // as it was; "12A"→"14C" gives "12A"; "14C"→null gives "14C"; and null→"3B"
                    // keeps "14C", because a null current seat falls back to the stored OldSeat.
                    OldSeat = _seat ?? OldSeat;
                    _seat = value;
                    // An empty string counts as no seat. SeatSelected's own setter raises its
                    // notification.
                    SeatSelected = !string.IsNullOrEmpty(_seat);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Seat)));
                    // CanChangeSeat is computed from SeatSelected and IsCheckedIn, so it must be
                    // announced by hand wherever either input changes.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanChangeSeat)));
                }
            }
        }

        /// <summary>
        /// Old seat identified
        /// </summary>
        public string OldSeat { get; set; }

        /// <summary>
        /// Selected
        /// </summary>
        public bool Selected
        {
            get => _selected;
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
                    // reset error stated on verification and seat selection buttons
                    if (!value)
                    {
                        // Only deselection resets the highlights; selecting a passenger leaves
                        // them as they are.
                        HighlightSeatButton = false;
                        HighlightVerificationButton = false;
                    }
                }
            }
        }

        /// <summary>
        /// Seat Label
        /// </summary>
        public string SeatLabel
        {
            get => _seatLabel;
            set
            {
                if (_seatLabel != value)
                {
                    _seatLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatLabel)));
                }
            }
        }

        /// <summary>
        /// Highlight verification error buttom
        /// </summary>
        public bool HighlightVerificationButton
        {
            get => _highlightVerificationButton;
            set
            {
                if (_highlightVerificationButton != value)
                {
                    _highlightVerificationButton = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HighlightVerificationButton)));
                }
            }
        }

        /// <summary>
        /// Highlight seat button
        /// </summary>
        public bool HighlightSeatButton
        {
            get => _highlightSeatButton;
            set
            {
                // There is no equality check, so every assignment raises two events. SeatSelected
                // is re-announced here although its value is untouched, which makes views bound to
                // it read it again.
                _highlightSeatButton = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HighlightSeatButton)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatSelected)));
            }
        }

        /// <summary>
        /// User is checked-in
        /// </summary>
        public bool IsCheckedIn
        {
            get => _isCheckedIn;
            set
            {
                if (_isCheckedIn != value)
                {
                    _isCheckedIn = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsCheckedIn)));
                    // Checking in turns CanChangeSeat off even while a seat is held, so views are
                    // told to re-read it.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanChangeSeat)));
                }
            }
        }

        /// <summary>
        /// Checkin available
        /// </summary>
        public bool CheckInAvailable
        {
            get => _checkInAvailable;
            set
            {
                if (_checkInAvailable != value)
                {
                    _checkInAvailable = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CheckInAvailable)));
                }
            }
        }

        /// <summary>
        /// Can change on-line seat
        /// </summary>
        public bool CanChangeSeat => SeatSelected && !IsCheckedIn;

        /// <summary>
        /// User has selected a seat
        /// </summary>
        public bool SeatSelected
        {
            get => _seatSelected;
            set
            {
                // Assigning this directly leaves Seat untouched and always notifies, even with an
                // unchanged value.
                _seatSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatSelected)));
            }
        }

        /// <summary>
        /// User Coupon Status
        /// </summary>
        public bool InvalidCouponStatus
        {
            get => _invalidCouponStatus;
            set
            {
                if (_invalidCouponStatus != value)
                {
                    _invalidCouponStatus = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InvalidCouponStatus)));
                }
            }
        }

        /// <summary>
        /// Occurs when property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Constructor
        /// <summary>
        /// PassengerCheckInModel
        /// </summary>
        public PassengerCheckInModel()
        {
        }

        /// Initializes a new instance of the <see cref="T:CalmeRia.ViewModel.PassengerCheckInModel" /> class.
        /// 
        /// Overloaded Constructor
        public PassengerCheckInModel(PassengerCheckInModel passenger)
        {
            // Copies the listed values from the given passenger. BoardingPassBarcode,
            // InfantBoardingPassBarcode, CheckInAvailable, InvalidCouponStatus and OldSeat are not
            // copied and keep their defaults.
            IsInternational = passenger.IsInternational;
            PassengerReference = passenger.PassengerReference;
            CouponReference = passenger.CouponReference;
            SeatInfo = passenger.SeatInfo;
            Address = passenger.Address;
            IDInfo = passenger.IDInfo;
            InfantReference = passenger.InfantReference;
            InfantCouponReference = passenger.InfantCouponReference;
            InfantName = passenger.InfantName;
            InfantIDInfo = passenger.InfantIDInfo;
            HasInfant = passenger.HasInfant;
            // Name is set before NameLabel so that the copied label replaces the one Name's setter
            // writes.
            Name = passenger.Name;
            NameLabel = passenger.NameLabel;
            IsCheckedIn = passenger.IsCheckedIn;
            // On a fresh instance both _seat and OldSeat start null, so the copy's OldSeat remains
            // null whatever the source held. SeatSelected is recomputed from the copied seat.
            Seat = passenger.Seat;
            Selected = passenger.Selected;
            SeatLabel = passenger.SeatLabel;
            // Set after Selected, so the copied highlight flags survive even if Selected's setter
            // would reset them.
            HighlightVerificationButton = passenger.HighlightVerificationButton;
            HighlightSeatButton = passenger.HighlightSeatButton;
        }
        #endregion    
    }
}
