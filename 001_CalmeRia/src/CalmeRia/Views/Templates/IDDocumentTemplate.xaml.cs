/*
 * A Xamarin.Forms view for editing one identity document, whose layout changes between national
 * IDs and other document types. Setting IDDocument or DateOfBirthFieldIsVisible reruns
 * ChangeIDDocumentType, which also runs through IDDocumentChangedCommand. That method passes the
 * picker's selected type to DocumentTypeChangedCommand, shows or hides the nationality and expiry
 * pickers, and resets grid column spans. For a national ID it puts in the country found from the
 * app's "CountryCode" resource and keeps the replaced country in previouscountry, so it can be
 * restored when the type changes back. The country and nationality search commands open a filtered
 * search that writes the chosen country into the bound document.
 */
using CalmeRia.Model;
using CalmeRia.Validation;
using CalmeRia.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IDDocumentTemplate : ContentView
    {
        /// <summary>
        /// The handler first clears previouscountry, so a country saved from the old document is
        /// never written onto the new one. It then sets the picker to the document's type before
        /// ChangeIDDocumentType reads the picker.
        /// </summary>
        public static BindableProperty IDDocumentProperty =
            BindableProperty.Create("IDDocument", typeof(IDDocumentInfoModel), typeof(IDDocumentTemplate), null, defaultBindingMode: BindingMode.OneWay, propertyChanged: (bindable, oldVal, newVal) => 
            { 
                var template = bindable as IDDocumentTemplate;
                template.previouscountry = null;
                if (newVal is IDDocumentInfoModel document)
                    template.IDDocumentTypePicker.SelectedItem = document.DocumentType;
                template.ChangeIDDocumentType();
            });
        public static BindableProperty IDDocumentTypePickerIsVisibleProperty = 
            BindableProperty.Create("IDDocumentTypePickerIsVisible", typeof(bool), typeof(IDDocumentTemplate), true, BindingMode.OneWay);
        /// <summary>
        /// The birth date and expiry column layout depends on this flag, so a change reruns the
        /// layout.
        /// </summary>
        public static BindableProperty DateOfBirthFieldIsVisibleProperty = 
            BindableProperty.Create("DateOfBirthFieldIsVisible", typeof(bool), typeof(IDDocumentTemplate), false, BindingMode.OneWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                var template = bindable as IDDocumentTemplate;
                template.ChangeIDDocumentType();
            });
        public static BindableProperty DocumentTypeChangedCommandProperty =
            BindableProperty.Create("DocumentTypeChangedCommand", typeof(ICommand), typeof(IDDocumentTemplate), null, BindingMode.OneWay);
        public static BindableProperty ValidationProperty =
            BindableProperty.Create("Validation", typeof(ValidationService), typeof(IDDocumentTemplate), null, BindingMode.OneWay);
        public static BindableProperty IDDocumentTypeOptionsProperty =
            BindableProperty.Create("IDDocumentTypeOptions", typeof(List<IDDocumentType>), typeof(IDDocumentTemplate), null, BindingMode.OneWay);
        public bool IsCheckIn { get; set; }
        public Xamarin.Forms.Command CountrySearchCommand { get; set; }
        public Xamarin.Forms.Command NationalitySearchCommand { get; set; }
        public Command IDDocumentChangedCommand { get; set; }
        /// <summary>
        /// A field initializer, so it takes App.Instance.Countries before the constructor body
        /// runs.
        /// </summary>
        public CountryType[] Countries = App.Instance.Countries;
        private CountryType nationalcountry;
        private CountryType previouscountry;
        public IDDocumentInfoModel IDDocument
        {
            get => (IDDocumentInfoModel)GetValue(IDDocumentProperty);
            set => SetValue(IDDocumentProperty, value);
        }
        public bool IDDocumentTypePickerIsVisible
        {
            get => (bool)GetValue(IDDocumentTypePickerIsVisibleProperty);
            set => SetValue(IDDocumentTypePickerIsVisibleProperty, value);
        }
        public bool DateOfBirthFieldIsVisible
        {
            get => (bool)GetValue(DateOfBirthFieldIsVisibleProperty);
            set => SetValue(DateOfBirthFieldIsVisibleProperty, value);
        }
        public ICommand DocumentTypeChangedCommand
        {
            get => (ICommand)GetValue(DocumentTypeChangedCommandProperty);
            set => SetValue(DocumentTypeChangedCommandProperty, value);
        }
        public ValidationService Validation
        {
            get => (ValidationService)GetValue(ValidationProperty);
            set => SetValue(ValidationProperty, value);
        }
        public List<IDDocumentType> IDDocumentTypeOptions
        {
            get => (List<IDDocumentType>)GetValue(IDDocumentTypeOptionsProperty);
            set => SetValue(IDDocumentTypeOptionsProperty, value);
        }
        private enum FilterSearchType
        {
            IssuingCountry,
            Nationality
        }
        public IDDocumentTemplate()
        {    
            // The commands are created before InitializeComponent builds the XAML content.
            SetupCommands();
            InitializeComponent();
            // nationalcountry is the first country whose CountryCode matches the resource. It
            // stays null if the resource is missing, is not a string, or matches nothing. In that
            // case a national ID leaves Country unchanged.
            if (App.Instance.Resources.TryGetValue("CountryCode", out var country) && country is string countryCode)
                nationalcountry = App.Instance.Countries.Where(c => c.CountryCode == countryCode).FirstOrDefault();
        }
        private void SetupCommands()
        {
            CountrySearchCommand = new Xamarin.Forms.Command(async () => await OpenFilteredSearchControl(FilterSearchType.IssuingCountry));
            NationalitySearchCommand = new Xamarin.Forms.Command(async () => await OpenFilteredSearchControl(FilterSearchType.Nationality));
            IDDocumentChangedCommand = new Xamarin.Forms.Command(() => ChangeIDDocumentType());
        }
        /// <summary>
        /// Each call builds a new search view model over a copy of Countries. nameof gives the
        /// property name the search writes into IDDocument, for example "Country" for the issuing
        /// country.
        /// </summary>
        private async Task OpenFilteredSearchControl(FilterSearchType searchType)
        {
            var vm = new FilteredSearchViewModel<CountryType>(Countries.ToList(), FilteredSearchItemType.Country);
            if (searchType.Equals(FilterSearchType.IssuingCountry))
                await vm.OpenSearchAndBindTo(nameof(IDDocument.Country), IDDocument);
            else if (searchType.Equals(FilterSearchType.Nationality))
                await vm.OpenSearchAndBindTo(nameof(IDDocument.PassengerNationality), IDDocument);  
        }
        private void ChangeIDDocumentType()
        {     
            // The selected type is forwarded before the null check, so the command still runs when
            // no document is bound.
            if (IDDocumentTypePicker.SelectedItem is IDDocumentType selectedType)
                DocumentTypeChangedCommand?.Execute(selectedType);             
            if (IDDocument == null)
                return;
            // Visibility follows IDDocument.DocumentType, not the picker. For NationalID,
            // isvisible is false, so the nationality and expiry pickers are hidden and the issuing
            // country picker spans both columns.
            var isvisible = !IDDocument.DocumentType.Equals(IDDocumentType.NationalID);
            IDDocumentHolderNationalityPicker.IsVisible = isvisible;
            IDDocumentExpirationDatePicker.IsVisible = isvisible;
            
            if (!isvisible)
            {
                Grid.SetColumnSpan(IDDocumentIssuingCountryPicker, 2);
                
                // The birth date picker is widened only while it is shown.
                if (DateOfBirthFieldIsVisible)
                {
                    Grid.SetColumnSpan(birthdatePicker, 2);
                }
               
                // The displaced country is saved before the national country replaces it, so a
                // later switch to another type can put it back.
                if (nationalcountry != null)
                {
                    previouscountry = IDDocument.Country;
                    IDDocument.Country = nationalcountry;
                }
            }
            else
            {
                Grid.SetColumnSpan(IDDocumentIssuingCountryPicker, 1);
                // With a birth date field, expiry goes to column 1 beside it. Without one, expiry
                // starts at column 0 and spans both columns.
                if (DateOfBirthFieldIsVisible)
                {
                    Grid.SetColumnSpan(birthdatePicker, 1);
                    Grid.SetColumn(IDDocumentExpirationDatePicker, 1);
                    Grid.SetColumnSpan(IDDocumentExpirationDatePicker, 1);
                }
                else
                {
                    Grid.SetColumn(IDDocumentExpirationDatePicker, 0);
                    Grid.SetColumnSpan(IDDocumentExpirationDatePicker, 2);
                }
                // The saved country is restored once and then cleared, so later non-national
                // updates keep whatever country the user has chosen since.
                if (previouscountry != null)
                {
                    IDDocument.Country = previouscountry;
                    previouscountry = null;
                }
            }
        }
    }
}
