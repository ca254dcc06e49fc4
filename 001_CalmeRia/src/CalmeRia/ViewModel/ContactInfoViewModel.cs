/*
 * Backs a page where a loyalty member edits contact details, mailing address and identity
 * documents. The constructor fills a ContactInfoPageModel from stored member preferences and hooks
 * change events on both documents. The save command passes CanSaveContactInfo as its can-execute
 * check, which validates the form and shows an alert listing any problems. SaveContactInfo then
 * builds a ClubMemberUpdateRQ, asks for the password when the email changed, and calls the Air API
 * client off the UI thread. On success it stores the returned member data and token and leaves the
 * page. Commands are created on first access and cached in their backing fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Validation;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Melmelor.Air.APICommon;

namespace CalmeRia.ViewModel
{
    internal class ContactInfoViewModel : BaseViewModel
    {
        private ContactInfoPageModel _contactInfoData;
        /// <summary>
        /// Replacing the whole model goes through SetProperty, so bindings on nested paths such as
        /// ContactInfoData.PhoneCountryCode are refreshed.
        /// </summary>
        public ContactInfoPageModel ContactInfoData
        {
            get => _contactInfoData;
            set => SetProperty(ref _contactInfoData, value);
        }

        private AsyncCommand _backButtonCommand;
        public IAsyncCommand BackButtonCommand => _backButtonCommand ?? (_backButtonCommand = new AsyncCommand(BackHandle));

        private AsyncCommand _saveCommand;
        /// <summary>
        /// Because CanSaveContactInfo is the can-execute delegate, every CanExecute evaluation runs
        /// the full validation, including resets and alerts, not only a pressed button.
        /// </summary>
        public IAsyncCommand SaveCommand => _saveCommand ?? (_saveCommand = new AsyncCommand(async () => { await SaveContactInfo(); }, () => CanSaveContactInfo()));

        private AsyncCommand _cancelCommand;
        public IAsyncCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new AsyncCommand(CancelHandle));

        private AsyncCommand _phoneCountryCodeSearchCommand;
        public IAsyncCommand PhoneCountryCodeSearchCommand => _phoneCountryCodeSearchCommand ?? (_phoneCountryCodeSearchCommand = new AsyncCommand(async () => { await OpenSearchControl(); }));

        public ValidationService Validation { get; private set; }

        public ContactInfoViewModel()
        {
            // Validation is assigned before the data is built, since later validation calls go
            // through this service.
            Validation = DependencyService.Get<ValidationService>().SetViewModel(this);

            // The document handlers below need NationalID and Passport, which exist only after
            // this call. A model assigned later keeps no handlers, because they stay on these two
            // objects.
            SetupContactInfoData();

            // take care of some document validation control changes
            ContactInfoData.NationalID.PropertyChanged += DocumentPropertyChanged;
            ContactInfoData.Passport.PropertyChanged += DocumentPropertyChanged;
        }

        /// <summary>
        /// Only one of the two documents has to be supplied, so typing a number into one clears the
        /// error flags on the other. For example, entering a passport number removes a stale red
        /// flag from the national ID.
        /// </summary>
        private void DocumentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var doc = sender as IDDocumentInfoModel;

            // reset validation of the opposite document here if the ID number has been changed
            if (doc != null && e.PropertyName.Equals(nameof(doc.IDNumber), StringComparison.InvariantCultureIgnoreCase) && !string.IsNullOrWhiteSpace(doc.IDNumber))
            {
                if (doc.DocumentType == IDDocumentType.NationalID)
                    ContactInfoData.Passport.ResetValidation();
                else
                    ContactInfoData.NationalID.ResetValidation();
            }
        }

        private void SetupContactInfoData()
        {
            // Each field below is copied from the saved preferences, so the page opens with the
            // last stored values.
            var memberData = MemberDataHelper.GetMemberDataPreferences();

            var contactInfoData = new ContactInfoPageModel
            {
                Title = memberData.ContactData.Title,
                FirstName = memberData.ContactData.FirstName,
                LastName = memberData.ContactData.LastName,
                MemberID = memberData.MemberID.ToString(),
                Email = memberData.ContactData.Email,
                PreviousEmail = memberData.ContactData.Email,
                PhoneType = memberData.ContactData.PhoneTypeCode.Substring(0, 1).ToLower().GetPhoneType(),
                PhoneCountryCode = memberData.ContactData.PhoneCountryCode.Replace("+", string.Empty).GetPhoneCountry(),
                PhoneNumber = memberData.ContactData.Phone,
            };
            // PreviousEmail keeps the loaded value so SaveContactInfo can tell whether the email
            // changed and a password is needed.
            contactInfoData.PassengerAddress = new PassengerMailingAddress
            {
                AddressLine1 = memberData.ContactData.Address1,
                AddressLine2 = memberData.ContactData.Address2,
                City = memberData.ContactData.City,
                MailingAddressCountry = memberData.ContactData.CountryCode.GetCountry(),
                PostalCode = memberData.ContactData.PostalCode,
                State = memberData.ContactData.StateProvince
            };

            contactInfoData.NationalID = new IDDocumentInfoModel
            {
                DocumentType = IDDocumentType.NationalID,
                IDNumber = memberData.DocumentData.NatIDNumber,
                Country = memberData.DocumentData.NatIDIssuingCountry.GetCountry(),
            };

            contactInfoData.Passport = new IDDocumentInfoModel
            {
                DocumentType = IDDocumentType.Passport,
                IDNumber = memberData.DocumentData.PassportNumber,
                Country = memberData.DocumentData.PassportIssuingCountry.GetCountry(),
                DateOfExpiry = memberData.DocumentData.PassportExpiration ?? DateTime.Now,
                PassengerDOB = memberData.DocumentData.DateOfBirth ?? DateTime.Now,
                PassengerNationality = memberData.DocumentData.Nationality.GetCountry(),
            };

            ContactInfoData = contactInfoData;
        }
        private async Task BackHandle()
        {
            await Shell.Current.Navigation.PopAsync();
        }

        /// <summary>
        /// Returns false with a connection alert when there is no internet, without running any
        /// field checks.
        /// </summary>
        private bool CanSaveContactInfo()
        {
            if (!App.Instance.HasInternet)
            {
                Shell.Current.DisplayAlert("TimeOut", "The connection has timed out. This may be due to a slow connection. Please try again", "Ok");
                return false;
            }
             
            // Both documents are reset first so flags from an earlier attempt do not carry over.
            ContactInfoData.NationalID.ResetValidation();
            ContactInfoData.Passport.ResetValidation();

            var errors = new List<string>();
            var isValidData = true;

            if (string.IsNullOrEmpty(ContactInfoData.Email))
                errors.Add("Missing Email Address");
            else if (!ContactInfoData.Email.IsValidEmail())
                errors.Add("Invalid Email Address");

            // A DOB later than the moment LoyaltyMinimumAge years before now fails. With a minimum
            // of 18, a DOB 17 years ago is rejected and the DOB field is flagged.
            if (ConfigHelper.LoyaltyMinimumAge.HasValue && ContactInfoData.Passport.PassengerDOB > DateTime.Now.AddYears(ConfigHelper.LoyaltyMinimumAge.Value * -1))
            {
                ContactInfoData.Passport.PassengerDOBInvalid = true;
                errors.Add($"Must be {ConfigHelper.LoyaltyMinimumAge} years or older");
            }


            if (ContactInfoData.PhoneCountryCode == null)
                errors.Add("Missing Country Code");

            if (string.IsNullOrEmpty(ContactInfoData.PhoneNumber))
                errors.Add("Missing Phone Number");
            else if (!ContactInfoData.PhoneNumber.IsValidPhoneNumber())
                errors.Add("Invalid Phone Number");

            if (string.IsNullOrEmpty(ContactInfoData.PassengerAddress.AddressLine1))
                errors.Add("Missing Address Line 1");

            if (string.IsNullOrEmpty(ContactInfoData.PassengerAddress.City))
                errors.Add("Missing City");

            if (ContactInfoData.PassengerAddress.MailingAddressCountry == null)
                errors.Add("Missing Country");

            // At least one document is required only when the service asks for it. When both are
            // filled, only the national ID is validated.
            if (this.Validation.IDDocumentRequiredOnEnrollment)
            {
                var hasNationalID = !string.IsNullOrEmpty(ContactInfoData.NationalID.IDNumber) && !string.IsNullOrWhiteSpace(ContactInfoData.NationalID.IDNumber);
                var hasPassport = !string.IsNullOrEmpty(ContactInfoData.Passport.IDNumber) && !string.IsNullOrWhiteSpace(ContactInfoData.Passport.IDNumber);

                if (!hasNationalID && !hasPassport)
                {
                    // Falls back to the plain label when no localized NationalIDValue resource
                    // exists. Passing null below sets only the visual flags, so the
                    // missing-document message is added just once.
                    string nationalIDLocalizedLabel = (App.Instance.GetResource("NationalIDValue", out var localValue) ? (string)localValue : "National ID");
                    errors.Add($"Enter {nationalIDLocalizedLabel} or Passport info");

                    // to flag the label red
                    this.Validation.ValidateIDDocument(ContactInfoData.Passport, null);
                    this.Validation.ValidateIDDocument(ContactInfoData.NationalID, null);
                }
                else if (hasNationalID)
                {
                    this.Validation.ValidateIDDocument(ContactInfoData.NationalID, errors);
                }
                else if (hasPassport)
                {
                    this.Validation.ValidateIDDocument(ContactInfoData.Passport, errors);
                }
            }

            // The alert is not awaited, so the method returns false at once while the dialog
            // shows.
            if (errors.Count > 0)
            {
                string title = "Missing or incorrect information";
                string message = "Please fix or add the follwing items:\n- " + string.Join("\n -", errors);
                Shell.Current.DisplayAlert(title, message, "Ok");

                isValidData = false;
            }

            return isValidData;
        }
        /// <summary>
        /// Runs only after validation passes. It sets IsLoading during the call and clears it on
        /// every exit path.
        /// </summary>
        private async Task SaveContactInfo()
        {
            // Cleared first so the flag reflects only this attempt.
            App.Instance.HasTimeOut = false;
            ContactInfoData.IsLoading = true;
            // Shared with the login prompt's view model, which fills HashedPassword when the user
            // confirms.
            var loginPromptModel = new LoginPromptModel()
            {
                ConfirmationRequired = false
            };
            var request = Extensions.LoadBase(new ClubMemberUpdateRQ());

            var contactInfoType = new ContactData
            {
                Title = ContactInfoData.Title?.ToUpper(),
                FirstName = ContactInfoData.FirstName?.ToUpper(),
                LastName = ContactInfoData.LastName?.ToUpper(),
                Email = ContactInfoData.Email.ReturnStringOrNull(),
                Phone = ContactInfoData.PhoneNumber.ReturnStringOrNull(),
                PhoneCountryCode = ContactInfoData.PhoneCountryCode?.PhoneCountryCode.ReturnStringOrNull(),
                PhoneTypeCode = ContactInfoData.PhoneType.Equals(PhoneNumberType.Business) ? "B" : ContactInfoData.PhoneType.Equals(PhoneNumberType.Home) ? "H" : "M",
                Address1 = ContactInfoData.PassengerAddress.AddressLine1.ReturnStringOrNull(),
                Address2 = ContactInfoData.PassengerAddress.AddressLine2.ReturnStringOrNull(),
                City = ContactInfoData.PassengerAddress.City.ReturnStringOrNull(),
                StateProvince = ContactInfoData.PassengerAddress.State.ReturnStringOrNull(),
                PostalCode = ContactInfoData.PassengerAddress.PostalCode.ReturnStringOrNull(),
                CountryCode = ContactInfoData.PassengerAddress.MailingAddressCountry?.CountryCode?.ReturnStringOrNull(),
            };

            var documentInfoType = new DocumentData
            {
                NatIDNumber = ContactInfoData.NationalID.IDNumber,
                NatIDIssuingCountry = ContactInfoData.NationalID?.Country?.CountryCode,
                PassportNumber = ContactInfoData.Passport.IDNumber,
                PassportIssuingCountry = ContactInfoData.Passport?.Country?.CountryCode,
                PassportExpiration = ContactInfoData.Passport.DateOfExpiry,
                DateOfBirth = ContactInfoData.Passport.PassengerDOB,
            };

            if (ContactInfoData.Email.Equals(ContactInfoData.PreviousEmail, StringComparison.InvariantCultureIgnoreCase))
            {
                contactInfoType.Email = ContactInfoData.PreviousEmail;
            }
            else
            {
                var loginPrompt = new LoginPrompt("Update Your Contact Information", "Enter your password to confirm your changes", new LoginPromptViewModel(loginPromptModel));
                await Shell.Current.Navigation.PushAsync(loginPrompt);
                // WaitOne blocks a thread-pool thread, not the UI thread, until the prompt signals
                // its completion handle.
                await Task.Run(() => loginPrompt.CompletionHandle.WaitOne());

                // An empty hash means the prompt was left without confirming, so nothing is sent.
                if (string.IsNullOrEmpty(loginPromptModel.HashedPassword))
                {
                    ContactInfoData.IsLoading = false;
                    return;
                }
            }

            request.ContactData = contactInfoType;
            request.DocumentData = documentInfoType;

            var token = await SecureStorage.GetAsync("Token");
            request.Token = token;
            // MemberID was built from memberData.MemberID.ToString(), so parsing it back restores
            // the same number.
            request.MemberID = int.Parse(ContactInfoData.MemberID);
            // With an unchanged email the prompt never ran, so this sends whatever the fresh
            // LoginPromptModel holds.
            request.HashedPassword = loginPromptModel?.HashedPassword;

            ClubMemberUpdateRS result = null;
            // Stays true whenever any catch below runs.
            bool failed = true;

            try
            {
                result = await Task.Run(() => App.Instance.AirAPIClient.ClubMemberUpdate(request));
                failed = false;
            }
            catch (TimeoutException ex)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            catch (WebException ex)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            catch (EndpointNotFoundException ex)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            catch (Exception ex)
            {
                App.Instance.Haserrors = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            
            if (failed)
            {
                ContactInfoData.IsLoading = false;
                return;
            }

            // A null result or any returned error entry shows a generic alert, and the page stays
            // open so the user can retry.
            if (result?.Errors?.Errors?.Count() > 0 || result == null)
            {
                await Shell.Current.DisplayAlert("Error", "Unable to update contact info. Please try again.", "Ok");
            }
            else
            {
                // The returned member data becomes the new stored preferences, and the token is
                // saved before the success alert and navigating back.
                if (result.MemberData != null)
                    result.MemberData.SaveMemberDataPreferences();

                await MemberDataHelper.SaveUserSavedTokenAsync(result.Token);

                await Shell.Current.DisplayAlert("Success", "Contact info updated successfully", "Ok");
                await Shell.Current.Navigation.PopAsync();
                
            }
            ContactInfoData.IsLoading = false;
        }

        private async Task OpenSearchControl()
        {
            // The picker works over a list copy of App.Instance.Countries. The nameof-built path
            // "ContactInfoData.PhoneCountryCode" tells it which property receives the chosen
            // country.
            var vm = new FilteredSearchViewModel<CountryType>(App.Instance.Countries.ToList(), FilteredSearchItemType.CountryPhoneCode);
            await vm.OpenSearchAndBindTo($"{nameof(ContactInfoData)}.{nameof(ContactInfoData.PhoneCountryCode)}", this);
        }
        /// <summary>
        /// Pops the page without saving. Edits are discarded because preferences change only after
        /// a successful update.
        /// </summary>
        private async Task  CancelHandle()
        {
            await Shell.Current.Navigation.PopAsync();
        }


    }
}
