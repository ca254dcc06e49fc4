/*
 * A modal page that lets the user filter a list supplied by an IListFilterable view model and pick
 * one entry from it. The constructor makes the view model the binding context and chooses the
 * list's DataTemplate from the page resources by the item type the view model reports. Typing or
 * pressing search passes the text to FilterList. Choosing an item stores it in SelectedItem and
 * closes the modal.
 */
using CalmeRia.Base;
using System;
using System.Windows.Input;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilteredSearchControl : ContentPage
    {        
        /// <summary>
        /// The default mode is two-way, so a binding on the caller's side receives the item the
        /// user picked.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create("FilteredSearchControl", typeof(object), typeof(FilteredSearchControl), null, BindingMode.TwoWay);

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public static readonly BindableProperty SearchCommandProperty =
            BindableProperty.Create("SearchCommand", typeof(ICommand), typeof(FilteredSearchControl), null, BindingMode.OneWay);

        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
            set { SetValue(SearchCommandProperty, value); }
        }

        private IListFilterable ViewModel { get; set; }

        public FilteredSearchControl(IListFilterable viewModel)
        {
            ViewModel = viewModel;
            // InitializeComponent must run before the Resources lookups and the ItemsListView use
            // below, because both come from the XAML.
            InitializeComponent();

            BindingContext = ViewModel;
            var type = ViewModel.GetItemType();

            // This stays null when the type matches no case or the resource key is absent, which
            // leaves the list without an item template.
            DataTemplate itemsTemplate = null;

            switch(type)
            {
                case FilteredSearchItemType.City:
                    if(Resources.TryGetValue("cityTemplate", out var cityTemplate))
                        itemsTemplate = (DataTemplate)cityTemplate;
                    break;

                case FilteredSearchItemType.CountryPhoneCode:
                    if (Resources.TryGetValue("countryWithPhoneCodeTemplate", out var countryPhoneCodeTemplate))
                        itemsTemplate = (DataTemplate)countryPhoneCodeTemplate;
                    break;

                case FilteredSearchItemType.Country:
                    if (Resources.TryGetValue("countryTemplate", out var countryTemplate))
                        itemsTemplate = (DataTemplate)countryTemplate;
                    break;

                case FilteredSearchItemType.String:
                    if (Resources.TryGetValue("basicStringTemplate", out var stringTemplate))
                        itemsTemplate = (DataTemplate)stringTemplate;
                    break;
            }

            ItemsListView.ItemTemplate = itemsTemplate;
        }

        public void TextChanged_Event(object sender, TextChangedEventArgs args)
        {
            if (sender is SearchBar searchBar)
            {
                // The list is held in its refreshing state while the view model filters, and
                // EndRefresh clears it afterwards.
                ItemsListView.BeginRefresh();
                (searchBar.BindingContext as IListFilterable)?.FilterList(args.NewTextValue);
                ItemsListView.EndRefresh();
            }
        }

        private async void ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // SelectedItem is set before the pop so the two-way binding already holds the choice
            // when the page is dismissed.
            SelectedItem = e.SelectedItem;
            await Shell.Current.Navigation.PopModalAsync();
        }

        /// <summary>
        /// This filters with the search bar's current text and reaches the view model through the
        /// bar's BindingContext, as TextChanged_Event does.
        /// </summary>
        private void SearchBar_SearchButtonPressed(object sender, EventArgs e)
        {
            (searchBar.BindingContext as IListFilterable)?.FilterList(searchBar.Text);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The search bar is focused each time the page appears, so input goes to it when the
            // modal opens.
            searchBar.Focus();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
