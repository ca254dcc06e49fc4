/*
 * Wraps the API's PassengerDetails type as a bindable view model for entering or editing one
 * passenger, adding form state, per-field invalid flags and visibility switches. Editing flows
 * through property setters that raise PropertyChanged and keep related values in step, such as
 * NotifyMethod behind the email and SMS toggles, or MinimumBirthDate behind PaxCode.
 * SaveChangesCommand ties things together: its can-execute function clears Errors and runs every
 * validator through the per-model ValidationService, and its action writes contact info, ID
 * documents, ancillary selections and DateOfBirth into the inherited API fields, then marks the
 * model saved and broadcasts "PassengerSaved". GetDetails, Copy and the explicit
 * PassengerUpdateInfo conversion turn the edited state into request payloads or a separate
 * editable copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Input;
using CalmeRia.Utils;
using CalmeRia.Validation;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    /// <summary>
    /// Inherited members such as NotifyMethod, PaxType, PaxGender, IDDocuments and ContactInfos
    /// come from PassengerDetails and are read and written directly here alongside the added UI
    /// state.
    /// </summary>
    public class PassengerDetailsModel : PassengerDetails, INotifyPropertyChanged
    {
        private List<IDDocumentType> _idDocumentOptions;
        private bool _isUpdateMode;
        private bool _isNationalCitizen;
        private IDDocumentType _selectedIDDocumentType;
        private bool _isSaved;
        private bool _needsContactInfo;
        private bool _needsEmail;
        /// <summary>
        /// Within this class, the phone-number, email, document-number, document-country and
        /// document-expiry flags are only ever set to true; gender and birth date are recomputed on
        /// each validation pass.
        /// </summary>
        private bool _birthdateInvalid;
        private bool _emailAddressInvalid;
        private bool _primaryPhoneCountryCodeInvalid;
        private bool _primaryPhoneNumberInvalid;
        private bool _primaryPhoneTypeInvalid;
        private bool _documentCountryInvalid;
        private bool _documentExpiryInvalid;
        private bool _documentTypeInvalid;
        private bool _documentNumberInvalid;
        private bool _documentNationalityInvalid;
        private string _dateOfBirth;
        private string _paxCode;
        private bool _showFlightReminders;
        private bool _showDocumentsLabel;
        private bool _showRequiredDocs;
        private bool _genderInvalid;
        private PassengerName _name;
        private bool _canceled;
        private IDDocumentInfoModel _idInfo;
        private bool _isInternationalPassenger;
        private AncillaryItemSelection[] _ancillaryItemSelections;
        private string _emailAddress;
        /// <summary>
        /// Set only from the EmailAddress setter, so it always reflects whether the last assigned
        /// address was non-empty.
        /// </summary>
        private bool hasEmail;
        private DateTime? _birthDate;
        private DateTime _minimumBirthDate;
        private string _accountID;
        private bool _addressLine1Invalid;
        private bool _cityInvalid;
        private bool _addressCountryInvalid;
        private string _redressNumber;
        private bool _redressFieldsAreVisible;
        private bool _idDocumentFieldsAreVisible;
        private bool _idDocumentSectionIsVisible;
        private bool _showPaxAddressFields;
        /// <summary>
        /// A new ValidationService instance is created for each model in the constructor and bound
        /// to it through SetViewModel.
        /// </summary>
        public ValidationService Validation { get; private set; }
        public ICommand SaveChangesCommand { get; private set; }
        public ICommand DocumentTypeChangedCommand { get; private set; }
        /// <summary>
        /// Each read builds a new Command. The action flips NotifySMS and then copies the result
        /// back onto the checkbox, because the NotifySMS setter refuses to turn on without a mobile
        /// number and the box must show that refusal. The can-execute predicate applies the same
        /// mobile-number test.
        /// </summary>
        public ICommand ToggleNotifySMSCommand
        {
            get
            {

                return new Command<CheckBox>(checkbox =>
                {
                    NotifySMS = !NotifySMS;
                    checkbox.IsChecked = NotifySMS;
                }, (checkbox) =>
                {
                    return PrimaryPhone.HasMobileNumber || AlternatePhone.HasMobileNumber;
                }
                );
            }
        }
        /// <summary>
        /// Also rebuilt on every read. It has no can-execute predicate, because email notification
        /// has no precondition in the NotifyEmail setter.
        /// </summary>
        public ICommand ToggleNotifyEmailCommand
        {
            get
            {
                return new Command(() =>
                {
                    NotifyEmail = !NotifyEmail;
                }
                );
            }
        }

        public List<IDDocumentType> IDDocumentOptions
        {
            get { return _idDocumentOptions; }
            set
            {
                SetProperty(ref _idDocumentOptions, value);
            }
        }

        /// <summary>
        /// Name.IsEditable is written on every set, even when the value is unchanged, so names are
        /// locked in update mode. Name must be non-null, which the constructor guarantees.
        /// </summary>
        public bool IsUpdateMode
        {
            get => _isUpdateMode; set 
            { 
                SetProperty(ref _isUpdateMode, value);
                Name.IsEditable = !IsUpdateMode;
            }
        }

        public bool IsNationalCitizen
        {
            get => _isNationalCitizen; set => SetProperty(ref _isNationalCitizen, value);
        }

        public IDDocumentType SelectedIDDcoumentType { get => _selectedIDDocumentType; set => SetProperty(ref _selectedIDDocumentType, value); }

        /// <summary>
        /// Indexed directly by UpdateIDFields, so it must contain an entry for every document type
        /// that can be selected. Copy shares this dictionary by reference.
        /// </summary>
        public Dictionary<IDDocumentType, IDDocumentInfoModel> AvailableDocuments;
        public CountryType[] Countries { get; }
        public AncillaryItemModel[] AncillaryItems { get; }
        /// <summary>
        /// The initializer is overwritten in the constructor with whether the ticket-level
        /// ancillary group has any items.
        /// </summary>
        public bool ShowAncillaryItems { get; } = false;
        /// <summary>
        /// Joins the titles of the selected items with ", " and trims the trailing separator. With
        /// "Bag" and "Seat" selected, the builder holds "Bag, Seat, " (11 chars) and ToString(0, 9)
        /// yields "Bag, Seat". With nothing selected the result is "". A null AncillaryItems makes
        /// the lifted comparison false, so the loop does not run.
        /// </summary>
        public string AncillaryItemsLabel
        {
            get
            {

                StringBuilder labelTextBuilder = new StringBuilder();
                for (int i = 0; i < AncillaryItems?.Count(); i++)
                {
                    if (AncillaryItems[i].IsSelected) labelTextBuilder.Append(AncillaryItems[i].ItemTitle + ", ");
                }
                var text = labelTextBuilder.Length > 0 ? labelTextBuilder.ToString(0, labelTextBuilder.Length - 2) : "";
                return text;
            }
        }
        public string HeadingLabel { get; set; }
        public int PassengerIndex { get; set; }
        public bool IsSaved
        {
            get => _isSaved; set
            {
                SetProperty(ref _isSaved, value);
            }
        }

        /// <summary>
        /// Raises a change only when the value actually changes. Switching to true fills phone
        /// defaults from the app's "CountryCode" resource without overwriting anything already set.
        /// </summary>
        public bool NeedsContactInfo
        {
            get
            {
                return _needsContactInfo;
            }
            set
            {
                if (_needsContactInfo != value)
                {
                    _needsContactInfo = value;
                    OnPropertyChanged();
                    if (value)
                    {
                        // Looks up the home country in App.Instance.Countries. PhoneType 0 (unset)
                        // becomes Mobile, and null country codes get the home country. If no
                        // country matches, the codes stay null.
                        if (App.Instance.Resources.TryGetValue("CountryCode", out object o) && o is string countryCode)
                        {
                            var defaultCountry = App.Instance.Countries.Where((c) => c.CountryCode == countryCode ).FirstOrDefault();
                            PrimaryPhone.PhoneType = PrimaryPhone.PhoneType == 0 ? PhoneNumberType.Mobile : PrimaryPhone.PhoneType;
                            PrimaryPhone.CountryCode = PrimaryPhone.CountryCode ?? defaultCountry;
                            AlternatePhone.CountryCode = AlternatePhone.CountryCode ?? defaultCountry;
                        }
                    }
                }
            }
        }
        
        public bool NeedsEmail { get => _needsEmail; set => SetProperty(ref _needsEmail, value); }
        
        public bool ShowFlightReminders { get => _showFlightReminders; set => SetProperty(ref _showFlightReminders, value); }
        /// <summary>
        /// True only for a non-null, non-empty list. No change event fires when
        /// RequiredDocumentsList is replaced.
        /// </summary>
        public bool TravelDocsAreRequired { 
            get {
                return (RequiredDocumentsList?.Any() == true);
            }
        }
        public List<IDDocumentType> RequiredDocumentsList { get; set; }

        public bool ShowDocumentsLabel { get => _showDocumentsLabel; set => SetProperty(ref _showDocumentsLabel, value); }
        public bool ShowRequiredDocs { get => _showRequiredDocs; set => SetProperty(ref _showRequiredDocs, value); }

        /// <summary>
        /// A null array gives null &gt; 0, which is false.
        /// </summary>
        public bool ShowAncillaryServicesLabel { get => AncillaryItemSelections?.Length > 0; }

        public List<string> Errors { get; set; }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, infants always get "First Last" with no title.
        /// Other passengers need both names non-empty and get "Title First Last". A null title
        /// gives a leading space, e.g. " Ana Lima", and a missing name gives "". PaxCode must be
        /// non-null.
        /// </summary>
        public string FullName
        {
            get
            {
                if (PaxCode.Equals("INF") || !string.IsNullOrEmpty(Name.FirstName) && !string.IsNullOrEmpty(Name.LastName))
                {
                    if (PaxCode.Equals("INF")) return string.Format("{0} {1}", Name.FirstName, Name.LastName);
                    return String.Format("{0} {1} {2}", Name.Title ?? string.Empty , Name.FirstName, Name.LastName);
                }
                return ""; 
            }
        }
        public bool GenderInvalid { get => _genderInvalid; set => SetProperty(ref _genderInvalid, value); }
        public PassengerName Name { get => _name; set => SetProperty(ref _name, value); }
        public bool BirthdateInvalid { get => _birthdateInvalid; set => SetProperty(ref _birthdateInvalid, value); }
        public bool Canceled { get => _canceled; set => SetProperty(ref _canceled, value); }

        /// <summary>
        /// BirthDateFieldIsVisible reads IDInfo.DocumentType, so it is re-announced on every
        /// assignment, even when SetProperty saw no change.
        /// </summary>
        public IDDocumentInfoModel IDInfo
        {
            get => _idInfo;
            set
            {
                SetProperty(ref _idInfo, value);
                OnPropertyChanged(nameof(BirthDateFieldIsVisible));
            }
        }

        /// <summary>
        /// Turning this on forces the current IDInfo to Passport. Turning it off leaves the
        /// document type as it was.
        /// </summary>
        public bool IsInternationalPassenger
        {
            get { return _isInternationalPassenger; }
            set
            {
                if (_isInternationalPassenger != value)
                {
                    _isInternationalPassenger = value;
                    if (_isInternationalPassenger) IDInfo.DocumentType = IDDocumentType.Passport;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// For each AncillaryItem, the setter marks it selected when its ItemCode appears in the
        /// new array. Items missing from the array are never unselected. The array must be non-null
        /// whenever AncillaryItems has entries, because Any is called on it.
        /// </summary>
        public AncillaryItemSelection[] AncillaryItemSelections
        {
            get { return _ancillaryItemSelections; }
            set {
                if (_ancillaryItemSelections != value) {

                _ancillaryItemSelections = value;
                var items = AncillaryItems;
                
                for(int i = 0; i < items.Length; i++)
                    {
                        var item = items[i];
                        if (_ancillaryItemSelections.Any(ssrItem => ssrItem.ItemCode == item.ItemCode)) item.IsSelected = true;
                    }
                OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Passport and Other are the types that show the full set of document fields.
        /// </summary>
        public bool AllIDocumentFieldsVisible { get { return IDInfo.DocumentType == IDDocumentType.Passport || IDInfo.DocumentType == IDDocumentType.Other; } }

        public CountryType Country { get; set; }
        public CountryType AlternateCountry { get; set; }
        public PassengerPhoneNumber PrimaryPhone { get; set; }
        public bool PrimaryPhoneCountryCodeInvalid { get => _primaryPhoneCountryCodeInvalid; set => SetProperty(ref _primaryPhoneCountryCodeInvalid, value); }
        public bool PrimaryPhoneNumberInvalid { get => _primaryPhoneNumberInvalid; set => SetProperty(ref _primaryPhoneNumberInvalid, value); }
        public bool PrimaryPhoneTypeInvalid { get => _primaryPhoneTypeInvalid; set => SetProperty(ref _primaryPhoneTypeInvalid, value); }
        public bool DocumentTypeInvalid { get => _documentTypeInvalid; set => SetProperty(ref _documentTypeInvalid, value); }
        public bool DocumentNumberInvalid { get => _documentNumberInvalid; set => SetProperty(ref _documentNumberInvalid, value); }
        public bool DocumentCountryInvalid { get => _documentCountryInvalid; set => SetProperty(ref _documentCountryInvalid, value); }
        public bool DocumentNationalityInvalid { get => _documentNationalityInvalid; set => SetProperty(ref _documentNationalityInvalid, value); }
        public bool DocumentExpiryInvalid { get => _documentExpiryInvalid; set => SetProperty(ref _documentExpiryInvalid, value); }

        /// <summary>
        /// The test uses the ISO code on CountryCode, but the text prints the dialling code. A
        /// PhoneCountryCode of "44" and a number "7700" give "+44 7700". If either piece is missing
        /// the result is "".
        /// </summary>
        public string PrimaryPhoneLabel
        {
            get
            {
                if (!string.IsNullOrEmpty(PrimaryPhone.CountryCode?.CountryCode ?? "") && !string.IsNullOrEmpty(PrimaryPhone.PhoneNumber))
                {
                    return "+" + PrimaryPhone?.CountryCode?.PhoneCountryCode + " " + PrimaryPhone?.PhoneNumber;
                }
                return "";
            }
        }
        public PassengerPhoneNumber AlternatePhone { get; set; }

        /// <summary>
        /// HasEmail is updated, and its event raised, before the address itself is stored and
        /// announced.
        /// </summary>
        public string EmailAddress { 
            get => _emailAddress; 
            set {
                HasEmail = string.IsNullOrEmpty(value) ? false : true;

                SetProperty(ref _emailAddress, value);

            } 
        }

        public bool HasEmail
        {
            get => hasEmail;
            set => SetProperty(ref hasEmail, value);
        }

        public bool EmailAddressInvalid { get => _emailAddressInvalid; set => SetProperty(ref _emailAddressInvalid, value); }
        /// <summary>
        /// Computed with no event of its own. SetPassengerInfo raises it after a save.
        /// </summary>
        public bool ShowEmailLabel { get => !string.IsNullOrEmpty(EmailAddress); }

        /// <summary>
        /// Sets the earliest allowed birth date relative to now: 100 years back for ADT, 12 for
        /// CHD, and 2 for INF, which also flags Name as an infant. Any other code leaves
        /// MinimumBirthDate unchanged. Name must be assigned before PaxCode becomes "INF".
        /// </summary>
        public string PaxCode { 
            get => _paxCode; 
            set {
                if (_paxCode != value)
                {
                    _paxCode = value;
                    switch (value)
                    {
                        case "ADT":
                            MinimumBirthDate = DateTime.Now.AddYears(-100);
                            break;
                        case "CHD":
                            MinimumBirthDate = DateTime.Now.AddYears(-12);
                            break;
                        case "INF":
                            MinimumBirthDate = DateTime.Now.AddYears(-2);
                            Name.IsInfant = true;
                            break;
                    }
                    OnPropertyChanged();
                }
                
            } 
        }

        /// <summary>
        /// Both toggles are views over the inherited NotifyMethod string, which these setters keep
        /// as "Both", "Email", "SMS" or "". The getter compares without regard to case.
        /// </summary>
        public bool NotifyEmail
        {
            get => !string.IsNullOrWhiteSpace(NotifyMethod) && (NotifyMethod.Equals("Both", StringComparison.InvariantCultureIgnoreCase) || NotifyMethod.Equals("EMAIL", StringComparison.InvariantCultureIgnoreCase));
            // Turning on: "Both" returns early with no events, "SMS" becomes "Both", anything else
            // becomes "Email". Turning off: "Both" or "SMS" becomes "SMS", anything else becomes
            // "". NotifyMethod must be non-null here, and the constructor seeds it with "Both".
            set
            {
                if (value)
                {
                    if (NotifyMethod.Equals("Both", StringComparison.InvariantCultureIgnoreCase)) return;
                    else if (NotifyMethod.Equals("SMS", StringComparison.InvariantCultureIgnoreCase)) NotifyMethod = "Both";
                    else NotifyMethod = "Email";
                }
                else
                {
                    if (NotifyMethod.Equals("Both", StringComparison.InvariantCultureIgnoreCase) || NotifyMethod.Equals("SMS", StringComparison.InvariantCultureIgnoreCase)) NotifyMethod = "SMS";
                    else NotifyMethod = "";
                }
                OnPropertyChanged(nameof(NotifyEmail));
                OnPropertyChanged(nameof(NotifyMethod));

            }
        }

        public bool NotifySMS
        {
            get => !string.IsNullOrWhiteSpace(NotifyMethod) && (NotifyMethod.Equals("Both", StringComparison.InvariantCultureIgnoreCase) || NotifyMethod.Equals("SMS", StringComparison.InvariantCultureIgnoreCase));
            // Turning on applies only when either phone has a mobile number. Otherwise the request
            // falls into the off branch. For example, from "Email", setting true with a mobile
            // gives "Both", while setting true without one leaves "Email".
            set
            {
                if (value && (PrimaryPhone.HasMobileNumber || AlternatePhone.HasMobileNumber))
                {
                    if (NotifyMethod.Equals("Both", StringComparison.InvariantCultureIgnoreCase)) return;
                    else if (NotifyMethod.Equals("Email", StringComparison.InvariantCultureIgnoreCase)) NotifyMethod = "Both";
                    else NotifyMethod = "SMS";
                    
                }
                else
                {
                    if (NotifyMethod.Equals("Both", StringComparison.InvariantCultureIgnoreCase) || NotifyMethod.Equals("Email", StringComparison.InvariantCultureIgnoreCase)) NotifyMethod = "Email";
                    else NotifyMethod = "";
                }
                OnPropertyChanged(nameof(NotifySMS));
                OnPropertyChanged(nameof(NotifyMethod));

            }
        }

        /// <summary>
        /// This is the formatted string sent to the API. SetPassengerInfo fills it in from
        /// BirthDate. It also re-announces BirthDateLabel.
        /// </summary>
        public string DateOfBirth
        {
            get
            {
                return _dateOfBirth;
            }
            set
            {
                if (_dateOfBirth != value)
                {
                    _dateOfBirth = value;
                    OnPropertyChanged();
                    OnPropertyChanged(nameof(BirthDateLabel));
                }
            }
        }
        /// <summary>
        /// Setting BirthDate does not announce BirthDateLabel. SetPassengerInfo raises that label
        /// explicitly after a save.
        /// </summary>
        public DateTime? BirthDate
        {
            get => _birthDate;
            set => SetProperty(ref _birthDate, value);
        }
        public DateTime MinimumBirthDate
        {
            get { return _minimumBirthDate; }
            set { SetProperty(ref _minimumBirthDate, value); }
        }
        /// <summary>
        /// Evaluated on each read, so it moves forward with the clock.
        /// </summary>
        public DateTime MaximumBirthDate
        {
            get { return DateTime.Now.Date; }
        }
        
        /// <summary>
        /// Null, DateTime.MinValue and today's date all count as no date here, which matches how
        /// SetPassengerInfo and ValidateDocumentFields treat today. Any other value is shown as
        /// day, abbreviated month and four-digit year, with the month name taken from the current
        /// culture.
        /// </summary>
        public string BirthDateLabel
        {
            get
            {
                if (BirthDate.Equals(DateTime.MinValue) || !(BirthDate is DateTime dt) || dt.Date.Equals(DateTime.Now.Date)) return "";
                else return BirthDate?.ToString("dd-MMM-yyyy");
            }
        }

        /// <summary>
        /// The value is always stored, but the change event fires only outside update mode.
        /// </summary>
        public string AccountID
        {
            get { return _accountID; }
            set
            {
                _accountID = value;
                if (!IsUpdateMode) OnPropertyChanged();
            }
        }
        public bool AddressLine1Invalid { get => _addressLine1Invalid; set => SetProperty(ref _addressLine1Invalid, value); }
        public bool CityInvalid { get => _cityInvalid; set => SetProperty(ref _cityInvalid, value); }
        public bool AddressCountryInvalid { get => _addressCountryInvalid; set => SetProperty(ref _addressCountryInvalid, value); }
        public string RedressNumber { get => _redressNumber; set => SetProperty(ref _redressNumber, value); }
        public string PassengerReference { get; set; }
        /// <summary>
        /// Maps the code to a word and appends the birth date label. "CHD" with a label gives
        /// "Child - " plus the label. Without a birth date the result is "Child" followed by two
        /// spaces. An unknown code gives an empty word.
        /// </summary>
        public string TicketDetailsPaxTypeAndBirthdayLabel
        {
            get
            {
                var paxTypeString = PaxCode.Equals("ADT") ? "Adult" : PaxCode.Equals("CHD") ? "Child" : PaxCode.Equals("INF") ? "Infant" : string.Empty;
                var birthdateString = string.IsNullOrEmpty(BirthDateLabel) ? string.Empty : "-";
                return paxTypeString + " " + birthdateString + " " + BirthDateLabel;
            }
        }
        public bool RedressFieldsAreVisible { get => _redressFieldsAreVisible; set => SetProperty(ref _redressFieldsAreVisible, value); }
        /// <summary>
        /// BirthDateFieldIsVisible depends on this flag, so it is announced too.
        /// </summary>
        public bool IDDocumentFieldsAreVisible
        {
            get { return _idDocumentFieldsAreVisible; }
            set
            {
                if (_idDocumentFieldsAreVisible != value)
                {
                    _idDocumentFieldsAreVisible = value;
                    OnPropertyChanged();
                    OnPropertyChanged(nameof(BirthDateFieldIsVisible));
                }
                
            }
        }
        public bool IDDocumentSectionVisible { get => _idDocumentSectionIsVisible; set => SetProperty(ref _idDocumentSectionIsVisible, value); }

        /// <summary>
        /// Checks run in order. Passport always shows the field. Otherwise adults (by PaxType) hide
        /// it. Otherwise, when the ID fields are shown and the document is not NationalID, it is
        /// hidden. In every remaining case it is shown. A child with Other while the ID fields are
        /// visible gets false, and a child with NationalID gets true.
        /// </summary>
        public bool BirthDateFieldIsVisible
        {
            get
            {
                if (IDInfo.DocumentType == IDDocumentType.Passport) return true;
                if (PaxType == "ADT") return false;
                if (IDDocumentFieldsAreVisible && IDInfo.DocumentType != IDDocumentType.NationalID) return false;
                return true;
            }
        }

        /// <summary>
        /// Only adults see it. In update mode they see it only while no AccountID exists yet.
        /// </summary>
        public bool AccountIDFieldIsVisible { get => !IsUpdateMode && PaxType == "ADT" || (IsUpdateMode && PaxType == "ADT" && string.IsNullOrEmpty(AccountID)); }

        public string BaggageAllowance { get; set; }

        public bool ShowPaxAddressFields { get => _showPaxAddressFields; set => SetProperty(ref _showPaxAddressFields, value); }
        public bool RepeatFirstAddress { get; set; }
        PassengerMailingAddress _passengerAddress;
        /// <summary>
        /// Announces a change only when a different instance is assigned.
        /// </summary>
        public PassengerMailingAddress PassengerAddress { 
            get => _passengerAddress; set
            {
                if (_passengerAddress != value)
                {
                    _passengerAddress = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Name is created before any member that touches it, such as IsUpdateMode or PaxCode.
        /// NotifyMethod gets a non-null default before the notify setters can run.
        /// </summary>
        public PassengerDetailsModel()
        {
            _idDocumentOptions = new List<IDDocumentType>();

            Countries = App.Instance.Countries;
            // Takes the first ticket-level group that is neither read-only nor private and wraps
            // each of its items in an AncillaryItemModel. Any missing link gives an empty array,
            // so AncillaryItems is never null afterwards.
            AncillaryItems = App.Instance.AncillaryItems?.Where(
                                item => item.GroupLevel == AncillaryItemLevel.TICKET
                                && !item.ReadOnly && !item.Private
                                ).FirstOrDefault()?.AncillaryItems?.Select(item => new AncillaryItemModel(item))?.ToArray() ?? Array.Empty<AncillaryItemModel>();
            ShowAncillaryItems = App.Instance.AncillaryItems?.Where(
                                item => item.GroupLevel == AncillaryItemLevel.TICKET
                                && !item.ReadOnly && !item.Private
                                ).FirstOrDefault()?.AncillaryItems?.Count() > 0;
            // Assigned to the field directly, so no event is raised during construction.
            this._isSaved = false;
            Name = new PassengerName { IsEditable = true };
            Errors = new List<string>();
            IDInfo = new IDDocumentInfoModel();
            PrimaryPhone = new PassengerPhoneNumber();
            AlternatePhone = new PassengerPhoneNumber();

            // CanSetPassengerInfo() runs once here to build the predicate. The predicate itself
            // clears Errors and re-runs the full validation every time the command's can-execute
            // is queried.
            SaveChangesCommand = new Command(() => SetPassengerInfo(), CanSetPassengerInfo());
            NotifyMethod = "Both";
            DocumentTypeChangedCommand = new Command<IDDocumentType>((IDDocumentType docType) => UpdateIDFields(docType));

            // Address fields exist only when the configuration enables them. Otherwise
            // PassengerAddress stays null, and GetDetails and the conversion send null address
            // values.
            if (ConfigHelper.ShowPaxAddressFields)
            {
                PassengerAddress = new PassengerMailingAddress();
                ShowPaxAddressFields = true;
            }
            // Runs last, so the service is bound to a model whose members are already initialized.
            Validation = DependencyService.Get<ValidationService>(DependencyFetchTarget.NewInstance).SetViewModel(this);
        }

        /// <summary>
        /// The default document type is ignored. The new IDInfo is the entry for docType in
        /// AvailableDocuments; a missing key throws. The branch reads SelectedIDDcoumentType rather
        /// than docType, so callers set that first. For NationalID the issuing country is reset to
        /// the app's home country; for any other type the nationality is copied from the issuing
        /// country.
        /// </summary>
        private void UpdateIDFields(IDDocumentType docType)
        {
            if (docType == default(IDDocumentType)) return;
            IDInfo = AvailableDocuments[docType];
            if (SelectedIDDcoumentType == IDDocumentType.NationalID)
            {
                IDInfo.Country = App.Instance.Resources.TryGetValue("CountryCode", out object o) ? Extensions.GetCountry(o as string) : null;
            }
            else
            {
                IDInfo.PassengerNationality = IDInfo.Country;
            }
            
            OnPropertyChanged(nameof(AllIDocumentFieldsVisible));
        }
        
        /// <summary>
        /// Handles Country changes raised by an IDDocumentInfoModel. NationalID is chosen only when
        /// the chosen country's code equals the app's "CountryCode" resource, the passenger is not
        /// international, and the "DocumentTypeNamesArray" resource lists NationalID. Any other
        /// case, including an empty country code, selects Passport.
        /// </summary>
        public void IDInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Country"))
            {
                if (App.Instance.Resources.TryGetValue("CountryCode", out object countryCode))
                {
                    var isNationalID = false;
                    if (App.Instance.Resources.TryGetValue("DocumentTypeNamesArray", out object typesObj) && typesObj is IDDocumentType[] types)
                    {
                        if (types.Contains(IDDocumentType.NationalID)) isNationalID = true;
                    }
                    var idInfo = (IDDocumentInfoModel) sender;
                    var country = idInfo.Country;
                    var idType = (string.IsNullOrWhiteSpace(idInfo?.Country?.CountryCode) || !idInfo.Country.CountryCode.Equals((string)countryCode) || IsInternationalPassenger || !isNationalID) ? IDDocumentType.Passport : IDDocumentType.NationalID;
                    // The selection is set before executing the command, because UpdateIDFields
                    // branches on SelectedIDDcoumentType.
                    SelectedIDDcoumentType = idType;
                    DocumentTypeChangedCommand.Execute(idType);
                    // The command has replaced IDInfo with another AvailableDocuments entry, so
                    // the country captured from the sender is re-applied as both issuing country
                    // and nationality on the new document.
                    IDInfo.Country = country;
                    IDInfo.PassengerNationality = country;
                }
            }
        }
        /// <summary>
        /// Non-adults also need BirthDate to differ from DateTime.MinValue. A null BirthDate passes
        /// this comparison, because null != MinValue is true.
        /// </summary>
        private Func<bool> CanSetPassengerInfo()
        {
            return new Func<bool>(() =>
                {
                    Errors.Clear();
                    return PassengerInfoSet() == true && (PaxCode.Equals("ADT") != true ? BirthDate != DateTime.MinValue : true);
                });
        }

        /// <summary>
        /// Every validator runs, with no short-circuiting, so each invalid flag and error message
        /// is filled in one pass. The result also requires Errors to be empty, so a validator that
        /// adds a message but returns true still fails the check. The address is validated only
        /// when address fields are enabled and RepeatFirstAddress is false.
        /// </summary>
        bool PassengerInfoSet()
        {
            GenderInvalid = !Validation.ValidateGender(PaxGender, Errors);
            var nameValid = Validation.ValidateName(Name, PaxCode, Errors, !PaxCode.Equals("INF", StringComparison.InvariantCultureIgnoreCase));
            BirthdateInvalid = !Validation.ValidateBirthdate(BirthDate, Errors, PaxCode);
            var contactInfoSet = ContactInformationSet();
            var idInfoSet = ValidateDocumentFields();
            var addressIsValid = true;
            if (ConfigHelper.ShowPaxAddressFields) addressIsValid = !RepeatFirstAddress ? Validation.ValidateAddress(PassengerAddress, Errors) : true;
            var passengerInfoIsSet = !GenderInvalid && nameValid && !BirthdateInvalid && contactInfoSet && idInfoSet && addressIsValid && Errors.Count == 0;
            
            return passengerInfoIsSet;
        }

        /// <summary>
        /// Writes the edited state into the inherited API fields. Any exception is logged, reported
        /// and shown as an alert instead of propagating.
        /// </summary>
        private void SetPassengerInfo()
        {
            try
            {
                // The primary phone is always included and needs a non-null CountryCode. The
                // alternate phone is added only when its PhoneType is non-zero. A single email
                // entry is sent, with AddToMailingList false.
                if (NeedsContactInfo)
                {
                    var phoneNumber = new PhoneType { PhoneCountryCode = PrimaryPhone.CountryCode.PhoneCountryCode, PhoneNumber = PrimaryPhone.PhoneNumber, Type = PrimaryPhone.PhoneType };
                    List<PhoneType> phoneTypes = new List<PhoneType>() { phoneNumber };
                    if (AlternatePhone?.PhoneType != 0)
                    {
                        var phoneNumber2 = new PhoneType { PhoneCountryCode = AlternatePhone.CountryCode?.PhoneCountryCode, PhoneNumber = AlternatePhone.PhoneNumber ?? "", Type = AlternatePhone.PhoneType };
                        phoneTypes.Add(phoneNumber2);
                    }
                    var email = new EmailOptionType { Email = EmailAddress, AddToMailingList = false };
                    ContactInfos = new PassengerContactInfos { PhoneNumbers = phoneTypes.ToArray(), Emails = new[] { email } };
                }

                // Documents are written only when AllDocumentFieldsSet passes. Otherwise
                // IDDocuments keeps its previous value.
                if (AllDocumentFieldsSet())
                {
                    // passport document needs an expiration date
                    if (IDInfo.DocumentType == IDDocumentType.Passport && DocumentExpiryInvalid)
                    {
                        // The alert is not awaited. Returning here stops the save before IsSaved
                        // is set or any message is sent.
                        _ = Shell.Current.DisplayAlert("Passport info missing", "Passport expiration date required", "Ok");
                        return;
                    }

                    // adult passengers require a birth date if traveling on a passport document type
                    if (PaxCode == "ADT" && IDInfo.DocumentType == IDDocumentType.Passport && (BirthDate?.Date == DateTime.Now.Date || BirthDate?.Date == DateTime.MinValue.Date))
                    {
                        _ = Shell.Current.DisplayAlert("Passport info missing", "Passenger date of birth required for Passport", "Ok");
                        return;
                    }

                    // Dates are formatted as yyyy-MM-dd. A birth date equal to today becomes "",
                    // and a null birth date gives null. IDInfo.Country must be non-null here.
                    IDDocuments = new[]
                    {
                        new PassengerIDInfo
                        {
                            IDDocReference = IDInfo.IDDocReference,
                            CountryOfIssue = IDInfo.Country.CountryCode,
                            DateOfBirth = BirthDate?.Date != DateTime.Now.Date ? BirthDate?.ToString("yyyy-MM-dd") : string.Empty,
                            DateOfExpiry = IDInfo.DateOfExpiry.ToString("yyyy-MM-dd"),
                            DocumentType = IDInfo.DocumentType,
                            IDNumber = IDInfo.IDNumber,
                            Nationality = IDInfo.PassengerNationality?.CountryCode ?? ""
                        }
                    };
                }

                // Rebuilds the selections from the checked items. Going through the setter keeps
                // the items' IsSelected in step.
                AncillaryItemSelections = AncillaryItems?.Where(item => item.IsSelected).Select(item => item.ToSelection())?.ToArray();

                // Gender is inferred only when a title exists and gender is unset. The exact,
                // case-sensitive titles "Mr", "Mstr" and "Male" give Male, and any other title
                // gives Female.
                if(!string.IsNullOrEmpty(Name.Title) && PaxGender == default(PassengerGender))
                {
                    if(Name.Title.Equals("Mr") || Name.Title.Equals("Mstr") || Name.Title.Equals("Male")) PaxGender = PassengerGender.Male;
                    else PaxGender = PassengerGender.Female;
                }
                // An adult with DateTime.MinValue gets null. A birth date equal to today gets "".
                // A null BirthDate also yields null through ToString on the nullable. Any other
                // date is formatted as yyyy-MM-dd.
                DateOfBirth = (PaxCode.Equals("ADT") && BirthDate.Equals(DateTime.MinValue)) ? null : BirthDate?.Date != DateTime.Now.Date ? BirthDate?.ToString("yyyy-MM-dd") : string.Empty;

                // Set before the message is sent, so subscribers to "PassengerSaved" see the model
                // already marked as saved.
                IsSaved = true;

                MessagingCenter.Send(this, "PassengerSaved");
                OnPropertyChanged(nameof(FullName));
                OnPropertyChanged(nameof(PrimaryPhoneLabel));
                OnPropertyChanged(nameof(EmailAddress));
                OnPropertyChanged(nameof(ShowEmailLabel));
                OnPropertyChanged(nameof(AccountID));
                OnPropertyChanged(nameof(BirthDateLabel));
                OnPropertyChanged(nameof(AncillaryItemsLabel));
                OnPropertyChanged(nameof(ShowAncillaryServicesLabel));
                // ValidateDocumentFields runs again here and can append more Errors or set flags
                // again. Required documents are prompted for when the number is missing or the
                // documents are invalid, and only if the required list is non-empty.
                ShowDocumentsLabel = ValidateDocumentFields() && !string.IsNullOrWhiteSpace(IDInfo.IDNumber);
                ShowRequiredDocs = ( string.IsNullOrWhiteSpace(IDInfo.IDNumber) || !ValidateDocumentFields() ) && RequiredDocumentsList?.Count() > 0;

            }
            catch (Exception exc)
            {
                // The "Passengers" resource supplies the wording of the alert, with a fallback
                // when it is absent. The alert is marshalled onto the main thread.
                ConsoleEx.Error("Unable to load PNR: " + exc.Message);
                Crashes.TrackError(exc);
                App.Instance.Resources.TryGetValue("Passengers", out object passengersText);
                passengersText ??= "Passengers";
                Device.BeginInvokeOnMainThread(async () => { await Shell.Current.DisplayAlert("Error", $"There was an error saving the {passengersText} for this Booking.", "Ok"); });
            }
            
        }

        /// <summary>
        /// Returns false when no document type is chosen. NationalID needs a country only when a
        /// number is entered, and any other type passes.
        /// </summary>
        bool ValidateDocumentFields()
        {
            if (IDInfo.DocumentType == default(IDDocumentType)) return false;

            bool isValid = true ;

            if (IDInfo.DocumentType == IDDocumentType.Passport || IDInfo.DocumentType == IDDocumentType.Other)
            {
                // Passport or Other with no number, no birth date (null or today) and an expiry
                // still on today counts as nothing entered, and is accepted as valid.
                if (string.IsNullOrWhiteSpace(IDInfo.IDNumber) && (!(BirthDate is DateTime bd) || bd.Date.Equals(DateTime.Today)) && IDInfo.DateOfExpiry.Date.Equals(DateTime.Today)) return true;

                // When a number exists, the birth date and document are checked through the
                // service. Validity then follows BirthdateInvalid and DocumentExpiryInvalid.
                if (!string.IsNullOrWhiteSpace(IDInfo.IDNumber))
                {
                    BirthdateInvalid = !Validation.ValidateBirthdate(BirthDate, Errors, null);
                    var documetInfoValid = Validation.ValidateIDDocument(IDInfo, Errors);
                    if (BirthdateInvalid || DocumentExpiryInvalid) isValid = false;
                }


                else if (IDInfo.DateOfExpiry.Date != DateTime.Today)
                {
                    // An expiry entered without a number flags the number and adds an error, but
                    // isValid stays true. The failure surfaces through the Errors count in
                    // PassengerInfoSet.
                    if (string.IsNullOrWhiteSpace(IDInfo.IDNumber))
                    {
                        DocumentNumberInvalid = true;
                        Errors.Add("Passport/ID Number is missing.");
                    }
                }
            }

            else if (IDInfo.DocumentType == IDDocumentType.NationalID)
            {
                if (!string.IsNullOrWhiteSpace(IDInfo.IDNumber))
                {
                    if (IDInfo.Country == null)
                    {
                        DocumentCountryInvalid = true;
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// An empty number sets DocumentNumberInvalid and returns false at once, so even a
        /// passenger with no document gets that flag whenever this runs, including from GetDetails.
        /// </summary>
        bool AllDocumentFieldsSet()
        {
            var valid = true;

            if (IDInfo.DocumentType.Equals(default(IDDocumentType))) valid = false;

            if (string.IsNullOrEmpty(IDInfo.IDNumber) )
            {
                DocumentNumberInvalid = true;
                return false;
            }

            else if (IDInfo.DocumentType.Equals(IDDocumentType.NationalID) || IDInfo.DocumentType.Equals(IDDocumentType.Other))
            {

                // NationalID and Other need an expiry other than DateTime.MinValue.
                if (string.IsNullOrEmpty(IDInfo.IDNumber) || IDInfo.DateOfExpiry.Date.Equals(DateTime.MinValue)) valid = false;
            }
            else if (IDInfo.DocumentType.Equals(IDDocumentType.Passport))
            {
                // Passport needs an issuing country and a nationality. A missing expiry (MinValue
                // or today) sets DocumentExpiryInvalid and hides the documents label, but does not
                // by itself make the result false. SetPassengerInfo checks that flag separately
                // and stops the save.
                if (string.IsNullOrEmpty(IDInfo.IDNumber) || IDInfo.Country == null || IDInfo.PassengerNationality == null) valid = false;

                if (IDInfo.DateOfExpiry.Date.Equals(DateTime.MinValue) || IDInfo.DateOfExpiry.Date.Equals(DateTime.Today) )
                {
                    DocumentExpiryInvalid = true;
                    ShowDocumentsLabel = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Passes automatically when no contact info is needed. Otherwise the primary phone is
        /// always validated and the email only when NeedsEmail is set. Both checks run, so both
        /// flags can be set in one call.
        /// </summary>
        bool ContactInformationSet()
        {
            bool contactInformationIsValid = true;

            if (!NeedsContactInfo) return contactInformationIsValid;

            if (!Validation.ValidatePhone(PrimaryPhone, Errors))
            {
                PrimaryPhoneNumberInvalid = true;
                contactInformationIsValid = false;
            }

            if (NeedsEmail && !Validation.ValidateEmailAddress(EmailAddress, Errors))
            {
                EmailAddressInvalid = true;
                contactInformationIsValid = false;
            }

            return contactInformationIsValid;
        }        
        
        /// <summary>
        /// Builds a fresh payload with upper-cased names and title. IDDocuments is sent only when
        /// AllDocumentFieldsSet passes, and calling it may set invalid flags as a side effect. The
        /// address fields are null when address entry is disabled.
        /// </summary>
        public PassengerDetails GetDetails() => new PassengerDetails
        {
            AncillaryItemSelections = AncillaryItemSelections,
            ContactInfos = ContactInfos,
            DateOfBirth = DateOfBirth,
            FirstName = Name.FirstName?.ToUpper(),
            LastName = Name.LastName?.ToUpper(),
            IDDocuments = AllDocumentFieldsSet() ? IDDocuments : null,
            SpecialSalePassengerReference = SpecialSalePassengerReference,
            LoyaltyNumber = AccountID,
            NameChangeReason = NameChangeReason,
            NotifyMethod = NotifyMethod,
            ParentsSegmentReferences = ParentsSegmentReferences,
            PaxCode = PaxCode,
            PaxGender = PaxGender,
            PaxType = PaxType,
            PresentAddress = PassengerAddress?.AddressLine1,
            PresentCity = PassengerAddress?.City,
            PresentCountry = PassengerAddress?.MailingAddressCountry?.CountryCode,
            Title = Name.Title?.ToUpper(),
        };

        /// <summary>
        /// Creates a new model through the constructor, then assigns properties in initializer
        /// order. Name is replaced before PaxCode, so an "INF" code flags the copy's new Name as an
        /// infant. Phones fall back to an empty CountryType and "", so setting NeedsContactInfo
        /// afterwards finds non-null country codes and keeps them. AvailableDocuments,
        /// AncillaryItemSelections and RequiredDocumentsList are shared by reference, and the
        /// selections mark the copy's own AncillaryItems as selected.
        /// </summary>
        public PassengerDetailsModel Copy()
        {
            var newPassenger = new PassengerDetailsModel()
            {
                Name = new PassengerName
                {
                    FirstName = Name.FirstName,
                    LastName = Name.LastName,
                    Title = Name.Title
                },
                BirthDate = BirthDate,
                AccountID = this.AccountID ?? "",
                PrimaryPhone = new PassengerPhoneNumber
                {
                    PhoneType = PrimaryPhone.PhoneType,
                    CountryCode = PrimaryPhone?.CountryCode ?? new CountryType { },
                    PhoneNumber = PrimaryPhone?.PhoneNumber ?? "",
                },

                AlternatePhone = new PassengerPhoneNumber
                {
                    PhoneType = AlternatePhone.PhoneType,
                    CountryCode = AlternatePhone?.CountryCode ?? new CountryType { },
                    PhoneNumber = AlternatePhone?.PhoneNumber ?? "",
                },
                IDInfo = new IDDocumentInfoModel
                {
                    IDDocReference = IDInfo?.IDDocReference ?? "",
                    DocumentType = IDInfo?.DocumentType ?? (IsInternationalPassenger ? IDDocumentType.Passport : IDDocumentType.NationalID),
                    IDNumber = IDInfo?.IDNumber ?? "",
                    Country = IDInfo?.Country ?? null,
                    PassengerNationality = IDInfo?.PassengerNationality ?? null,
                    DateOfExpiry = IDInfo?.DateOfExpiry ?? DateTime.MinValue,
                },
                AvailableDocuments = AvailableDocuments,
                SelectedIDDcoumentType = SelectedIDDcoumentType,
                EmailAddress = EmailAddress ?? "",
                AlternateCountry = AlternateCountry,
                AncillaryItemSelections = AncillaryItemSelections,
                CustomsData = CustomsData,
                LoyaltyNumber = LoyaltyNumber,
                NeedsContactInfo = NeedsContactInfo,
                PassengerIndex = PassengerIndex,
                PaxCode = PaxCode,
                PaxGender = PaxGender,
                PaxType = PaxType,
                PassengerReference = PassengerReference,
                RequiredDocumentsList = RequiredDocumentsList,
                HeadingLabel = HeadingLabel ?? "",
                NotifyMethod = NotifyMethod
            };
            return newPassenger;
        }

        /// <summary>
        /// Validates the inherited Title, FirstName and LastName rather than Name. A title is
        /// required except for infants, and both names must be non-empty and pass IsValidName. The
        /// label for the last name comes from the "LastName" resource when present. Each failure
        /// appends its own message.
        /// </summary>
        bool FullNameSet()
        {
            var fullNameIsSet = true;
            if (string.IsNullOrEmpty(Title) && !PaxCode.Equals("INF"))
            {
                fullNameIsSet = false;
                Errors.Add("Title is missing");
            }
            if (string.IsNullOrEmpty(FirstName))
            {
                fullNameIsSet = false;
                Errors.Add("First Name is missing");
            }
            else {
                if (!Extensions.IsValidName(FirstName))
                {
                    fullNameIsSet = false;
                    Errors.Add("First Name can only contain letters");
                }
            }
            if (string.IsNullOrEmpty(LastName))
            {
                fullNameIsSet = false;
                if (App.Instance.Resources.TryGetValue("LastName", out object str) && str is string lname) 
                    Errors.Add(lname + " is missing");
                else
                    Errors.Add("Last Name is missing");
            }
            else {
                if (!Extensions.IsValidName(LastName))
                {
                    fullNameIsSet = false;
                    if (App.Instance.Resources.TryGetValue("LastName", out object str) && str is string lname) 
                        Errors.Add(lname + " can only contain letters");
                    else
                        Errors.Add("Last Name can only contain letters");
                    }
            }
            return fullNameIsSet;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling property's name when no name is passed.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Uses default equality, so setting the same value raises nothing. Returns whether the
        /// field changed.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;

            field = value;
            OnPropertyChanged(propertyName);

            return true;
        }

        /// <summary>
        /// Builds the update request. Names and title are upper-cased, and a blank NotifyMethod
        /// becomes null. Gender is the first letter of the enum name, so Male gives "M".
        /// IDDocuments is passed as stored, with no AllDocumentFieldsSet check.
        /// </summary>
        public static explicit operator PassengerUpdateInfo(PassengerDetailsModel p)
        {
            var info = new PassengerUpdateInfo
            {
                AncillaryItemSelections = p.AncillaryItemSelections,
                ContactInfos = p.ContactInfos,
                CustomsData = p.CustomsData,
                DateOfBirth = p.DateOfBirth,
                FFMemberCCPaymentTokens = p.FFMemberCCPaymentTokens,
            };
            info.Title = p.Name.Title?.ToUpper();
            info.FirstName = p.Name.FirstName?.ToUpper();
            info.LastName = p.Name.LastName?.ToUpper();
            info.IDDocuments = p.IDDocuments;
            info.LoyaltyNumber = p.AccountID;
            info.NameChangeReason = p.NameChangeReason;
            info.NotifyMethod = string.IsNullOrWhiteSpace(p.NotifyMethod) ? null : p.NotifyMethod;
            info.ParentsSegmentReferences = p.ParentsSegmentReferences;
            info.PaxType = p.PaxType;
            info.PresentAddress = p?.PassengerAddress?.AddressLine1;
            info.PresentCity = p?.PassengerAddress?.City;
            info.PresentCountry = p?.PassengerAddress?.MailingAddressCountry?.CountryCode;
            
            info.TicketReference = p.PassengerReference;
            info.Gender = p.PaxGender.ToString().Substring(0, 1);
            return info;
        }

        /// <summary>
        /// Assigns the email field and phone number to themselves, then raises change events for a
        /// fixed set of names so bindings re-read them. Three of those names are passed as literal
        /// strings.
        /// </summary>
        public void RefreshProperties()
        {
            _emailAddress = EmailAddress;
            PrimaryPhone.PhoneNumber = PrimaryPhone.PhoneNumber;
            OnPropertyChanged(nameof(EmailAddress));
            OnPropertyChanged(nameof(Title));
            OnPropertyChanged(nameof(FirstName));
            OnPropertyChanged(nameof(LastName));
            OnPropertyChanged(nameof(BirthDate));
            OnPropertyChanged(nameof(AccountID));
            OnPropertyChanged(nameof(PrimaryPhone));
            OnPropertyChanged("CountryCode");
            OnPropertyChanged("PhoneType");
            OnPropertyChanged("PhoneNumber");
            OnPropertyChanged(nameof(IDDocuments));
        }
    }
}
