/*
 * Edits one passenger's details. The constructor keeps the given passenger, takes a copy to edit,
 * picks the title choices from the passenger's type code, then creates the save command and copies
 * the copy's values into bindable properties. The view edits those properties, and the save
 * command only sets IsSaved to true. The parameterless constructor does none of this, leaving
 * Titles, Commands, Passenger and EditedPassenger null.
 */
using CalmeRia.Base;
using CalmeRia.Model;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class PassengerEditViewModel: BaseViewModel
    {
        private bool _isSaved;
        public Dictionary<string, ICommand> Commands { get; private set; }

        public bool IsSaved
        {
            get
            {
                return _isSaved;
            }
            set
            {
                SetProperty(ref _isSaved, value);
            }
        }

        /// <summary>
        /// Shared by all instances; adding or removing a title here changes the choices for every
        /// passenger of that type.
        /// </summary>
        public static readonly List<string> _adultTitles = new List<string> { "Mr", "Mrs", "Ms" };
        public static readonly List<string> _childTitles = new List<string> { "Mstr", "Ms" };
        public static readonly List<string> _infantTitles = new List<string> { "Male", "Female" };


        private List<string> _titles;
        private string _title;
        private string _firstName;
        private string _lastName;
        private DateTime _birthDate;
        private string _licenseNumber;
        private string _emailAddress;

        private PassengerPhoneNumber _primaryPhone;
        private PassengerPhoneNumber _alternatePhone;

        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
            }
        }

        public string FirstName
        {
             get { return _firstName; }
            set
            {
                SetProperty(ref _firstName, value);
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                SetProperty(ref _lastName, value);
            }
        }

        public DateTime BirthDate
        {
            get { return _birthDate; }
            set
            {
                SetProperty(ref _birthDate, value);
            }
        }
        public string AccountID
        {
            get { return _licenseNumber; }
            set
            {
                SetProperty(ref _licenseNumber, value);
            }
        }
        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                SetProperty(ref _emailAddress, value);
            }
        }
        public PassengerPhoneNumber PrimaryPhone
        {
            get { return _primaryPhone; }
            set
            {
                SetProperty(ref _primaryPhone, value);
            }
        }
        public PassengerPhoneNumber AlternatePhone
        {
            get { return _alternatePhone; }
            set
            {
                SetProperty(ref _alternatePhone, value);
            }
        }
        public PassengerDetailsModel Passenger { get; set; }

        public PassengerDetailsModel EditedPassenger { get; set; }

        public List<string> Titles
        {
            get { return _titles; }
            set
            {
                // Raises the change only when a different list object is assigned; because the
                // title lists are shared statics, reassigning the same one is silent.
                if (_titles != value)
                {
                    _titles = value;
                    OnPropertyChanged(nameof(Titles));
                }
            }
        }

        public PassengerEditViewModel() { }

        public PassengerEditViewModel(PassengerDetailsModel passenger)
        {
            Passenger = passenger;

            // SetFields reads from EditedPassenger, while Passenger keeps the object that was
            // passed in.
            EditedPassenger = passenger.Copy();

            // "ADT" gives adult titles and "CHD" gives child titles; any other code, including
            // null, gets the infant list.
            switch (passenger.PaxCode)
            {
                case "ADT":
                    Titles = _adultTitles;
                    break;
                case "CHD":
                    Titles = _childTitles;
                    break;
                default:
                    Titles = _infantTitles;
                    break;
            }

            SetUpCommands();
            SetFields();
        }

        public void SetFields()
        {
            Title = EditedPassenger.Title;
            FirstName = EditedPassenger.FirstName;
            LastName = EditedPassenger.LastName;
            // DateTime.Parse uses the current culture and throws if DateOfBirth is null or not a
            // recognizable date, so the passenger must carry a parseable birth date.
            BirthDate = DateTime.Parse(EditedPassenger.DateOfBirth);
            AccountID = EditedPassenger.AccountID;
            EmailAddress = EditedPassenger.EmailAddress;

            // PrimaryPhone and AlternatePhone are created here, and their values are copied
            // field by field into the new objects.
            PrimaryPhone = new PassengerPhoneNumber();
            AlternatePhone = new PassengerPhoneNumber();
            // EditedPassenger.PrimaryPhone and AlternatePhone must both be non-null or these reads
            // throw. Because the values go into new objects, changing a field of PrimaryPhone
            // later does not alter EditedPassenger's phone object.
            PrimaryPhone.PhoneType = EditedPassenger.PrimaryPhone.PhoneType;
            PrimaryPhone.CountryCode = EditedPassenger.PrimaryPhone.CountryCode;
            PrimaryPhone.PhoneNumber = EditedPassenger.PrimaryPhone.PhoneNumber;

            AlternatePhone.PhoneType = EditedPassenger.AlternatePhone.PhoneType;
            AlternatePhone.CountryCode = EditedPassenger.AlternatePhone.CountryCode;
            AlternatePhone.PhoneNumber = EditedPassenger.AlternatePhone.PhoneNumber;
        }

        private void SetUpCommands()
        {
            // Replaces any existing dictionary; "SaveChanges" is its only key.
            Commands = new Dictionary<string, ICommand>
            {
                { "SaveChanges", new Command(SaveChanges())},
            };
        }

    

        /// <summary>
        /// Returns the delegate rather than being the handler itself; SetUpCommands calls it once,
        /// and the command parameter is ignored.
        /// </summary>
        private Action<object> SaveChanges()
        {
            return (param) =>
            {
                // Sets only the flag; no field is written back to Passenger or EditedPassenger
                // here.
                IsSaved = true;
            };
        }

    }
}
