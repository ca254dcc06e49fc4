/*
 * Backs a modal searchable picker: a list of items is split into named groups once, and each
 * search text rebuilds a filtered copy of those groups for display. The constructor picks a
 * text-matching predicate from the item type, builds OriginalItemsGroups, and seeds
 * FilteredItemsGroups with the same groups in the same order, which FilterList relies on to pair
 * them by index. SearchCommand feeds typed text into FilterList. OpenSearchAndBindTo shows the
 * page with its selection bound to a caller's property, and CloseCommand pops the modal.
 */
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.CustomControl;
using Xamarin.Forms;
using Melmelor.Air.API.Client;
using City = CalmeRia.Model.City;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;

namespace CalmeRia.ViewModel
{
    public class FilteredSearchViewModel<T> : BaseViewModel, IListFilterable
    {
        public ICommand CloseCommand { get; set; }
        public ICommand SearchCommand { get; set; }
        object _selectedItem;

        public List<FilterableItemsGroup<T>> OriginalItemsGroups { get; set; }
        public ObservableCollection<FilterableItemsGroup<T>> FilteredItemsGroups { get; set; }
        public object SelectedItem { get => _selectedItem; set => SetProperty(ref _selectedItem, value); }
        public FilteredSearchItemType ItemType { get; set; }
        private Func<T, string, bool> _filter;


        /// <summary>
        /// SetFilterPredicate must run before any search so that _filter is set; the filtered
        /// collection starts as a full copy, so nothing is hidden until text is entered.
        /// </summary>
        public FilteredSearchViewModel(List<T> list, FilteredSearchItemType itemType)
        {
            ItemType = itemType;
            SetFilterPredicate(itemType);
            OriginalItemsGroups = SetupFilterableItemsGroups(list, itemType);
            FilteredItemsGroups = new ObservableCollection<FilterableItemsGroup<T>>(OriginalItemsGroups);


            SearchCommand = new Command<string>((string newText) => ((IListFilterable)this).FilterList(newText));
            CloseCommand = new Command(async () => await Shell.Current.Navigation.PopModalAsync());
        }

        public List<FilterableItemsGroup<T>> SetupFilterableItemsGroups(List<T> items, FilteredSearchItemType itemType)
        {
            var itemsGroups = new List<FilterableItemsGroup<T>>();
            var querryGroupingSuccess = true;
            // For country types, a string array resource named TopCountries adds a leading group.
            // Country names are uppercased before the lookup, so a resource entry "SPAIN" matches
            // CountryName "Spain". Those items are also added to the All Countries group, so they
            // appear twice.
            if (itemType == FilteredSearchItemType.Country || itemType == FilteredSearchItemType.CountryPhoneCode)
            {
                if (App.Instance.Resources.TryGetValue("TopCountries", out var value) && value is string[] topCountries)
                {
                    List<T> extractedItems = new List<T>();
                    items.ForEach(item =>
                    {
                        var country = item as Melmelor.Air.API.Client.CountryType;
                        if (topCountries.Contains(country.CountryName.ToUpper()))
                            extractedItems.Add(item);
                    });

                    FilterableItemsGroup<T> topCountriesGroup = new FilterableItemsGroup<T>() { GroupName = "Top Countries" };
                    extractedItems.ForEach(item => topCountriesGroup.Add(item));
                    FilterableItemsGroup<T> otherCountries = new FilterableItemsGroup<T>() { GroupName = "All Countries" };
                    items.ForEach(item => otherCountries.Add(item));

                    itemsGroups.Add(topCountriesGroup);
                    itemsGroups.Add(otherCountries);
                    // Marks that groups were already built here, so the single generic group below
                    // is skipped.
                    querryGroupingSuccess = false;
                }

            }



            // Reached for cities and plain strings, and for countries when the resource is missing
            // or is not a string array; item types other than country and city leave GroupName
            // unset.
            if (querryGroupingSuccess)
            {
                FilterableItemsGroup<T> genericGroup = new FilterableItemsGroup<T>();

                if (itemType == FilteredSearchItemType.Country || itemType == FilteredSearchItemType.CountryPhoneCode)
                    genericGroup.GroupName = "All Countries";
                else if (itemType == FilteredSearchItemType.City)
                    genericGroup.GroupName = "All Cities";

                items.ForEach(item => genericGroup.Add(item));
                itemsGroups.Add(genericGroup);
            }

            return itemsGroups;
        }

        private void SetFilterPredicate(FilteredSearchItemType itemType)
        {
            // Each predicate casts the item to the type that its item type implies and tests
            // whether the lowercased search text occurs in it. Null text becomes empty, which
            // every string contains, so clearing the search shows all items again.
            switch (itemType)
            {
                case FilteredSearchItemType.City:
                    _filter = (T city, string newText) => ((object)city as City).ToString().ToLowerInvariant().Contains(newText?.ToLower() ?? string.Empty);
                    break;
                case FilteredSearchItemType.CountryPhoneCode:
                    // Matches against the name and phone code joined together, so "Spain" with
                    // code "34" gives "spain34", and both "spa" and "34" find it.
                    _filter = (T city, string newText) => (((object)city as CountryType).CountryName.ToLower() + ((object)city as CountryType).PhoneCountryCode).Contains(newText?.ToLowerInvariant() ?? string.Empty);
                    break;
                case FilteredSearchItemType.Country:
                    _filter = (T city, string newText) => ((object)city as CountryType).CountryName.ToLowerInvariant().Contains(newText?.ToLowerInvariant() ?? string.Empty);
                    break;
                default:
                    _filter = (T word, string newText) => ((object)word as string).ToLowerInvariant().Contains(newText?.ToLowerInvariant() ?? string.Empty);
                    break;
            }
        }

        void IListFilterable.FilterList(string newText)
        {
            // Each filtered group replaces the entry at the same index, so group headers stay even
            // when a group has no matches, and each replacement raises a collection change for the
            // bound list.
            foreach (var itemGroup in OriginalItemsGroups)
            {
                var filteredItems = itemGroup?.Where(city => _filter(city, newText))?.ToList();
                FilteredItemsGroups[OriginalItemsGroups.IndexOf(itemGroup)] = new FilterableItemsGroup<T>(FilteredItemsGroups[OriginalItemsGroups.IndexOf(itemGroup)].GroupName, filteredItems);
            }
        }

        public async Task OpenSearchAndBindTo(string propertyName, object sourceObject)
        {
            // The page is constructed on a thread-pool task. Its SelectedItemProperty is then
            // bound to propertyName on sourceObject before the page is pushed as a modal.
            Task<FilteredSearchControl> pageTask = Task.Run(() => new FilteredSearchControl(this));
            FilteredSearchControl page = await pageTask;
            page.SetBinding(FilteredSearchControl.SelectedItemProperty, new Binding(propertyName, source: sourceObject));
            await Shell.Current.Navigation.PushModalAsync(page);
        }

        public FilteredSearchItemType GetItemType()
        {
            return ItemType;
        }
    }


    /// <summary>
    /// Observable list of items with a display name, used as one section of the grouped results;
    /// the two-argument constructor builds a new group from a filtered list.
    /// </summary>
    public class FilterableItemsGroup<T> : ObservableCollection<T>
    {
        public string GroupName { get; set; }
        public FilterableItemsGroup() : base() { }
        public FilterableItemsGroup(string groupName, List<T> items) : base(items) => GroupName = groupName;
    }
}
