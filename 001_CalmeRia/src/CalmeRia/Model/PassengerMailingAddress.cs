/*
 * Holds an editable mailing address, with one invalid flag per checked field, and tells bound
 * views about changes through INotifyPropertyChanged. Value setters raise PropertyChanged only
 * when the new value differs. Flag setters raise it on every assignment. The copy constructor
 * rebuilds an instance from another one field by field. NotifyPropertiesChanged lets a caller push
 * all address values to listeners at once, for example after swapping the instance a view is bound
 * to.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class PassengerMailingAddress : INotifyPropertyChanged
    {
        bool _addressLine1Invalid;
        bool _cityInvalid;
        bool _stateInvalid;
        bool _postalCodeInvalid;
        bool _mailingAddressCountryInvalid;

        string _addressLine1;
        string _addressLine2;
        string _city;
        string _state;
        string _postalCode;
        CountryType _mailingAddressCountry;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every caller passes the property name explicitly, so the CallerMemberName default only
        /// applies if a name is omitted; with no subscribers the call does nothing.
        /// </summary>
        void OnPropertyChanged([CallerMemberName]string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string AddressLine1
        {
            get => _addressLine1;
            set
            {
                // String comparison here is by value, so assigning the same text again raises no
                // event; null and an empty string still count as different.
                if (_addressLine1 != value)
                {
                    _addressLine1 = value;
                    OnPropertyChanged(nameof(AddressLine1));
                }
            }
        }
        public bool AddressLine1Invalid
        {
            get => _addressLine1Invalid;
            // There is no equality check, so setting a flag to its current value still raises
            // PropertyChanged and listeners are told on every assignment.
            set
            {
                _addressLine1Invalid = value;
                OnPropertyChanged(nameof(AddressLine1Invalid));
            }
        }
        public string AddressLine2
        {
            get => _addressLine2;
            set
            {
                if (_addressLine2 != value)
                {
                    _addressLine2 = value;
                    OnPropertyChanged(nameof(AddressLine2));
                }
            }
        }
        public string City
        {
            get => _city;
            set { 
                if (_city != value) 
                { 
                    _city = value; 
                    OnPropertyChanged(nameof(City)); 
                } 
            }
        }
        public bool CityInvalid
        {
            get => _cityInvalid;
            set
            {
                _cityInvalid = value;
                OnPropertyChanged(nameof(CityInvalid));
            }
        }
        public string State
        {
            get => _state;
            set { 
                if (_state != value) 
                { 
                    _state = value; 
                    OnPropertyChanged(nameof(State)); 
                } 
            }
        }
        public bool StateInvalid
        {
            get => _stateInvalid;
            set
            {
                _stateInvalid = value;
                OnPropertyChanged(nameof(StateInvalid));
            }
        }
        public string PostalCode
        {
            get => _postalCode;
            set { 
                if (_postalCode != value) 
                { 
                    _postalCode = value; 
                    OnPropertyChanged(nameof(PostalCode)); 
                } 
            }
        }
        public bool PostalCodeInvalid
        {
            get => _postalCodeInvalid;
            set
            {
                _postalCodeInvalid = value;
                OnPropertyChanged(nameof(PostalCodeInvalid));
            }
        }
        public CountryType MailingAddressCountry
        {
            get => _mailingAddressCountry;
            set
            {
                if (_mailingAddressCountry != value)
                {
                    _mailingAddressCountry = value;
                    OnPropertyChanged(nameof(MailingAddressCountry));
                }
            }
        }
        public bool MailingAddressCountryInvalid
        {
            get => _mailingAddressCountryInvalid;
            set
            {
                _mailingAddressCountryInvalid = value;
                OnPropertyChanged(nameof(MailingAddressCountryInvalid));
            }
        }
        public PassengerMailingAddress()
        {

        }
        /// <summary>
        /// Copies every field, address values and invalid flags alike, through the public setters;
        /// a new instance has no subscribers yet, so these assignments notify no one. A null
        /// address throws NullReferenceException on the first read.
        /// </summary>
        public PassengerMailingAddress(PassengerMailingAddress address)
        {
            AddressLine1 = address.AddressLine1;
            AddressLine1Invalid = address.AddressLine1Invalid;
            AddressLine2 = address.AddressLine2;
            City = address.City;
            CityInvalid = address.CityInvalid;
            State = address.State;
            StateInvalid = address.StateInvalid;
            PostalCode = address.PostalCode;
            PostalCodeInvalid = address.PostalCodeInvalid;
            MailingAddressCountry = address.MailingAddressCountry;
            MailingAddressCountryInvalid = address.MailingAddressCountryInvalid;
        }

        /// <summary>
        /// Raises PropertyChanged for the six address values but not for the five invalid flags;
        /// nothing is compared, so every listener is told to re-read each value.
        /// </summary>
        public void NotifyPropertiesChanged()
        {
            OnPropertyChanged(nameof(AddressLine1));
            OnPropertyChanged(nameof(AddressLine2));
            OnPropertyChanged(nameof(City));
            OnPropertyChanged(nameof(State));
            OnPropertyChanged(nameof(PostalCode));
            OnPropertyChanged(nameof(MailingAddressCountry));
        }
    }
}
