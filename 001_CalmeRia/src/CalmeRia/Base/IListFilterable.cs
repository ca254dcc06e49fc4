/*
 * Contract for a list that filters itself from entered text and reports its item type.
 */
using CalmeRia.ViewModel;

namespace CalmeRia.Base
{
    public interface IListFilterable
    {
        void FilterList(string newText);

        FilteredSearchItemType GetItemType();
    }
}
