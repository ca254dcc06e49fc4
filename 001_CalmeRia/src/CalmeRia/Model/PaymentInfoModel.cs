/*
 * Collects what a card payment form needs: cardholder name, card number, expiry month and year,
 * CVN, contact name, email, phone and a billing address, each with an invalid flag a view can bind
 * to. Every property assigns through BaseModel.SetProperty. The constructor fills the month and
 * year lists that the expiry values are chosen from. The billing address starts as an empty
 * PassengerMailingAddress rather than null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Base;

namespace CalmeRia.Model
{
    public class PaymentInfoModel : BaseModel
    {
        private string _ccHolderName;
        private bool _ccHolderNameInvalid;

        private string _ccNumber;
        private bool _ccNumberInvalid;

        /// <summary>
        /// Option lists for the expiry fields, filled in the constructor; a caller can swap either
        /// one through its setter.
        /// </summary>
        private List<int> _ccExpMonths;
        private List<int> _ccExpYears;

        /// <summary>
        /// Both start at 0, which is in neither option list, until a choice is assigned.
        /// </summary>
        private int _ccExpMonth;
        private bool _ccExpMonthInvalid;
        private int _ccExpYear;
        private bool _ccExpYearInvalid;

        private string _ccCVN;
        private bool _ccCVNInvalid;

        /// <summary>
        /// PhoneNumber has no flag beside it here; its flag, PhoneNumberInvalid, is declared
        /// further down next to the billing address.
        /// </summary>
        private string _phoneNumber;
        private string _firstName;
        private bool _firstNameInvalid;
        private string _lastName;
        private bool _lastNameInvalid;
        private string _email;
        private bool _emailInvalid;


        #region Properties

        /// <summary>
        /// Card holder name, number and CVN are stored exactly as assigned; no formatting or
        /// checking happens in this class.
        /// </summary>
        public string CCHolderName
        {
            get => _ccHolderName;
            set => SetProperty(ref _ccHolderName, value);

        }
        public bool CCHolderNameInvalid
        {
            get => _ccHolderNameInvalid;
            set => SetProperty(ref _ccHolderNameInvalid, value);
        }

        public string CCNumber
        {
            get => _ccNumber;
            set => SetProperty(ref _ccNumber, value);
        }
        public bool CCNumberInvalid
        {
            get => _ccNumberInvalid;
            set => SetProperty(ref _ccNumberInvalid, value);
        }

        public List<int> CCExpMonths
        {
            get => _ccExpMonths;
            set => SetProperty(ref _ccExpMonths, value);
        }
        public List<int> CCExpYears
        {
            get => _ccExpYears;
            set => SetProperty(ref _ccExpYears, value);
        }

        public int CCExpMonth
        {
            get => _ccExpMonth;
            set => SetProperty(ref _ccExpMonth, value);
        }
        public bool CCExpMonthInvalid
        {
            get => _ccExpMonthInvalid;
            set => SetProperty(ref _ccExpMonthInvalid, value);
        }

        public int CCExpYear
        {
            get => _ccExpYear;
            set => SetProperty(ref _ccExpYear, value);
        }
        public bool CCExpYearInvalid
        {
            get => _ccExpYearInvalid;
            set => SetProperty(ref _ccExpYearInvalid, value);
        }

        public string CCCVN
        {
            get => _ccCVN;
            set => SetProperty(ref _ccCVN, value);
        }
        public bool CCCVNInvalid
        {
            get => _ccCVNInvalid;
            set => SetProperty(ref _ccCVNInvalid, value);
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }
        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }
        public bool FirstNameInvalid
        {
            get => _firstNameInvalid;
            set => SetProperty(ref _firstNameInvalid, value);
        }
        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }
        public bool LastNameInvalid
        {
            get => _lastNameInvalid;
            set => SetProperty(ref _lastNameInvalid, value);
        }
        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }
        public bool EmailInvalid
        {
            get => _emailInvalid;
            set => SetProperty(ref _emailInvalid, value);
        }

        /// <summary>
        /// Created together with the model so a view can bind to its fields at once; assigning
        /// another address replaces the whole object rather than copying fields into it.
        /// </summary>
        private PassengerMailingAddress _billingAddress = new PassengerMailingAddress();

        public PassengerMailingAddress BillingAddress
        {
            get => _billingAddress;
            set => SetProperty(ref _billingAddress, value);
        }

        private bool _phoneNumberInvalid;
        public bool PhoneNumberInvalid
        {
            get => _phoneNumberInvalid;
            set => SetProperty(ref _phoneNumberInvalid, value);
        }

        #endregion

        #region Methods

        public PaymentInfoModel()
        {
            // Months run 1 to 12; years cover the current local year plus the next ten, eleven
            // values in all, so in year Y the list is Y through Y+10.
            CCExpMonths = Enumerable.Range(1, 12).ToList();
            CCExpYears = Enumerable.Range(DateTime.Today.Year, 11).ToList(); 
        }

        #endregion
    }
}
