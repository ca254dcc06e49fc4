/*
 * Bindable trip segment: origin and destination cities, their list positions, dates, and flags for
 * one-way, no-return and selection state. Properties set through SetProperty raise PropertyChanged
 * via the toolkit's ObservableObject when the value changes, while Segment, SegmentBlock,
 * WarnToSplit and ExchangeFromCouponReferences are plain and notify nothing.
 */
using System;
using Xamarin.CommunityToolkit.ObjectModel;

namespace CalmeRia.Model
{
    public class TripSegments : ObservableObject
    {
        public int Segment { get; set; }
        public uint SegmentBlock { get; set; }

        private City _origin;
        public City Origin
        {
            get => _origin;
            set => SetProperty(ref _origin, value);
        }

        private City _destination;
        public City Destination
        {
            get => _destination;
            set => SetProperty(ref _destination, value);
        }

        /// <summary>
        /// The index is stored separately from Origin, and this class does not tie them together,
        /// so setting one leaves the other unchanged.
        /// </summary>
        private int _originIndex;
        public int OriginIndex
        {
            get => _originIndex;
            set => SetProperty(ref _originIndex, value);
        }

        private int _destinationIndex;
        public int DestinationIndex
        {
            get => _destinationIndex;
            set => SetProperty(ref _destinationIndex, value);
        }

        /// <summary>
        /// DateTime.MinValue equals the default DateTime, so both dates start out at that value
        /// until assigned.
        /// </summary>
        private DateTime _arrivalDate = DateTime.MinValue;
        public DateTime ArrivalDate
        {
            get => _arrivalDate;
            set => SetProperty(ref _arrivalDate, value);
        }

        private DateTime _departureDate = DateTime.MinValue;
        public DateTime DepartureDate
        {
            get => _departureDate;
            set => SetProperty(ref _departureDate, value);
        }

        private bool _isOneWay;
        public bool IsOneWay
        {
            get => _isOneWay;
            set => SetProperty(ref _isOneWay, value);
        }

        private bool _noReturn;
        public bool NoReturn
        {
            get => _noReturn;
            set => SetProperty(ref _noReturn, value);
        }

        /// <summary>
        /// Selectable starts true and Selected starts false, so a new segment can be picked but is
        /// not yet picked.
        /// </summary>
        private bool _selectable = true;
        public bool Selectable
        {
            get => _selectable;
            set => SetProperty(ref _selectable, value);
        }

        private bool _selected;
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        public bool WarnToSplit { get; set; } = false;
        public string[] ExchangeFromCouponReferences { get; set; }
    }
}
