/*
 * Holds the fields of a member registration form as bindable properties. The string and uint
 * fields go through SetProperty so views see their changes, while PhoneNumber, BirthDate,
 * MailingAddress and PassengerAcceptsTandC are plain auto-properties that raise no notification
 * when replaced. CancelCommand leaves the form by popping the Shell navigation stack back to its
 * root page.
 */
using CalmeRia.Base;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalmeRia.Model;
using System.Windows.Input;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    class MemberRegisterViewModel : BaseViewModel
    {
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private string _firstName;
        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }

        private string _lastName;
        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }

        public PassengerPhoneNumber PhoneNumber { get; set; }

        private string _email;
        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }


        /// <summary>
        /// A uint holds 0 to 4294967295 with no sign or leading zeros, so an ID typed as 0123 is
        /// stored and compared as 123.
        /// </summary>
        private uint _idNumber;
        public uint IDNumber
        {
            get => _idNumber;
            set => SetProperty(ref _idNumber, value);
        }

        private uint _confirmIdNumber;
        /// <summary>
        /// Holds its own value, separate from IDNumber, so the two can be compared.
        /// </summary>
        public uint ConfirmIDNumber
        {
            get => _confirmIdNumber;
            set => SetProperty(ref _confirmIdNumber, value);
        }

        public DateTime BirthDate { get; set; }

        public PassengerMailingAddress MailingAddress { get; set; }

        private string _password;
        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }

        public bool PassengerAcceptsTandC { get; set; }

        /// <summary>
        /// Starts empty with the instance; the setter is private, so only this class can replace
        /// the dictionary.
        /// </summary>
        public Dictionary<string, ICommand> Commands { get; private set; } = new Dictionary<string, ICommand>();

        public MemberRegisterViewModel() { }

        private async Task CancelCommand(object obj)
        {
            // Discards every page above the root, not just the current one.
            await Shell.Current.Navigation.PopToRootAsync();
        }

        private bool CheckAllFieldsSet()
        {
            return true;
        }

    }
}
