/*
 * A Xamarin.Forms content view for editing a passenger phone number, with a phone-type picker, a
 * number entry and a country-code tap command. The picker's type list comes from application
 * resources, with a fixed fallback. HasLimitedPhoneNumberTypes can later swap that list for a
 * limited one. Tapping the country code opens a filtered country search that writes the chosen
 * country back into the PassengerPhoneNumber set as BindingContext. The remaining bindable
 * properties are error flags and a number value that only changes the entry's placeholder.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.Model;
using CalmeRia.ViewModel;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;

namespace CalmeRia.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PassengerPhoneNumberTemplate : ContentView
    {
        public PassengerPhoneNumberTemplate()
        {
            InitializeComponent();

            // Uses the shared resource only when the key exists and its value is a PhoneNumberType
            // array; a missing key or any other type falls back to Home, Mobile and Business.
            if (App.Instance.Resources.TryGetValue("PhoneTypesArray", out var types) &&
                types is PhoneNumberType[] phoneTypes)
                PhoneTypePicker.ItemsSource = phoneTypes;
            else
                PhoneTypePicker.ItemsSource = new[] { PhoneNumberType.Home, PhoneNumberType.Mobile, PhoneNumberType.Business };
        }

        private ICommand _countryCodeCommand;
        /// <summary>
        /// Created on first read and then reused, so every read returns the same command instance.
        /// </summary>
        public ICommand CountryCodeTapCommand { get { return _countryCodeCommand ?? (_countryCodeCommand = new Command(async () => await OpenFilteredSearchControl())); } }
        /// <summary>
        /// Read once when the view is constructed, so a later reassignment of
        /// App.Instance.Countries does not reach this view.
        /// </summary>
        public CountryType[] Countries { get; } = App.Instance.Countries;

        public async Task OpenFilteredSearchControl()
        {
            object objectPropertyValueToBindTo = BindingContext;

            // Does nothing unless the view is bound to a PassengerPhoneNumber; the search then
            // sets that object's CountryCode property, which is passed by name.
            if (objectPropertyValueToBindTo is PassengerPhoneNumber phoneNumber)
            {
                var filteredSearch = new FilteredSearchViewModel<CountryType>(Countries.ToList(), FilteredSearchItemType.CountryPhoneCode);
                await filteredSearch.OpenSearchAndBindTo(nameof(phoneNumber.CountryCode), phoneNumber);
            }
        }

        public static BindableProperty HasLimitedPhoneNumberTypesProperty =
            BindableProperty.Create(
                nameof(HasLimitedPhoneNumberTypes),
                typeof(bool),
                typeof(PassengerPhoneNumberTemplate),
                false,
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    if (newVal != oldVal)
                    {
                        var instance = bindable as PassengerPhoneNumberTemplate;
                        var selectedType = (PhoneNumberType)(instance.PhoneTypePicker.SelectedItem ?? PhoneNumberType.Mobile);
                        // Only a switch to true changes the picker, and only if
                        // PhoneTypesLimitedArray is present as a PhoneNumberType array; any other
                        // change leaves the current list in place.
                        if ((bool)newVal
                            && App.Instance.Resources.TryGetValue("PhoneTypesLimitedArray", out var types)
                            && types is PhoneNumberType[] phoneTypes)
                        {
                            // Read before ItemsSource is replaced, since the selection is
                            // re-applied from this value afterwards; no selection counts as
                            // Mobile.
                            var lastSelectedType = (PhoneNumberType)(instance.PhoneTypePicker.SelectedItem ?? PhoneNumberType.Mobile);
                            instance.PhoneTypePicker.ItemsSource = phoneTypes;
                            // If the previous type is not in the limited list, IndexOf returns -1
                            // and the picker is left with no selection.
                            instance.PhoneTypePicker.SelectedIndex = Array.IndexOf(phoneTypes, lastSelectedType);
                        }
                    }
                });

        public static BindableProperty NumberProperty =
            BindableProperty.Create(
                nameof(Number),
                typeof(string),
                typeof(PassengerPhoneNumberTemplate),
                "1",
                propertyChanged: (bindable, oldVal, newVal) =>
                {
                    var instance = bindable as PassengerPhoneNumberTemplate;
                    if (oldVal != newVal)
                    {
                        // The default "1" keeps the existing placeholder; only the value "2"
                        // switches it to the alternate-phone text, and nothing switches it back.
                        if ((string)newVal == "2")
                        {
                            instance.EntryPhoneNumber.Placeholder = "Alternate Phone";
                        }
                    }
                });

        /// <summary>
        /// This flag and the two after it have no change callbacks; the view only stores their
        /// values.
        /// </summary>
        public bool PhoneTypeInvalid
        {
            get => (bool)GetValue(PhoneTypeInvalidProperty);
            set => SetValue(PhoneTypeInvalidProperty, value);
        }

        public static BindableProperty PhoneTypeInvalidProperty =
            BindableProperty.Create(
                nameof(PhoneTypeInvalid),
                typeof(bool),
                typeof(PassengerPhoneNumberTemplate),
                false);

        public bool PhoneNumberInvalid
        {
            get => (bool)GetValue(PhoneNumberInvalidProperty);
            set => SetValue(PhoneNumberInvalidProperty, value);
        }

        public static BindableProperty PhoneNumberInvalidProperty =
            BindableProperty.Create(
                nameof(PhoneNumberInvalid),
                typeof(bool),
                typeof(PassengerPhoneNumberTemplate),
                false);

        public bool PhoneCountryCodeInvalid
        {
            get => (bool)GetValue(PhoneCountryCodeInvalidProperty);
            set => SetValue(PhoneCountryCodeInvalidProperty, value);
        }

        public static BindableProperty PhoneCountryCodeInvalidProperty =
            BindableProperty.Create(
                nameof(PhoneCountryCodeInvalid),
                typeof(bool),
                typeof(PassengerPhoneNumberTemplate),
                false);

        public string Number
        {
            get => (string)GetValue(NumberProperty);
            set => SetValue(NumberProperty, value);
        }

        public bool HasLimitedPhoneNumberTypes
        {
            get => (bool)GetValue(HasLimitedPhoneNumberTypesProperty);
            set => SetValue(HasLimitedPhoneNumberTypesProperty, value);
        }
    }
}
