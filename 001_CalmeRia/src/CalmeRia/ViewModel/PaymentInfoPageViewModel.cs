/*
 * Drives a checkout form that collects payment details for a booking and hands them to the next
 * payment page. The constructor reads the gateway type to set up the banner, button and
 * per-gateway flags, and loads saved payment options, then autofills the form from the first
 * passenger on the booking. The purchase command validates the fields allowed for that gateway,
 * shows every error in one alert, and otherwise builds a CCUserData and pushes CCPaymentDataPage
 * with the same booking, gateway and total. Cash-option gateways skip all of this and only
 * navigate back toward the booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeRia.Database;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Views;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API.Client;
using AldaZo;

namespace CalmeRia.ViewModel
{
    public class PaymentInfoPageViewModel : Base.BaseViewModel
    {
        const string MOBILE_BANNER_MESSAGE = "Please Enter Phone Number for Mobile Account";
        const string EMAIL_BANNER_MESSAGE = "Please Enter Email Address";
        const string CC_BANNER_MESSAGE = "Please Enter Your Card and Billing Information";

        const string BRAVEVO_EMAIL = "website@carrier.example";
        /// <summary>
        /// Saved payment options, read once in the constructor; CompletePurchaseAsync compares the
        /// entered card number or phone number against them to decide whether to ask for a new
        /// token.
        /// </summary>
        List<PaymentOptionDBModel> _availablePaymentMethods;

        /// <summary>
        /// Toggled by every FillForm call, so the first call turns autofill on and the next turns
        /// it off.
        /// </summary>
        bool _autoFillForm;
        public bool AutoFillForm
        {
            get => _autoFillForm;
            set => SetProperty(ref _autoFillForm, value);
        }
        /// <summary>
        /// True only for a logged-in user on a non-OTC gateway, and the PayCashOption case forces
        /// it back to false.
        /// </summary>
        public bool SavePaymentMethodIsVisible { get; set; }
        bool _savePaymentMethod;
        public bool SavePaymentMethod
        {
            get => _savePaymentMethod;
            set => SetProperty(ref _savePaymentMethod, value);
        }

        bool _showTotal;
        public bool ShowTotal
        {
            get => _showTotal;
            set => SetProperty(ref _showTotal, value);
        }

        string _bannerMessage;
        public string BannerMessage
        {
            get => _bannerMessage;
            set => SetProperty(ref _bannerMessage, value);
        }

        string _buttonText;
        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        public ICommand BackButtonCommand
        {
            // A new Command is built on each read; it just pops the current page.
            get => new Command(async () => await Shell.Current.Navigation.PopAsync());
        }

        AsyncCommand _openLocationsLink;
        public AsyncCommand OpenLocationsLink
        {
            // Created on first read and reused afterwards.
            get => _openLocationsLink ??= new AsyncCommand(OpenLocations);
        }

        public PNRDisplayData PNRData;

        Gateway _gateway;
        public Gateway Gateway
        {
            get => _gateway;
            set => SetProperty(ref _gateway, value);
        }

        double _total;
        public double Total
        {
            get => _total;
            set => SetProperty(ref _total, value);
        }

        /// <summary>
        /// Set in the constructor for the "MA" gateway; it limits validation to the phone number
        /// and enables the email fallback in FillForm.
        /// </summary>
        bool IsPhoneNumberGateway { get; set; }
        /// <summary>
        /// Set for the "OTC" gateway; with this flag no field is validated, and FillForm still
        /// fills the email.
        /// </summary>
        bool IsOTCGateway { get; set; }

        public PaymentInfoModel PaymentInfo { get; set; } = new PaymentInfoModel();
        public Dictionary<string, Command> Commands { get; set; } = new Dictionary<string, Command>();
        public List<string> Errors { get; set; } = new List<string>();

        public PaymentInfoPageViewModel(PNRDisplayData pnrData = null, Gateway gateway = null, double total = 0)
        {
            // Must run before the switch, because the PayCashOption case replaces the
            // CompletePurchaseCommand entry that this creates.
            SetupCommands();
            SavePaymentMethodIsVisible = App.Instance.UserIsLoggedIn && !gateway.GatewayType.Equals("OTC");
            // Saved payment options are read from the local database here rather than when a
            // purchase is made.
            _availablePaymentMethods = Data.MemberPaymentOptionsDao.GetPaymentOptionsInfo();
            Total = total;
            ShowTotal = true;
            switch (gateway.GatewayType)
            {
                case "PayCashOption":
                    SavePaymentMethodIsVisible = false;

                    // If the expiration text parses, the banner shows day, short month, 12-hour
                    // time and the UTC offset; if it doesn't, the banner is empty.
                    var heldUntil = DateTime.TryParse(pnrData.ExpirationDateTime, out var date)
                        ? $"Your reservation will be held until {date:dd MMM h:mm tt} ({date:zzz} UTC)"
                        : "";
                    BannerMessage = heldUntil;
                    ShowTotal = false;
                    ButtonText = "return to booking";
                    // For cash payment the main button no longer validates or purchases; it only
                    // returns to the booking.
                    Commands["CompletePurchaseCommand"] = new Command(async () =>
                    {
                        await PopToBooking();
                    });
                    break;
                case "MA":
                    IsPhoneNumberGateway = true;
                    BannerMessage = MOBILE_BANNER_MESSAGE;
                    break;
                case "OTC":
                    IsOTCGateway = true;
                    BannerMessage = EMAIL_BANNER_MESSAGE;
                    break;
                default:
                    BannerMessage = CC_BANNER_MESSAGE;
                    break;
            }
            // PNRData starts out unset, so in practice this takes the pnrData argument. It must be
            // assigned before FillForm, which reads the passenger list from it.
            PNRData = pnrData ?? PNRData;
            Gateway = gateway ?? Gateway;

            // The first call flips AutoFillForm from false to true, so the form opens prefilled.
            FillForm();
        }

        async Task PopToBooking()
        {
            // The loop body runs once, taking out the page just below the current one; the
            // PopAsync that follows then removes the current page, so two pages leave the stack.
            for (int i = 1; i < 2; i++)
                Shell.Current.Navigation.RemovePage(Shell.Current.Navigation.NavigationStack[Shell.Current.Navigation.NavigationStack.Count - 2]);

            await Shell.Current.Navigation.PopAsync();
        }

        void SetupCommands()
        {
            // Replaces the whole dictionary, so any entries added before this call would be lost.
            Commands = new Dictionary<string, Command>
            {
                { "FillFormCommand",    new Command(() => { FillForm(); }) },
                { "SavePaymentMethodCommand", new Command(() => { SavePaymentMethod = !SavePaymentMethod; }) },
                { "CompletePurchaseCommand", new Command(async () => { await CompletePurchaseAsync(); }) }
            };
        }

        /// <summary>
        /// Populate Payment Info object details if autofill isn't explicitly turned off
        /// </summary>
        void FillForm()
        {
            // Clearing first means that turning autofill off leaves the name, email and address
            // blank. Phone and card fields are not cleared.
            ClearForm();
            AutoFillForm = !AutoFillForm;
            // Only the first passenger ticket is used; if there is none, every autofilled value
            // below becomes null, and the holder name becomes a single space.
            var mainPassenger = PNRData.PassengerTickets.FirstOrDefault();

            if (AutoFillForm)
            {
                PaymentInfo.CCHolderName = mainPassenger?.FirstName + " " + mainPassenger?.LastName;
                PaymentInfo.FirstName = mainPassenger?.FirstName;
                PaymentInfo.LastName = mainPassenger?.LastName;
                PaymentInfo.Email = mainPassenger?.ContactInfos?.Emails?.FirstOrDefault()?.Email;
                PaymentInfo.PhoneNumber = mainPassenger?.ContactInfos?.PhoneNumbers?.FirstOrDefault()?.PhoneNumber;
                PaymentInfo.BillingAddress.AddressLine1 = mainPassenger?.PresentAddress;
                PaymentInfo.BillingAddress.City = mainPassenger?.PresentCity;
                // The passenger's country code is matched exactly against the app's country list;
                // when nothing matches, the country stays null and validation later reports it
                // missing.
                PaymentInfo.BillingAddress.MailingAddressCountry
                    = App.Instance.Countries.FirstOrDefault(country => country.CountryCode.Equals(mainPassenger?.PresentCountry));

            }

            // Runs whether autofill is on or off, so mobile and OTC gateways always get an email.
            if (IsPhoneNumberGateway || IsOTCGateway)
            {
                // Uses the passenger's first email if there is one, otherwise the member's email
                // if it isn't blank, and otherwise the fixed BRAVEVO_EMAIL constant.
                PaymentInfo.Email = mainPassenger?.ContactInfos?.Emails?.FirstOrDefault()?.Email ?? (!string.IsNullOrWhiteSpace(MemberDataHelper.Email) ? MemberDataHelper.Email : BRAVEVO_EMAIL);
            }
        }

        /// <summary>
        /// Clear form to default values
        /// </summary>
        void ClearForm()
        {
            // PhoneNumber and the card fields are left untouched, so values typed there stay in
            // place when autofill is toggled.
            PaymentInfo.CCHolderName = string.Empty;
            PaymentInfo.FirstName = string.Empty;
            PaymentInfo.LastName = string.Empty;
            PaymentInfo.Email = string.Empty;
            PaymentInfo.BillingAddress.AddressLine1 = string.Empty;
            PaymentInfo.BillingAddress.AddressLine2 = string.Empty;
            PaymentInfo.BillingAddress.City = string.Empty;
            PaymentInfo.BillingAddress.State = string.Empty;
            PaymentInfo.BillingAddress.PostalCode = string.Empty;
            PaymentInfo.BillingAddress.MailingAddressCountry = null;
        }

        async Task CompletePurchaseAsync()
        {
            // On failure the alert has already been shown, and nothing is sent onward.
            if (!await CanCompletePurchaseAsync()) return;
            var ccUserData = new CCUserData
            {
                CardNumber = PaymentInfo.CCNumber,
                ExpMonth = PaymentInfo.CCExpMonth,
                ExpYear = PaymentInfo.CCExpYear,
                CVVNumber = PaymentInfo.CCCVN,
                FirstName = PaymentInfo.FirstName,
                LastName = PaymentInfo.LastName,
                Email = PaymentInfo.Email,
                Street1 = PaymentInfo.BillingAddress.AddressLine1,
                Street2 = PaymentInfo.BillingAddress.AddressLine2,
                City = PaymentInfo.BillingAddress.City,
                StateProvince = PaymentInfo.BillingAddress.State,
                PostalCode = PaymentInfo.BillingAddress.PostalCode,
                CountryCode = PaymentInfo.BillingAddress.MailingAddressCountry?.CountryCode,
                MobileNumber = PaymentInfo.PhoneNumber,
            };

            // When saving is off, SavePaymentToken keeps whatever default CCUserData gives it.
            if (SavePaymentMethod)
            {
                if (!string.IsNullOrEmpty(PaymentInfo.CCNumber))
                    ccUserData.SavePaymentToken = !_availablePaymentMethods.Any(paymentMethod =>
                    {
                        // Substring(0, 4) needs at least four characters in both numbers; for card
                        // gateways, validation has already required exactly 16 entered characters.
                        var accountNumberStart = paymentMethod.CCNumber.Substring(0, 4) == PaymentInfo.CCNumber.Substring(0, 4);
                        var accountNumberEnd = paymentMethod.CCNumber.Substring(paymentMethod.CCNumber.Length - 4) == PaymentInfo.CCNumber.Substring(PaymentInfo.CCNumber.Length - 4);
                        return accountNumberStart && accountNumberEnd;
                    });
                else if (!string.IsNullOrEmpty(PaymentInfo.PhoneNumber) && Gateway.GatewayType.Equals("MA"))
                    ccUserData.SavePaymentToken = !_availablePaymentMethods.Any(paymentMethod => paymentMethod.CCNumber == PaymentInfo.PhoneNumber);
                else ccUserData.SavePaymentToken = SavePaymentMethod;
            }

            var vm = new CCPaymentDataPageViewModel(PNRData, Gateway, Total, ccUserData);
            await Shell.Current.Navigation.PushAsync(new CCPaymentDataPage(vm));
        }

        async Task<bool> CanCompletePurchaseAsync()
        {
            // Only the error list is reset. The *Invalid flags on PaymentInfo are set below but
            // never cleared here, so a flag stays set after the field is fixed.
            Errors.Clear();

            // Mobile gateways check only the phone number, and OTC gateways check nothing, so an
            // OTC purchase always passes.
            if (IsPhoneNumberGateway)
            {
                if (string.IsNullOrEmpty(PaymentInfo.PhoneNumber))
                {
                    PaymentInfo.PhoneNumberInvalid = true;
                    Errors.Add("Missing phone number");
                }
            }
            else if (!IsOTCGateway)
            {
                if (string.IsNullOrEmpty(PaymentInfo.CCHolderName))
                {
                    PaymentInfo.CCHolderNameInvalid = true;
                    Errors.Add("Missing card holder name");
                }
                else if (!PaymentInfo.CCHolderName.IsValidName())
                {
                    PaymentInfo.CCHolderNameInvalid = true;
                    Errors.Add("Invalid card holder name");
                }
                // The missing and length checks are separate ifs. An empty number therefore adds
                // both "Missing card number" and "Invalid card number", because a null or empty
                // length is not 16.
                if (string.IsNullOrEmpty(PaymentInfo.CCNumber))
                {
                    PaymentInfo.CCNumberInvalid = true;
                    Errors.Add("Missing card number");
                }
                if (PaymentInfo.CCNumber?.Length != 16)
                {
                    PaymentInfo.CCNumberInvalid = true;
                    Errors.Add("Invalid card number");
                }
                else if (!PaymentInfo.CCNumber.IsNumeric())
                {
                    PaymentInfo.CCNumberInvalid = true;
                    Errors.Add("Invalid card number");
                }
                // A month or year of 0 is treated as not chosen.
                if (PaymentInfo.CCExpMonth.Equals(0))
                {
                    PaymentInfo.CCExpMonthInvalid = true;
                    Errors.Add("Missing card expiration month");
                }
                if (PaymentInfo.CCExpYear.Equals(0))
                {
                    PaymentInfo.CCExpYearInvalid = true;
                    Errors.Add("Missing card expiration year");
                }
                if (string.IsNullOrEmpty(PaymentInfo.CCCVN))
                {
                    PaymentInfo.CCCVNInvalid = true;
                    Errors.Add("Missing CVN number");
                }
                // As with the card number, an empty CVN produces both the missing and the invalid
                // message.
                if (PaymentInfo.CCCVN?.Length != 3)
                {
                    PaymentInfo.CCCVNInvalid = true;
                    Errors.Add("Invalid CVN number");
                }
                else if (!PaymentInfo.CCCVN.IsNumeric())
                {
                    PaymentInfo.CCCVNInvalid = true;
                    Errors.Add("Invalid CVN number");
                }
            }
            // Billing details are required only for card gateways, which are the same cases as the
            // card checks above.
            if (!IsPhoneNumberGateway && !IsOTCGateway)
            {
                if (string.IsNullOrEmpty(PaymentInfo.FirstName))
                {
                    PaymentInfo.FirstNameInvalid = true;
                    Errors.Add("Missing first name");
                }
                else if (!PaymentInfo.FirstName.IsValidName())
                {
                    PaymentInfo.FirstNameInvalid = true;
                    Errors.Add("Invalid first name");
                }
                if (string.IsNullOrEmpty(PaymentInfo.LastName))
                {
                    PaymentInfo.LastNameInvalid = true;
                    // The "LastName" app resource supplies the localized term, lowercased in the
                    // message; if it is absent or not a string, the English wording is used.
                    if (App.Instance.Resources.TryGetValue("LastName", out var culturalName)
                        && culturalName is string)
                        Errors.Add($"Missing billing {((string)culturalName).ToLower()}");
                    else
                        Errors.Add("Missing billing last name");
                }
                else if (!PaymentInfo.LastName.IsValidName())
                {
                    PaymentInfo.LastNameInvalid = true;
                    if (App.Instance.Resources.TryGetValue("LastName", out var culturalName)
                        && culturalName is string)
                        Errors.Add($"Invalid billing {((string)culturalName).ToLower()}");
                    else
                        Errors.Add("Invalid billing last name");
                }
                if (string.IsNullOrEmpty(PaymentInfo.Email))
                {
                    PaymentInfo.EmailInvalid = true;
                    Errors.Add("Missing email address");
                }
                else if (!PaymentInfo.Email.IsValidEmail())
                {
                    PaymentInfo.EmailInvalid = true;
                    Errors.Add("Invalid email address");
                }
                if (string.IsNullOrEmpty(PaymentInfo.BillingAddress.AddressLine1))
                {
                    PaymentInfo.BillingAddress.AddressLine1Invalid = true;
                    Errors.Add("Missing billing address");
                }
                if (string.IsNullOrEmpty(PaymentInfo.BillingAddress.City))
                {
                    PaymentInfo.BillingAddress.CityInvalid = true;
                    Errors.Add("Missing billing city");
                }
                // State is required only when the chosen country code is exactly "US".
                if (string.IsNullOrEmpty(PaymentInfo.BillingAddress.State) && PaymentInfo.BillingAddress.MailingAddressCountry?.CountryCode?.Equals("US") == true)
                {
                    PaymentInfo.BillingAddress.StateInvalid = true;
                    Errors.Add("Missing billing state");
                }
                if (string.IsNullOrEmpty(PaymentInfo.BillingAddress.PostalCode))
                {
                    PaymentInfo.BillingAddress.PostalCodeInvalid = true;
                    Errors.Add("Missing billing postal code");
                }
                if (PaymentInfo.BillingAddress.MailingAddressCountry == null)
                {
                    PaymentInfo.BillingAddress.MailingAddressCountryInvalid = true;
                    Errors.Add("Missing billing country");
                }
            }

            // Every collected message is shown in a single alert, one per line.
            if (Errors.Count is var errorcount && errorcount > 0)
            {
                await Shell.Current.DisplayAlert("Error", $"Please fix these fields: \n{string.Join("\n", Errors)}", "Ok");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flags an empty email and appends an error, but neither clears Errors nor shows an alert.
        /// </summary>
        void ValidateEmail()
        {
            if (string.IsNullOrEmpty(PaymentInfo.Email))
            {
                PaymentInfo.EmailInvalid = true;
                Errors.Add("Missing email");
            }
        }

        async Task OpenLocations()
        {
            // Only the scheme prefix decides the action. "http" also matches https links, which
            // open in an external browser; "mailto" goes to the system launcher; any other scheme
            // does nothing.
            var url = ConfigHelper.GetLocationsURI().ToString();
            if (url.StartsWith("http", StringComparison.InvariantCultureIgnoreCase))
                await Browser.OpenAsync(url, BrowserLaunchMode.External);
            if (url.StartsWith("mailto", StringComparison.InvariantCultureIgnoreCase))
                await Launcher.OpenAsync(url);
        }
    }
}
