/*
 * Bindable collection of fare options that adds list-level properties, raising PropertyChanged
 * through the base ObservableCollection so bound views refresh. Setting SelectedSegment also sets
 * SelectedFlight by a cast, so the two selections move together. IsEmpty and Label are plain
 * properties that never notify.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CalmeRia.Domain.FlightSegment;
using CalmeRia.Model;

namespace CalmeRia.ViewModel
{
    public class ObservableSegments : ObservableCollection<OptionsModel>
    {
        public bool IsEmpty { get; set; } = false;
        public string Label { get; set; }
        private bool _showFares = true;
        public bool ShowFares
        {
            get => _showFares;
            set
            {
                if (_showFares != value)
                {
                    _showFares = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ShowFares"));
                }
            }
        }
        private FlightSegmentGroup _selectedSegment;
        public FlightSegmentGroup SelectedSegment
        {
            get => _selectedSegment;
            set
            {
                // Assigning the group that is already selected does nothing, so SelectedFlight is
                // not reassigned in that case.
                if (_selectedSegment != value)
                {
                    _selectedSegment = value;
                    // Runs before the SelectedSegment notification, so handlers for that event
                    // already see the matching SelectedFlight. If the cast throws,
                    // _selectedSegment has already changed but no event is raised.
                    SelectedFlight = (Flight)_selectedSegment; //cast from FlightSegmentGroup to Flight.
                    OnPropertyChanged(new PropertyChangedEventArgs("SelectedSegment"));
                }
            }
        }
        private List<FlightSegmentGroup> _segments;
        public List<FlightSegmentGroup> Segment
        {
            get => _segments;
            set
            {
                // Only replacing the whole list notifies. Adding to or removing from the current
                // list raises nothing here.
                if (_segments != value)
                {
                    _segments = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Segment"));
                }
            }
        }
        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsVisible"));
                }
            }
        }

        private Flight _selectedFlight;

        public Flight SelectedFlight
        {
            get => _selectedFlight;
            set
            {
                // There is no equality check, so every assignment, including the one made from
                // SelectedSegment, raises SelectedFlight even when the value is unchanged.
                _selectedFlight = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SelectedFlight"));
            }
        }
    }
}
