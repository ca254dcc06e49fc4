/*
 * Drives the loyalty enrollment form. The form state lives in an EnrollPageModel, which is checked
 * field by field, and a valid form passes the entered contact and ID document data on to a login
 * prompt page. ContinueCommand uses ValidateUserInfo as its canExecute check, so
 * ContinueEnrollmentAsync is gated by a check that flags each bad field and lists the errors in an
 * alert. Country and phone country code are chosen through a filtered search view, which writes
 * the picked country back into the page model. The two ID document models are watched, so entering
 * a number in one clears the validation marks on the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Validation;
using CalmeRia.Views;
using CalmeRia.Views.Templates;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
	public class EnrollViewModel : BaseViewModel
	{
		/// <summary>
		/// Backing fields for the command properties below; each command is built on first read and
		/// then reused, so bindings always get the same instance.
		/// </summary>
		AsyncCommand _backButtonCommand;
		AsyncCommand _continueCommand;
		AsyncCommand _showTermsAndConditionsCommand;
		Command _termsChangedCommand;
		AsyncCommand _phoneCountryCodeTapCommand;
		AsyncCommand _countryTapCommand;

		public EnrollPageModel EnrollPageData { get; set; }

		public IAsyncCommand BackButtonCommand
		=> _backButtonCommand ?? (_backButtonCommand = new AsyncCommand(async () => await Shell.Current.Navigation.PopAsync()));

		/// <summary>
		/// The canExecute delegate runs the full ValidateUserInfo pass, which sets the Invalid
		/// flags and may show the error alert as a side effect of being evaluated.
		/// </summary>
		public IAsyncCommand ContinueCommand
			=> _continueCommand ?? (_continueCommand = new AsyncCommand(ContinueEnrollmentAsync, canExecute: _ => ValidateUserInfo()));

		public IAsyncCommand ShowTermsAndConditionsCommand
			=> _showTermsAndConditionsCommand ?? (_showTermsAndConditionsCommand = new AsyncCommand(async () =>
			{
				await Shell.Current.Navigation.PushAsync(new WebPage { URL = ConfigHelper.GetEnrollTermsAndConditionsURI().ToString() });
			}));

		/// <summary>
		/// Clears only the terms error flag once the checkbox changes; the other Invalid flags are
		/// left as they are.
		/// </summary>
		public ICommand TermsChangedCommand
			=> _termsChangedCommand ?? (_termsChangedCommand = new Command(() => EnrollPageData.TermsInvalid = false));


		public IAsyncCommand PhoneCountryCodeTapCommand
			=> _phoneCountryCodeTapCommand ?? (_phoneCountryCodeTapCommand = new AsyncCommand(async () => await OpenFilteredSearchControl(true)));

		public IAsyncCommand CountryTapCommand
			=> _countryTapCommand ?? (_countryTapCommand = new AsyncCommand(async () => await OpenFilteredSearchControl(false)));

		/// <summary>
		/// The initializer value is replaced in the constructor by an instance returned from
		/// SetViewModel(this).
		/// </summary>
		public ValidationService Validation { get; } = DependencyService.Get<ValidationService>();

		public EnrollViewModel()
		{
			Validation = DependencyService.Get<ValidationService>().SetViewModel(this);

			// Terms depend on the airline code: for "VQ", TermsAccepted starts true and
			// TermsVisible false, so the check at validation passes without user input; for any
			// other code the box starts unchecked and visible.
			EnrollPageData = new EnrollPageModel
			{
				PhoneType = PhoneNumberType.Mobile,
				TermsAccepted = ConfigHelper.Airline.Equals("VQ"), // Uncheck terms checkbox if airline is not VQ
				TermsVisible = !ConfigHelper.Airline.Equals("VQ"), // Hide terms checkbox if airline is VQ
				NationalID = new IDDocumentInfoModel { DocumentType = IDDocumentType.NationalID },
				Passport = new IDDocumentInfoModel { DocumentType = IDDocumentType.Passport },
				IDDocumentRequiredOnEnrollment = ConfigHelper.IDDocumentRequiredOnEnrollment
			};

			// The phone country code is prefilled only when the app resources hold a string under
			// "CountryCode"; otherwise it stays null and validation will flag it.
			if (App.Instance.Resources.TryGetValue("CountryCode", out var cc) && cc is string countryCode)
				EnrollPageData.PhoneCountryCode = countryCode.GetCountry();

			// Both document models are created just above and owned here, so each handler is
			// attached exactly once per view model.
			EnrollPageData.NationalID.PropertyChanged += DocumentPropertyChanged;
			EnrollPageData.Passport.PropertyChanged += DocumentPropertyChanged;
		}

		void DocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Reacts only to a non-blank IDNumber. Once one document has a number, the "enter one
			// or the other" marks set on the other document are cleared.
			if (sender is IDDocumentInfoModel model && e.PropertyName.Equals("IDNumber", StringComparison.InvariantCultureIgnoreCase) && !string.IsNullOrWhiteSpace(model.IDNumber))
			{
				if (model.DocumentType == IDDocumentType.NationalID)
					EnrollPageData.Passport.ResetValidation();
				else
					EnrollPageData.NationalID.ResetValidation();
			}
		}

		/// <summary>
		/// Collects every failing field into requiredFieldErrors instead of stopping at the first
		/// one, so a single alert can list all of them. Flags are only set to true here; apart from
		/// the two ID documents, nothing resets them.
		/// </summary>
		bool ValidateUserInfo()
		{
			List<string> requiredFieldErrors = new List<string>();
			bool validDocumentID = true;

			// Validate full name (title, first, last)
			var name = new PassengerName
			{
				Title = EnrollPageData.Title,
				FirstName = EnrollPageData.FirstName,
				LastName = EnrollPageData.LastName
			};

			// Name checks, including the title, are handled by ValidationService with the "ADT"
			// argument, and any errors go into the same list.
			Validation.ValidateName(name, "ADT", requiredFieldErrors, true);

			// Reset validation state before processing
			EnrollPageData.NationalID.ResetValidation();
			EnrollPageData.Passport.ResetValidation();

			// Validate date of birth
			if (EnrollPageData.DateOfBirth == null || EnrollPageData.DateOfBirth.Equals(DateTime.MinValue))
			{
				EnrollPageData.DateOfBirthInvalid = true;
				requiredFieldErrors.Add("Date of birth invalid");
			}

			// If mimimum age is set, validate dob against LoyaltyMinimumAge
			if (ConfigHelper.LoyaltyMinimumAge != null && EnrollPageData.DateOfBirth > DateTime.Now.AddYears((int)ConfigHelper.LoyaltyMinimumAge * -1))
			{
				EnrollPageData.DateOfBirthInvalid = true;
				requiredFieldErrors.Add($"Must be {ConfigHelper.LoyaltyMinimumAge} years or older");
			}

			// Email
			if (EnrollPageData.Email is null || !EnrollPageData.Email.IsValidEmail())
			{
				EnrollPageData.EmailInvalid = true;
				requiredFieldErrors.Add("Email invalid");
			}

			// Rejects the enum's default (zero) value, treating it as "no phone type chosen".
			if (EnrollPageData.PhoneType == default(PhoneNumberType))
			{
				EnrollPageData.PhoneTypeInvalid = true;
				requiredFieldErrors.Add("Phone type invalid");
			}
			if (EnrollPageData.PhoneCountryCode == null)
			{
				EnrollPageData.PhoneCountryCodeInvalid = true;
				requiredFieldErrors.Add("Phone country code invalid");
			}
			// A blank number is reported here, and the character check below is skipped for it, so
			// a blank number adds only one error.
			if (String.IsNullOrWhiteSpace(EnrollPageData.PhoneNumber))
			{
				EnrollPageData.PhoneNumberInvalid = true;
				requiredFieldErrors.Add("Phone number invalid");
			}
			// Validate character type - should not contain special dialing characters
			if (!String.IsNullOrWhiteSpace(EnrollPageData.PhoneNumber))
			{
				// Any one of these characters fails the number. For example, "+15551234" is
				// rejected because of '+', since the country code is chosen separately.
				string match = "/N,*;#+.";
				if (EnrollPageData.PhoneNumber.IndexOfAny(match.ToArray()) != -1)
				{
					EnrollPageData.PhoneNumberInvalid = true;
					requiredFieldErrors.Add("Phone number invalid");
				}
			}

			// Address
			if (String.IsNullOrWhiteSpace(EnrollPageData.MailingAddress1))
			{
				EnrollPageData.AddressInvalid = true;
				requiredFieldErrors.Add("Address line 1 invalid");
			}
			if (String.IsNullOrWhiteSpace(EnrollPageData.City))
			{
				EnrollPageData.CityInvalid = true;
				requiredFieldErrors.Add("City Invalid");
			}
			if (EnrollPageData.Country == null)
			{
				EnrollPageData.CountryInvalid = true;
				requiredFieldErrors.Add("Country Invalid");
			}

			// Terms and conditions
			if (EnrollPageData.TermsAccepted == false)
			{
				EnrollPageData.TermsInvalid = true;
				requiredFieldErrors.Add("You must accept the terms and conditions");
			}

			// VALIDATE ID DOCUMENT IF REQUIRED ///
			if (EnrollPageData.IDDocumentRequiredOnEnrollment)
			{
				// Check info entered, what validation do we need to perform? National ID or Passport?
				bool natidAvailable = !string.IsNullOrEmpty(EnrollPageData.NationalID.IDNumber) && !string.IsNullOrWhiteSpace(EnrollPageData.NationalID.IDNumber);
				bool passportAvailable = !string.IsNullOrEmpty(EnrollPageData.Passport.IDNumber) && !string.IsNullOrWhiteSpace(EnrollPageData.Passport.IDNumber);

				// nothing has been entered, mark all fields as required
				if (!natidAvailable && !passportAvailable)
				{
					// no info has been entered
					var natIDName = CalmeRia.Utils.Extensions.GetResource(App.Instance, "NationalIDValue", out var val) ? (string)val : "National ID";
					requiredFieldErrors.Add($"Enter {natIDName} or Passport info");
					// need to mark as invalid
					EnrollPageData.NationalID.IDNumberInvalid = true;

					EnrollPageData.Passport.IDNumberInvalid = true;
					EnrollPageData.Passport.CountryInvalid = true;
					EnrollPageData.Passport.PassengerNationalityInvalid = true;
					EnrollPageData.Passport.DateOfExpiryInvalid = true;
				}
				else if (natidAvailable)
				{
					Validation.ValidateIDDocument(EnrollPageData.NationalID, requiredFieldErrors);
				}
				else if (passportAvailable)
				{
					Validation.ValidateIDDocument(EnrollPageData.Passport, requiredFieldErrors);
				}
			}

			// The list is never null here, so this is true exactly when no check added an error.
			validDocumentID = requiredFieldErrors?.Count == 0;
			if (!validDocumentID)
				Shell.Current.DisplayAlert("Error", $"Please fix these fields: \n{string.Join("\n", requiredFieldErrors)}", "Ok");

			return (validDocumentID);
		}

		async Task ContinueEnrollmentAsync()
		{
			// The rewards name comes from app resources when present. Example: with no
			// "RewardsSystemName" entry, the title becomes "Enroll in frequent flyer".
			var rewardsSystemName = "frequent flyer";
			if (App.Instance.Resources.TryGetValue("RewardsSystemName", out var rewardsValue))
				rewardsSystemName = rewardsValue.ToString();

			var promptTitle = "Enroll in " + rewardsSystemName;
			var promptSubitle = "Enroll to start earning " + rewardsSystemName + " rewards.";

			var loginPromptModel = new LoginPromptModel()
			{
				ConfirmationRequired = true,
			};

			// Names are trimmed and upper-cased; all other contact fields are passed as entered.
			loginPromptModel.ContactData = new ContactData
			{
				Title = EnrollPageData.Title,
				FirstName = EnrollPageData.FirstName.Trim()?.ToUpper(),
				LastName = EnrollPageData.LastName.Trim()?.ToUpper(),
				Address1 = EnrollPageData.MailingAddress1,
				Address2 = EnrollPageData.MailingAddress2,
				City = EnrollPageData.City,
				StateProvince = EnrollPageData.StateOrProvince,
				PostalCode = EnrollPageData.PostalCode,
				CountryCode = EnrollPageData.Country?.CountryCode,
				Email = EnrollPageData.Email,
				Phone = EnrollPageData.PhoneNumber,
				PhoneCountryCode = EnrollPageData.PhoneCountryCode?.PhoneCountryCode,
				PhoneTypeCode = EnrollPageData.PhoneType.Equals(PhoneNumberType.Mobile) ? "M" : EnrollPageData.PhoneType.Equals(PhoneNumberType.Business) ? "B" : "H",
			};

			// Both documents are copied whether or not they were filled in, so the receiving view
			// model gets whatever the user entered in each.
			loginPromptModel.DocumentData = new DocumentData
			{
				NatIDNumber = EnrollPageData.NationalID.IDNumber,
				NatIDIssuingCountry = EnrollPageData.NationalID?.Country?.CountryCode,
				PassportNumber = EnrollPageData.Passport.IDNumber,
				PassportIssuingCountry = EnrollPageData.Passport?.Country?.CountryCode,
				PassportExpiration = EnrollPageData.Passport.DateOfExpiry,
				DateOfBirth = EnrollPageData.DateOfBirth,
			};

			// Enrollment continues on the LoginPrompt page. ConfirmationRequired is set on the
			// model passed to it.
			var loginPromptVM = new LoginPromptViewModel(loginPromptModel);
			await Shell.Current.Navigation.PushAsync(new LoginPrompt(promptTitle, promptSubitle, loginPromptVM));
		}

		async Task OpenFilteredSearchControl(bool isPhoneCode = false)
		{
			// The flag chooses both the search item type and the page model property that receives
			// the selection, either PhoneCountryCode or Country.
			var filteredSearchType = isPhoneCode ? FilteredSearchItemType.CountryPhoneCode : FilteredSearchItemType.Country;
			// The search list is a fresh copy of App.Instance.Countries.
			var filteredSearchViewModel = new FilteredSearchViewModel<CountryType>(App.Instance.Countries.ToList(), filteredSearchType);
			await filteredSearchViewModel.OpenSearchAndBindTo(isPhoneCode ? nameof(EnrollPageData.PhoneCountryCode) : nameof(EnrollPageData.Country), EnrollPageData);
		}

		void CheatMode()
		{
			EnrollPageData.Title = "Mr";
			EnrollPageData.FirstName = "Test";
			EnrollPageData.LastName = "Testman";
			EnrollPageData.DateOfBirth = DateTime.Now.AddYears(-30);
			EnrollPageData.PhoneType = PhoneNumberType.Mobile;
			EnrollPageData.PhoneCountryCode = "US".GetCountry();
			EnrollPageData.PhoneNumber = "1112223333";
			EnrollPageData.Email = "Test@Test.com";
			EnrollPageData.NationalID.IDNumber = "123123123";
			EnrollPageData.NationalID.Country = "US".GetCountry();
			EnrollPageData.Passport.IDNumber = "123123123";
			EnrollPageData.Passport.Country = "US".GetCountry();
			EnrollPageData.Passport.PassengerNationality = "US".GetCountry();
			EnrollPageData.Passport.DateOfExpiry = DateTime.Now.AddDays(30);
			EnrollPageData.Passport.PassengerDOB = DateTime.Now.AddYears(-30);
			EnrollPageData.MailingAddress1 = "123 Sycamore St";
			EnrollPageData.MailingAddress2 = "Apt 48";
			EnrollPageData.City = "Irvine";
			EnrollPageData.StateOrProvince = "California";
			EnrollPageData.PostalCode = "92602";
			EnrollPageData.Country = "US".GetCountry();
			EnrollPageData.TermsAccepted = true;
		}
	}
}
