/*
 * Pairs a passenger's name with an observable list of that passenger's per-segment ancillary
 * choices for binding.
 */
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.ObjectModel;

namespace CalmeRia.Model
{
    public class PassengerAncillarySelection : ObservableObject
    {
        public string PassengerName { get; set; }
        public ObservableCollection<SegmentAncillarySelection> AncillarySelections { get; set; }
    }
}
