/*
 * Holds contact details for a page to bind to: names, member and document numbers, email, phone,
 * mailing address, identity documents and a loading flag. Properties stored through SetProperty
 * announce their changes. Title, FirstName, LastName, MemberID, DocumentIDNumber and PreviousEmail
 * are plain auto-properties, so changing them after binding raises no event.
 */
using CalmeRia.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    class ContactInfoPageModel : ObservableObject
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MemberID { get; set; }

        public string DocumentIDNumber { get; set; }

        private string _email;
        public string Email
        {
            get => _email;
            // ObservableObject.SetProperty stores the value and raises PropertyChanged only when
            // it differs from the current one.
            set => SetProperty(ref _email, value);
        }

        private PhoneNumberType _phoneType;
        public PhoneNumberType PhoneType
        {
            get => _phoneType;
            set => SetProperty(ref _phoneType, value);
        }

        private CountryType _phoneCountryCode;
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

        private PassengerMailingAddress _passengerAddress;
        public PassengerMailingAddress PassengerAddress
        {
            get => _passengerAddress;
            set => SetProperty(ref _passengerAddress, value);
        }

        private IDDocumentInfoModel _passport;
        public IDDocumentInfoModel Passport
        {
            get => _passport;
            set => SetProperty(ref _passport, value);
        }

        private IDDocumentInfoModel _nationalID;
        public IDDocumentInfoModel NationalID
        {
            get => _nationalID;
            set => SetProperty(ref _nationalID, value);
        }

        public string PreviousEmail { get; set; }

        private bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Lists Mobile first, while EnrollPageModel lists Home first, so pickers bound to each
        /// show a different order.
        /// </summary>
        public PhoneNumberType[] PhoneTypes { get; } = new[] { PhoneNumberType.Mobile, PhoneNumberType.Home, PhoneNumberType.Business };

    } 
}
