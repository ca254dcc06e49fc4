/*
 * Holds a passenger's title and name parts with one invalid flag for each, raising PropertyChanged
 * through the toolkit's ObservableObject.SetProperty, which updates the field and notifies only
 * when the value changes. FullName is rebuilt from these fields on each read.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace CalmeRia.Model
{
    public class PassengerName : ObservableObject
    {
        private string _title;
        private string _firstName;
        private string _lastName;

        private bool _titleInvalid;
        private bool _firstNameInvalid;
        private bool _lastNameInvalid;

        private bool _isInfant;

        private bool titleRequired;
        private bool firstNameRequired;
        private bool lastNameRequired;
        /// <summary>
        /// Starts at -1 instead of 0, so it refers to no title entry until something assigns it.
        /// </summary>
        private int _titleIndex = -1;


        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        public int TitleIndex
        {
            get => _titleIndex;
            set => SetProperty(ref _titleIndex, value);
        }
        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }
        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }
        public bool TitleInvalid
        {
            get => _titleInvalid;
            set => SetProperty(ref _titleInvalid, value);
        }
        public bool FirstNameInvalid
        {
            get => _firstNameInvalid;
            set => SetProperty(ref _firstNameInvalid, value);
        }
        public bool LastNameInvalid
        {
            get => _lastNameInvalid;
            set => SetProperty(ref _lastNameInvalid, value);
        }

        public bool IsInfant
        {
            get => _isInfant;
            set => SetProperty(ref _isInfant, value);
        }
        /// <summary>
        /// Drops the title for infants, joins the parts with single spaces and trims only the ends.
        /// For example, "Mr", "Ann", "Lee" gives "Mr Ann Lee" and an infant gives "Ann Lee", while
        /// a null first name leaves "Mr  Lee" with a double space. Because the value is computed,
        /// it raises no PropertyChanged when a part changes.
        /// </summary>
        public string FullName => $"{(IsInfant ? string.Empty : Title)} {FirstName} {LastName}".Trim();
        public bool IsValid => CheckNameIsValid();
        public bool IsEditable { get; set; }

        public PassengerName()
        {
        }

        private bool CheckNameIsValid()
        {
            return false;
        }
    }
}
