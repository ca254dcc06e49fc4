/*
 * A reusable address-entry view that switches its field layout by template type and opens filtered
 * search pickers for country and US state. Bindable properties carry the address being edited,
 * whether edits are allowed, and the layout. The country command finds the address object to
 * update by testing the type of the binding context. Tapping the state field for a US address
 * opens a state search built from an app resource array. Changing the country clears the state
 * entry.
 */
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Melmelor.Air.API.Client;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResidentialAddressTemplate : ContentView
    {
        public static readonly BindableProperty PassengerAddressProperty =
            BindableProperty.Create(nameof(PassengerAddress), typeof(PassengerMailingAddress), typeof(ResidentialAddressTemplate));

        public static readonly BindableProperty ChangesAllowedProperty =
            BindableProperty.Create(nameof(ChangesAllowed), typeof(bool), typeof(ResidentialAddressTemplate), true);

        /// <summary>
        /// Only Short and Detailed change visibility, so Default leaves the fields as declared in
        /// XAML. The callback runs only when the value actually changes, so setting Default on a
        /// fresh view does nothing.
        /// </summary>
        public static readonly BindableProperty TemplateTypeProperty =
            BindableProperty.Create(nameof(TemplateType), typeof(AddressTemplateType), typeof(ResidentialAddressTemplate),
                AddressTemplateType.Default, propertyChanged: (bindable, oldVal, newVal) =>
                {
                    var view = bindable as ResidentialAddressTemplate;

                    if (newVal is AddressTemplateType && ((AddressTemplateType)newVal) == AddressTemplateType.Short)
                    {
                        view.Address2Field.IsVisible = false;
                        view.MinimalTemplateFields.IsVisible = true;
                        view.DefaultTemplateFields.IsVisible = false;
                        // Short hides the second address line, so the first line's placeholder is
                        // reworded to stand for the whole address.
                        view.Address1Field.Placeholder = "Address";
                    }
                    else if (newVal is AddressTemplateType && ((AddressTemplateType)newVal) == AddressTemplateType.Detailed)
                    {
                        view.Address2Field.IsVisible = false;
                        view.BillingAddressTemplateFields.IsVisible = true;
                        view.DefaultTemplateFields.IsVisible = false;
                    }
                });

        public PassengerMailingAddress PassengerAddress
        {
            get => (PassengerMailingAddress)GetValue(PassengerAddressProperty);
            set => SetValue(PassengerAddressProperty, value);
        }

        public bool ChangesAllowed
        {
            get => (bool)GetValue(ChangesAllowedProperty);
            set => SetValue(ChangesAllowedProperty, value);
        }

        public AddressTemplateType TemplateType
        {
            get => (AddressTemplateType)GetValue(TemplateTypeProperty);
            set => SetValue(TemplateTypeProperty, value);
        }

        public CountryType[] Countries { get; }

        public ICommand FilteredSearchCommand { get; set; }

        string _oldCountrySelection;

        public ResidentialAddressTemplate()
        {
            // Both properties are plain CLR properties with no change notification, so they are
            // set before InitializeComponent builds the XAML.
            Countries = App.Instance.Countries;

            FilteredSearchCommand = new Command(async () => await OpenFilteredSearchControl());
            InitializeComponent();
        }

        /// <summary>
        /// Each branch writes the picked country into MailingAddressCountry on a different address
        /// object, depending on what the view is bound to. If no branch matches, the tap does
        /// nothing. This includes a PassengerDetailsModel while ShowPaxAddressFields is false.
        /// </summary>
        async Task OpenFilteredSearchControl()
        {
            if (BindingContext is ContactInfoViewModel infoVM)
            {
                var vm = new FilteredSearchViewModel<CountryType>(Countries.ToList(), FilteredSearchItemType.Country);
                await vm.OpenSearchAndBindTo(nameof(PassengerAddress.MailingAddressCountry), this.PassengerAddress);
            }
            else if (BindingContext is PaymentInfoPageViewModel paymentInfoVM)
            {
                var vm = new FilteredSearchViewModel<CountryType>(Countries.ToList().ToList(), FilteredSearchItemType.Country);
                await vm.OpenSearchAndBindTo(nameof(PassengerAddress.MailingAddressCountry), paymentInfoVM.PaymentInfo.BillingAddress);
            }
            else if (BindingContext is CheckInVerificationPageViewModel checkInVerificationVM)
            {
                var vm = new FilteredSearchViewModel<CountryType>(Countries.ToList(), FilteredSearchItemType.Country);
                await vm.OpenSearchAndBindTo(nameof(PassengerAddress.MailingAddressCountry), checkInVerificationVM.Passenger.Address);
            }
            else if (BindingContext is PassengerDetailsModel paxVM && ConfigHelper.ShowPaxAddressFields)
            {
                var vm = new FilteredSearchViewModel<CountryType>(Countries.ToList(), FilteredSearchItemType.Country);
                await vm.OpenSearchAndBindTo(nameof(PassengerAddress.MailingAddressCountry), paxVM.PassengerAddress);
            }
        }

        async void StateTapped(object sender, EventArgs e)
        {
            // The null-conditional chain yields null when any part is missing, and the comparison
            // with true turns that into false. Non-US or incomplete addresses therefore ignore the
            // tap.
            if (PassengerAddress?.MailingAddressCountry?.CountryCode?.Equals("US") == true)
            {
                if (App.Instance.Resources.TryGetValue("AmericanStates", out var statesArray)
                    && statesArray is string[] states)
                {
                    // Existing text is kept only if its upper-case form is in the array. The text
                    // is kept as typed, not upper-cased. An unknown value such as a stale state
                    // from another country is cleared before the search opens.
                    statesEntry.Text = states.Contains(statesEntry.Text?.ToUpper()) ? statesEntry.Text : string.Empty;
                    var filterViewModel = new FilteredSearchViewModel<string>(states.ToList(), FilteredSearchItemType.String);
                    // The chosen string is written to the property named State on the bound
                    // address.
                    await filterViewModel.OpenSearchAndBindTo("State", this.PassengerAddress);
                }
                else
                {
                    // Without the resource, the field falls back to free typing, enabled only when
                    // changes are allowed. The surrounding box lets touches pass through to the
                    // entry.
                    statesEntry.IsEnabled = ChangesAllowed;
                    statesBox.InputTransparent = true;
                    statesEntry.GetFocus();
                }
            }
        }

        /// <summary>
        /// Only changes to the picker's Text property matter here. Other property notifications
        /// from the same picker are ignored.
        /// </summary>
        void CountryChanged(object sender, EventArgs e)
        {
            if ((e as PropertyChangedEventArgs).PropertyName.Equals("Text")
                    && sender is MainModalPicker countryModalPicker)
            {
                // The state is cleared only when a previous country existed and differs from the
                // new one. Going from "US" to another code clears it; the first selection after
                // load, from empty to "US", keeps it.
                if (!string.IsNullOrEmpty(_oldCountrySelection) && _oldCountrySelection != countryModalPicker.Text)
                {
                    statesEntry.Text = string.Empty;
                }
                // Remembered so the next change can be compared with it.
                _oldCountrySelection = countryModalPicker.Text;
            }
        }
    }
}
