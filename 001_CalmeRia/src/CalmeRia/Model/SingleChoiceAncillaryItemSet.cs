/*
 * Extends an ancillary item set so that one item at a time can be picked, raising its own
 * PropertyChanged for both the selection and the item list.
 */
using System.ComponentModel;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class SingleChoiceAncillaryItemSet : AncillaryItemSet, INotifyPropertyChanged
    {
        private AncillaryItemModel _selectedItem;

        public AncillaryItemModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (_selectedItem != value)
                {
                    // Null and the current selection are ignored, so the selection cannot be
                    // cleared this way. Items whose ItemCode equals the new value's flip
                    // IsSelected, so one already flagged becomes unflagged, and all others are
                    // cleared; a null ItemCode in the list throws.
                    if (value != null)
                    {
                        _selectedItem = value;

                        foreach (AncillaryItemModel ItemModel in this.AncillaryItems)
                            if (ItemModel.ItemCode.Equals(value.ItemCode))
                                ItemModel.IsSelected = !ItemModel.IsSelected;
                            else
                                ItemModel.IsSelected = false;

                        OnPropertyChanged(nameof(SelectedItem));
                        OnPropertyChanged(nameof(AncillaryItems));
                    }
                }
            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
