/*
 * Defines the bindable data behind a seat map. SeatModel describes one seat cell,
 * PassengerSeatData carries one passenger's seat, cost, coupon and ancillary details, and
 * SeatMapSegmentData describes one flight segment along with whether it can be selected and
 * whether it is selected. Each model raises PropertyChanged so that Xamarin.Forms bindings
 * refresh. Several setters also announce the computed labels built from their values, such as
 * SeatLabel, SeatCostLabel and AncillaryCostLabel. Setting SeatCost cascades into AncillaryCost,
 * and SeatCostCurrency stores a symbol converted from the code it is given. The two EventArgs
 * classes carry one passenger's seat data, or one segment's labels, to event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Melmelor.Air.API;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Utils;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using CalmeRia.Converters;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Melmelor.Air.API.Client;
using Microsoft.AppCenter.Crashes;
using AirClient;
using CalmeRia.Views;
using FlightClass = Melmelor.Air.API.Client.FlightClass;
using Image = Xamarin.Forms.Image;
using Color = Xamarin.Forms.Color;
using Microsoft.AppCenter.Analytics;
using Xamarin.CommunityToolkit.UI.Views;

namespace CalmeRia.ViewModel
{
    public partial class SeatModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Selected; it is changed only through the setter so that the
        /// notifications below are raised.
        /// </summary>
        private bool _selected;

        public Melmelor.Air.API.SeatCharacteristicCode[] SeatCharacteristics { get; set; }
        public Melmelor.Air.API.SeatAvailabilityCode SeatAvailability { get; set; }
        public string PassengerInitials { get; set; }
        public int Row { get; set; }
        public string SeatNumber { get; set; }
        public double? Amount { get; set; }
        public bool Selected
        {
            get => _selected;
            set
            {
                // Equal values are ignored, so re-selecting an already selected seat raises no
                // events.
                if (_selected != value)
                {
                    _selected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
                    // SeatLabel is announced as well, so that bindings on the seat text re-read it
                    // whenever the selection toggles.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatLabel)));
                }
            }
        }

        private Color _seatColor;
        public Color SeatColor
        {
            get => _seatColor;
            set
            {
                // Color is a struct compared by value, so assigning the same colour again does not
                // notify.
                if (_seatColor != value)
                {
                    _seatColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatColor)));
                }
            }
        }

        /// <summary>
        /// Resolved in priority order: non-blank passenger initials win; otherwise a No_seat_here
        /// cell shows nothing; otherwise the row and seat letter are joined, e.g. Row 12 and
        /// SeatNumber "C" give "12C". Whitespace-only initials count as absent.
        /// </summary>
        public string SeatLabel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(PassengerInitials))
                    return PassengerInitials;

                return SeatAvailability == SeatAvailabilityCode.No_seat_here ? string.Empty : $"{Row}{SeatNumber}";
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class PassengerSeatData : INotifyPropertyChanged
    {
        private SeatModel _seatModel;
        private string _originalSeat;
        private string _seat;
        private string _seatLabel;
        private string _ancillarySelectionsLabel;
        private decimal _ancillaryCost;
        private string _seatCostCurrency;
        private double _seatCost;
        private bool _selected;
        private string _passengerIndicator;

        public PassengerName PassengerNameModel { get; set; }
        public string PassengerName { get; set; }
        public string PassengerReference { get; set; }
        public string CouponReference { get; set; }
        public string CouponStatus { get; set; }
        public bool CouponCanBeModified { get; set; }
        public string LapInfantReference { get; set; }
        public string FareFamilyCode { get; set; }
        public SeatModel SeatModel
        {
            get => _seatModel;
            set
            {
                if (_seatModel != value)
                {
                    _seatModel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatModel)));
                }
            }
        }
        /// <summary>
        /// Backed by _originalSeat, this keeps the seat the passenger had before any change,
        /// separate from Seat, which holds the current choice.
        /// </summary>
        public string InitiallySelectedSeat
        {
            get => _originalSeat;
            set
            {
                if (_originalSeat != value)
                {
                    _originalSeat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InitiallySelectedSeat)));
                }
            }
        }
        public string Seat
        {
            get => _seat;
            set
            {
                if (_seat != value)
                {
                    _seat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Seat)));
                }
            }
        }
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
        public bool IsExitRow { get; set; }
        public bool IsOverWing { get; set; }
        public ObservableCollection<AncillaryItemModel> AncillarySelections { get; set; }
        public List<AncillarySelectionModel> CouponAncillarySelections { get; set; }
        public string AncillarySelectionsLabel
        {
            get => _ancillarySelectionsLabel;
            set
            {
                if (_ancillarySelectionsLabel != value)
                {
                    _ancillarySelectionsLabel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AncillarySelectionsLabel)));
                }
            }
        }

        public decimal AncillaryCost
        {
            get => _ancillaryCost;
            set
            {
                if (_ancillaryCost != value)
                {
                    _ancillaryCost = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AncillaryCost)));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AncillaryCostLabel)));
                }
            }
        }
        /// <summary>
        /// Recomputed on every read with a fresh converter: the format string receives the stored
        /// currency symbol as the first argument and the precision-converted AncillaryCost as the
        /// second. It is announced by both the AncillaryCost and SeatCostCurrency setters.
        /// </summary>
        public string AncillaryCostLabel
        {
            get
            {
                var currencyConverter = new CurrencyPrecisionConverter();

                return string.Format(ConfigHelper.CurrencyLabelFormat, SeatCostCurrency, currencyConverter.Convert(AncillaryCost, typeof(decimal), null, null));
            }
        }
        public string SeatCostCurrency
        {
            get => _seatCostCurrency;
            set
            {
                if (_seatCostCurrency != value)
                {
                    // The stored value is the symbol returned by the converter, not the code that
                    // was passed in. Because the guard above compares the incoming code with the
                    // stored symbol, assigning the same code again converts and notifies again
                    // unless the code and symbol are identical.
                    _seatCostCurrency = (string)new CurrencyCodeToSymbolConverter().Convert(value, typeof(string), null, null);
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatCostCurrency)));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatCostLabel)));
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AncillaryCostLabel)));
                }
            }
        }
        /// <summary>
        /// This setter has no equality guard, so every assignment raises SeatCost and
        /// SeatCostLabel. It also copies the value into AncillaryCost, which notifies its own label
        /// only when the decimal actually changes.
        /// </summary>
        public double SeatCost
        {
            get => _seatCost;
            set
            {
                _seatCost = value;
                // An explicit double-to-decimal cast throws OverflowException for NaN, infinity or
                // values outside the decimal range.
                AncillaryCost = (decimal)value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatCost)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SeatCostLabel)));
            }
        }
        /// <summary>
        /// F2 rounds to two decimals, so with symbol S and SeatCost 12.5 the label reads "+
        /// S12.50".
        /// </summary>
        public string SeatCostLabel => $"+ {SeatCostCurrency}{SeatCost:F2}";

        /// <summary>
        /// Unlike SeatModel.Selected, this setter notifies on every assignment, including a repeat
        /// of the same value.
        /// </summary>
        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selected)));
            }
        }
        public string PassengerIndicator
        {
            get => _passengerIndicator;
            set
            {
                _passengerIndicator = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PassengerIndicator)));
            }
        }
        public bool HasInfant { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// ObservableObject.SetProperty raises PropertyChanged only when the new value differs from the
    /// old one.
    /// </summary>
    public class SeatMapSegmentData : ObservableObject
    {
        private bool _selectable;
        private bool _selected;
        private string _segmentIndicator;

        public string DepartureDate { get; set; }
        public int FlightNumber { get; set; }
        public string OriginCode { get; set; }
        public string DestinationCode { get; set; }
        public SeatMapCabinType CabinType { get; set; }
        public string CabinCode { get; set; }
        public string FareFamilyCode { get; set; }
        public int Segment { get; set; }
        /// <summary>
        /// DepartureDate is parsed with the current culture on every read, so a null or unparseable
        /// string throws here. The output takes the form "&lt;flight&gt; &lt;origin&gt; to
        /// &lt;destination&gt; &lt;dd-MMM-yyyy&gt;".
        /// </summary>
        public string FlightInfoLabel => $"{FlightNumber} {OriginCode} to {DestinationCode} {DateTime.Parse(DepartureDate):dd-MMM-yyyy}";

        public bool Selectable
        {
            get => _selectable;
            set => SetProperty(ref _selectable, value);
        }
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }
        public string SegmentIndicator
        {
            get => _segmentIndicator;
            set => SetProperty(ref _segmentIndicator, value);
        }
    }

    /// <summary>
    /// Passes the affected passenger's seat data to handlers as a public field.
    /// </summary>
    public class SeatSelectedEventArgs : EventArgs
    {
        public PassengerSeatData PaxSeatData;
    }

    /// <summary>
    /// Carries preformatted segment text, e.g. SeatMapSegmentData.FlightInfoLabel, rather than the
    /// segment object itself.
    /// </summary>
    public class FlightSegmentSelectedEventArgs : EventArgs
    {
        public string FlightInfoLabel;
        public string SegmentNumberLabel;
    }
}
