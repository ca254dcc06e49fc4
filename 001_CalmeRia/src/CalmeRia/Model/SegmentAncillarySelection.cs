/*
 * Holds one ancillary choice for one segment: the chosen item, the segment as a string and a
 * display label. Each property raises change notices through the toolkit's SetProperty.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace CalmeRia.Model
{
    public class SegmentAncillarySelection : ObservableObject
    {
        public AncillaryItemModel AncillaryItem
        {
            get => _ancillaryItem;
            set => SetProperty(ref _ancillaryItem, value);
        }

        public string Segment
        {
            get => _segment;
            set => SetProperty(ref _segment, value);
        }

        public string AncillaryItemLabel
        {
            get => _ancillaryItemLabel;
            set => SetProperty(ref _ancillaryItemLabel, value); 
        }

        private AncillaryItemModel _ancillaryItem;
        private string _segment;
        private string _ancillaryItemLabel;
    }
}
