/*
 * Holds one passenger phone number with its country and phone type, and keeps HasMobileNumber in
 * step with them. Each of the three setters recomputes that flag as true only when the type is
 * Mobile, the country has a non-blank CountryCode and the number is non-blank, so the order of
 * assignment does not change the final value. The parameterless constructor seeds a mobile entry
 * from the app's CountryCode resource. The other constructor copies an API phone record.
 */
using System.ComponentModel;
using System.Linq;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.Model
{
    public class PassengerPhoneNumber : INotifyPropertyChanged
    {
        private CountryType _countryCode;
        private string _phoneNumber;
        private PhoneNumberType _phoneType;
        private bool _hasMobileNumber;
        public event PropertyChangedEventHandler PropertyChanged;

        public CountryType CountryCode
        {
            get => _countryCode;
            set
            {
                if (_countryCode != value)
                {
                    _countryCode = value;
                    HasMobileNumber = PhoneType.Equals(PhoneNumberType.Mobile) && !string.IsNullOrWhiteSpace(value?.CountryCode?.ToString()) && !string.IsNullOrWhiteSpace(PhoneNumber);
                    OnPropertyChanged(nameof(CountryCode));
                }
            }
        }
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                // Unlike the other setters there is no equality check, so even an unchanged number
                // raises PropertyChanged and recomputes HasMobileNumber.
                _phoneNumber = value;
                HasMobileNumber = PhoneType.Equals(PhoneNumberType.Mobile) && !string.IsNullOrWhiteSpace(CountryCode?.CountryCode?.ToString()) && !string.IsNullOrWhiteSpace(value);
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }
        public PhoneNumberType PhoneType
        {
            get => _phoneType;
            set
            {
                if (_phoneType != value)
                {
                    _phoneType = value;
                    HasMobileNumber = value.Equals(PhoneNumberType.Mobile) && !string.IsNullOrWhiteSpace(CountryCode?.CountryCode?.ToString()) && !string.IsNullOrWhiteSpace(PhoneNumber);
                    OnPropertyChanged(nameof(PhoneType));
                }
            }
        }
        public bool HasMobileNumber
        {
            get => _hasMobileNumber;
            set
            {
                // Raises its own PropertyChanged only on a real change; the other setters assign
                // it before announcing their own property.
                if (_hasMobileNumber != value)
                {
                    _hasMobileNumber = value;
                    OnPropertyChanged(nameof(HasMobileNumber));
                }
            }
        }
        /// <summary>
        /// Read once from App.Instance when the object is created, before either constructor body
        /// runs.
        /// </summary>
        public CountryType[] Countries { get; } = App.Instance.Countries;

        public PassengerPhoneNumber()
        {
            // Without a CountryCode resource the instance keeps its default values; if the country
            // list has entries and the resource is not a string, the cast inside the lookup throws
            // InvalidCastException.
            if (App.Instance.Resources.TryGetValue("CountryCode", out object countryCode))
            {
                PhoneType = PhoneNumberType.Mobile;
                CountryCode = Countries?.Where(c => c.CountryCode == (string)countryCode)?.FirstOrDefault();
                PhoneNumber = string.Empty;
            }
        }

        public PassengerPhoneNumber(PhoneType number)
        {
            if (number != null)
            {
                // The country is matched on PhoneCountryCode here, not on CountryCode as in the
                // parameterless constructor; a null record leaves every field at its default.
                PhoneType = number.Type;
                // This gives null if no country has a matching phone country code.
                CountryCode = App.Instance.Countries.Where(c => c.PhoneCountryCode == number.PhoneCountryCode).FirstOrDefault();
                PhoneNumber = number.PhoneNumber;
            }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
