/*
 * Holds what an enrollment form binds to: title, names, birth date, email, phone, mailing address,
 * country, identity documents and terms acceptance. Beside these sit fixed option lists,
 * birth-date bounds and one Invalid flag per checked field. The class only stores these flags.
 * TermsVisible and IDDocumentRequiredOnEnrollment are likewise switches stored for the view, and
 * nothing here sets them.
 */
using System;
using CalmeRia.Base;
using CalmeRia.Validation;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class EnrollPageModel : BaseModel
    {
        /// <summary>
        /// Fixed choices for Title; nothing here checks that Title is one of them.
        /// </summary>
        public string[] Titles { get; } = new[] {"Mr", "Mrs", "Ms"};

        private string _title;

        public string Title
        {
            get => _title;
            // Each settable property below passes its backing field to SetProperty, inherited from
            // BaseModel, rather than assigning it directly.
            set => SetProperty(ref _title, value);
        }

        private string _lastName;

        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }

        private string _firstName;

        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }

        private DateTime? _dateOfBirth;

        /// <summary>
        /// Nullable, so null means no birth date has been chosen yet.
        /// </summary>
        public DateTime? DateOfBirth
        {
            get => _dateOfBirth;
            set => SetProperty(ref _dateOfBirth, value);
        }

        /// <summary>
        /// Evaluated once when the model is built as 100 years before that moment, time of day
        /// included, and never updated afterwards.
        /// </summary>
        public DateTime MinimumDate { get; } = DateTime.Now.AddYears(-100);

        /// <summary>
        /// Resolved through DependencyService once per instance at construction. A
        /// ValidationService implementation must be registered before any EnrollPageModel is
        /// created, and the value is whatever MaxBirthDate returns at that moment.
        /// </summary>
        public DateTime? MaxDate { get; } = DependencyService.Get<ValidationService>().MaxBirthDate();

        private string _email;

        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        private PhoneNumberType _phoneType;

        public PhoneNumberType PhoneType
        {
            get => _phoneType;
            set => SetProperty(ref _phoneType, value);
        }

        /// <summary>
        /// Home comes first here, while ContactInfoPageModel puts Mobile first.
        /// </summary>
        public PhoneNumberType[] PhoneTypes { get; } =
        {
            PhoneNumberType.Home,
            PhoneNumberType.Mobile,
            PhoneNumberType.Business
        };

        private CountryType _phoneCountryCode;

        /// <summary>
        /// Independent of Country below, so the phone's country can differ from the mailing address
        /// country.
        /// </summary>
        public CountryType PhoneCountryCode
        {
            get => _phoneCountryCode;
            set => SetProperty(ref _phoneCountryCode, value);
        }

        private string _phoneNumber;

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        private string _mailingAddress1;

        public string MailingAddress1
        {
            get => _mailingAddress1;
            set => SetProperty(ref _mailingAddress1, value);
        }

        private string _mailingAddress2;

        public string MailingAddress2
        {
            get => _mailingAddress2;
            set => SetProperty(ref _mailingAddress2, value);
        }

        private string _city;

        public string City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        private string _stateOrProvince;

        public string StateOrProvince
        {
            get => _stateOrProvince;
            set => SetProperty(ref _stateOrProvince, value);
        }

        private string _postalCode;

        public string PostalCode
        {
            get => _postalCode;
            set => SetProperty(ref _postalCode, value);
        }

        private CountryType _country;

        public CountryType Country
        {
            get => _country;
            set => SetProperty(ref _country, value);
        }

        private bool _termsAccepted;

        public bool TermsAccepted
        {
            get => _termsAccepted;
            set => SetProperty(ref _termsAccepted, value);
        }

        /// <summary>
        /// Both document slots exist side by side. IDDocumentRequiredOnEnrollment is only stored
        /// here, and this class does not enforce it.
        /// </summary>
        private IDDocumentInfoModel _nationalID;

        public IDDocumentInfoModel NationalID
        {
            get => _nationalID;
            set => SetProperty(ref _nationalID, value);
        }

        private IDDocumentInfoModel _passport;

        public IDDocumentInfoModel Passport
        {
            get => _passport;
            set => SetProperty(ref _passport, value);
        }

        private bool _termsVisible;

        public bool TermsVisible
        {
            get => _termsVisible;
            set => SetProperty(ref _termsVisible, value);
        }

        private bool _idDocumentRequiredOnEnrollment;

        public bool IDDocumentRequiredOnEnrollment
        {
            get => _idDocumentRequiredOnEnrollment;
            set => SetProperty(ref _idDocumentRequiredOnEnrollment, value);
        }

        private bool _titleInvalid;

        /// <summary>
        /// The first of the Invalid flags, which all start false and are set only from outside.
        /// There is no flag for MailingAddress2, StateOrProvince, PostalCode or the identity
        /// documents.
        /// </summary>
        public bool TitleInvalid
        {
            get => _titleInvalid;
            set => SetProperty(ref _titleInvalid, value);
        }

        private bool _firstNameInvalid;

        public bool FirstNameInvalid
        {
            get => _firstNameInvalid;
            set => SetProperty(ref _firstNameInvalid, value);
        }

        private bool _lastNameInvalid;

        public bool LastNameInvalid
        {
            get => _lastNameInvalid;
            set => SetProperty(ref _lastNameInvalid, value);
        }

        private bool _dateOfBirthInvalid;

        public bool DateOfBirthInvalid
        {
            get => _dateOfBirthInvalid;
            set => SetProperty(ref _dateOfBirthInvalid, value);
        }

        private bool _emailInvalid;

        public bool EmailInvalid
        {
            get => _emailInvalid;
            set => SetProperty(ref _emailInvalid, value);
        }

        private bool _phoneTypeInvalid;

        public bool PhoneTypeInvalid
        {
            get => _phoneTypeInvalid;
            set => SetProperty(ref _phoneTypeInvalid, value);
        }

        private bool _phoneCountryCodeInvalid;

        public bool PhoneCountryCodeInvalid
        {
            get => _phoneCountryCodeInvalid;
            set => SetProperty(ref _phoneCountryCodeInvalid, value);
        }

        private bool _phoneNumberInvalid;

        public bool PhoneNumberInvalid
        {
            get => _phoneNumberInvalid;
            set => SetProperty(ref _phoneNumberInvalid, value);
        }

        private bool _addressInvalid;

        /// <summary>
        /// A single flag covers the address, and the class does not tie it to MailingAddress1 or
        /// MailingAddress2.
        /// </summary>
        public bool AddressInvalid
        {
            get => _addressInvalid;
            set => SetProperty(ref _addressInvalid, value);
        }

        private bool _cityInvalid;

        public bool CityInvalid
        {
            get => _cityInvalid;
            set => SetProperty(ref _cityInvalid, value);
        }

        private bool _countryInvalid;

        public bool CountryInvalid
        {
            get => _countryInvalid;
            set => SetProperty(ref _countryInvalid, value);
        }

        private bool _termsInvalid;

        /// <summary>
        /// Pairs with TermsAccepted, but the class never sets it when the terms are left
        /// unaccepted.
        /// </summary>
        public bool TermsInvalid
        {
            get => _termsInvalid;
            set => SetProperty(ref _termsInvalid, value);
        }
    }
}
