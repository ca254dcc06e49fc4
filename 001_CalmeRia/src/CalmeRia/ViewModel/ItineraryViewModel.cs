/*
 * Runs the passenger-details and booking step of a flight reservation. It builds one details model
 * per traveller, validates and saves them, and then reserves the held seats through the air API
 * before opening the resulting booking. In new-booking mode the constructor builds the passenger
 * list from the itinerary's adult, child and infant counts. In update mode it takes existing
 * passengers and a PNR and sends edits back instead. Setting HoldSeatsResponse triggers a one-time
 * setup of each passenger's ID document choices, because those depend on whether the itinerary is
 * international. Continuing runs validation, then optional prompts to update a logged-in member's
 * profile or enrol a guest, then ReserveSeats, with the Reserving flag covering the whole
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Net;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AirClient.Utilities;
using Xamarin.Forms;
using Xamarin.Essentials;

using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Database;
using CalmeRia.Utils;
using CalmeRia.Validation;
using CalmeRia.Views;

using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Microsoft.AppCenter.Crashes;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// Document setup, address copying and save commands mutate the passenger models in
    /// PassengerInfoList in place. Those same instances are read back when the reserve or update
    /// request is built.
    /// </summary>
    public class ItineraryViewModel : BaseViewModel, INotifyPropertyChanged
    {
        /* - This file holds the logic for the passenger info + payment page
         */
        public ValidationService ValidationService { get; private set; }
        /// <summary>
        /// Commands are looked up by string key. SetupCommands creates the common set, and the
        /// constructor adds "ReturnToBooking" only in update mode, so that key is absent for new
        /// bookings.
        /// </summary>
        public Dictionary<string, ICommand> Commands { get; private set; }
        /// <summary>
        /// Order matters here. The first entry is treated as the primary passenger for contact
        /// data, member prefill, the address copy source and the PNR authorization last name. In
        /// update mode, position i must also match PNRData.PassengerTickets[i].
        /// </summary>
        public List<PassengerDetailsModel> PassengerInfoList { get; set; }
        private bool _allPassengersSaved;
        /// <summary>
        /// This is recomputed from every passenger's IsSaved when a "PassengerSaved" message
        /// arrives. EditPassenger drops it to false for multi-passenger bookings, and a
        /// single-passenger booking starts out true.
        /// </summary>
        public bool AllPassengersSaved { get => _allPassengersSaved; set => SetProperty(ref _allPassengersSaved, value); }
        private bool _isUpdate;
        public bool IsUpdate { get => _isUpdate; set => SetProperty(ref _isUpdate, value); }
        /// <summary>
        /// Sums the selected fare of each chosen segment and casts the total to double. For
        /// example, fares of 120.50 and 80.00 give 200.5. A null itinerary or segment list yields 0
        /// instead of throwing, which matters in update mode where no itinerary may be passed.
        /// </summary>
        public double TotalFare => (double)(Itinerary?.SelectedSegments?.Select(seg => seg.SelectedFare).Sum(fare => fare.TotalFare) ?? 0);
        public EventHandler MenuHandler { get; set; }
        public EventHandler CloseMenuHandler { get; set; }
        private LoginPromptModel _loginPromptData;
        public LoginPromptModel LoginPromptData { get => _loginPromptData; set => SetProperty(ref _loginPromptData, value); }

        /// <summary>
        /// The initializer runs once during construction, so this keeps the array
        /// App.Instance.Countries referred to at that moment.
        /// </summary>
        public CountryType[] Countries { get; } = App.Instance.Countries;

        /// <summary>
        /// Holds the held-seat result from the previous step. Its HeldSeatsReference is what both
        /// ReserveSeats and UnholdSeats send.
        /// </summary>
        private HoldSeatsRS _holdSeatsResponse;
        /// <summary>
        /// Becomes true only after a successful member profile update. Later taps on continue then
        /// skip the update prompt for as long as this view model lives.
        /// </summary>
        private bool _ffInfoChangesMade;
        /// <summary>
        /// Assigned only in update mode. SendUpdatePassnegerInfoToAPIAsync reads its PNR number and
        /// passenger ticket list, so new-booking paths cannot rely on it.
        /// </summary>
        private readonly PNRDisplayData PNRData;

        /// <summary>
        /// The optional parameters matter only for update mode: passengers and pnr are used when
        /// isUpdate is true, and nationalCitizensOnly applies only when itinerary is null.
        /// </summary>
        public ItineraryViewModel(ItineraryModel itinerary, List<FlightSegmentGroup> segmentsSelection, List<PassengerDetailsModel> passengers = null, PNRDisplayData pnr = null, bool nationalCitizensOnly = false, bool isUpdate = false)
        {
            ValidationService = DependencyService
                .Get<ValidationService>()
                .SetViewModel(this);

            // When an itinerary is given, its own flag wins. The null-conditional yields null only
            // without an itinerary, and only then does the parameter apply.
            OnlyNationalCitizens = itinerary?.OnlyNationalCitizens ?? nationalCitizensOnly;
            Itinerary = itinerary;
            SegmentsSelection = segmentsSelection;

            // The handler reads PassengerInfoList when a message arrives, not now, so it can be
            // registered before the list is assigned further down.
            MessagingCenter.Instance.Subscribe<PassengerDetailsModel>(this, "PassengerSaved", (sender) =>
            {
                AllPassengersSaved = PassengerInfoList.All(pax => pax.IsSaved);
            });

            // This must run before the update branch, which adds to the Commands dictionary
            // created here.
            SetupCommands();

            // Passenger or payment screens
            if (isUpdate)
            {
                // Update mode reuses the caller's passenger list as it is, without running
                // PreparePassengerArrays or prefilling member data.
                PassengerInfoList = passengers;
                PNRData = pnr;
                Commands.Add("ReturnToBooking", new Command(async () => await SendUpdatePassnegerInfoToAPIAsync()));
                IsUpdate = true;
            }
            else
            {
                // New bookings build fresh passenger models from the itinerary counts and prefill
                // the primary passenger.
                PreparePassengerArrays();
            }

        }

        /// <summary>
        /// Releases the current seat hold and is awaited before navigating away by PromptNewSearch
        /// and NavigateToPreviousPage. Failures are logged and tracked but never rethrown, so the
        /// caller's navigation always continues.
        /// </summary>
        public async Task CancelHoldSeats()
        {
            ConsoleEx.Info("Cancel hold seats");

            // The release runs only when a hold with a non-empty reference exists. After a
            // successful reservation, GetPNR sets HoldSeatsResponse to null, so this check then
            // skips the call.
            if (HoldSeatsResponse?.HeldSeatsReference.Any() == true)
            {
                try
                {
                    var request = Extensions.LoadBase(new UnholdSeatsRQ());
                    request.HeldSeatsReference = HoldSeatsResponse?.HeldSeatsReference ?? "";

                    // Not sure if we even *need* to cancel the seats, but if
                    // we do this will give it a shot.
                    var response = await Task.Run(() => App.Instance.AirAPIClient.UnholdSeats(request));
                    // API-reported errors are only logged; the first error's short text is written
                    // out and nothing is returned to the caller.
                    if (response.Errors?.Errors?.Length > 0)
                    {
                        ConsoleEx.Error($"Request came back with errors: {response.Errors.Errors.First().ShortText}");
                    }
                    else
                    {
                        ConsoleEx.Info("UnholdSeats success");
                    }
                }
                catch (TimeoutException e)
                {
                    // Timeouts and all other exceptions are recorded with Crashes and then
                    // swallowed.
                    Crashes.TrackError(e);
                    ConsoleEx.Error("Request timed out");
                }
                catch (Exception e)
                {
                    Crashes.TrackError(e);
                    ConsoleEx.Error($"Error: {e.Message}");
                }
            }
        }
        public ItineraryModel Itinerary { get; set; }
        public List<FlightSegmentGroup> SegmentsSelection { get; }
        /// <summary>
        /// The first selected segment's fare currency stands for the whole itinerary. The result is
        /// null when there is no itinerary or no selected segment.
        /// </summary>
        public String Currency
        {
            get
            {
                return Itinerary?.SelectedSegments?.FirstOrDefault()?.SelectedFare.Currency;
            }
        }
        public HoldSeatsRS HoldSeatsResponse
        {
            get => _holdSeatsResponse;
            // The flag check makes document setup happen only on the first assignment. Later
            // assignments, including the null set after reserving, just replace the stored value.
            set
            {
                _holdSeatsResponse = value;
                // We can't call SetupPassengersDocumentOptions until we know
                // if it's an international flight, so wait until it's set
                if (!PassengerDocumentOptionsSet) SetupPassengersDocumentOptions();
            }
        }
        
        bool _reserving = false;
        /// <summary>
        /// Raises a change notification only on a real change. GetPNR and the update path set it
        /// true while API work runs and false again on their exit paths.
        /// </summary>
        public bool Reserving { get => _reserving; set { if (_reserving != value) { _reserving = value; OnPropertyChanged("Reserving"); } } }
        public bool OnlyNationalCitizens { get; set; }

        /// <summary>
        /// Stays false until SetupPassengersDocumentOptions completes. It prevents document options
        /// from being appended again and PropertyChanged handlers from being attached twice.
        /// </summary>
        bool PassengerDocumentOptionsSet = false;

        /// <summary>
        /// Builds each passenger's selectable ID documents, preselects one, and decides whether the
        /// ID fields are shown. Both HoldSeatsResponse and PassengerInfoList must already be set
        /// when this runs.
        /// </summary>
        void SetupPassengersDocumentOptions()
        {
            // This one flag drives three things for every passenger below: passport-only options,
            // the preselected type, and field visibility.
            var isInter = HoldSeatsResponse.IsInternationalItinerary;

            // Set default doc types and countries
            var defaultDocs = new IDDocumentType[] { IDDocumentType.Passport, IDDocumentType.NationalID };

            string countryCode = string.Empty;

            // Use the configured doc types and country, if any
            if (App.Instance.Resources.TryGetValue("DocumentTypeNamesArray", out object typeNamesArray))
                if (typeNamesArray is IDDocumentType[] types)
                    defaultDocs = types;
            // Each resource override applies only when the key exists and the value has the
            // expected type. A resource of the wrong type is ignored and the default stays in
            // place.
            if (App.Instance.Resources.TryGetValue("CountryCode", out object countryCode2))
                if (countryCode2 is string code)
                countryCode = code;

            // For international trips, Passport is appended to whatever IDDocumentOptions already
            // holds. Domestic trips replace the list with the defaults, so with defaults
            // {Passport, NationalID} a domestic passenger gets both entries.
            foreach (var pax in PassengerInfoList)
            {
                // We don't allow for national IDs when checking in
                // international segments
                if (isInter)
                    pax.IDDocumentOptions.Add(IDDocumentType.Passport);
                else
                    pax.IDDocumentOptions = defaultDocs.ToList();

                // Member profile values prefill only passenger 1, and only while a user is logged
                // in. Every other passenger gets an empty number, the configured country, and the
                // current time as placeholder dates.
                var applyMemberInfo = (pax.PassengerIndex == 1) && App.Instance.UserIsLoggedIn;
                // This is fetched for every passenger, but its DocumentData is read only when
                // applyMemberInfo is true.
                var memInfo = MemberDataHelper.GetMemberDataPreferences();

                // Set the individual ID options
                pax.AvailableDocuments = new Dictionary<IDDocumentType, IDDocumentInfoModel>();
                // One record is created per offered type. The switch below gives NationalID,
                // Passport and all other types their own field sets.
                foreach (var idType in pax.IDDocumentOptions)
                {
                    switch (idType)
                    {
                        case IDDocumentType.NationalID:
                            var nationality1 = countryCode;
                            pax.AvailableDocuments[IDDocumentType.NationalID] = new IDDocumentInfoModel
                            {
                                DocumentType = IDDocumentType.NationalID,
                                IDNumber = applyMemberInfo ? memInfo.DocumentData.NatIDNumber : string.Empty,
                                Country = applyMemberInfo ? nationality1.GetCountry() : countryCode.GetCountry()
                            };
                            break;
                        case IDDocumentType.Passport:
                            // For the logged-in member, a blank issuing country or nationality in
                            // the profile falls back to the configured country code. Without
                            // member data, both stay empty and the initializer uses countryCode
                            // directly.
                            string passportCountry = string.Empty;
                            string passportNationality = string.Empty;
                            if (applyMemberInfo)
                            {
                                passportCountry = memInfo.DocumentData.PassportIssuingCountry;
                                passportCountry = !string.IsNullOrEmpty(passportCountry)
                                    ? passportCountry
                                    : countryCode;

                                passportNationality = memInfo.DocumentData.Nationality;
                                passportNationality = !string.IsNullOrEmpty(passportNationality)
                                    ? passportNationality
                                    : countryCode;
                            }

                            // Expiry and birth dates come from the profile when available.
                            // Otherwise they fall back to DateTime.Now as a placeholder.
                            pax.AvailableDocuments[IDDocumentType.Passport] = new IDDocumentInfoModel
                            {
                                DocumentType = IDDocumentType.Passport,
                                IDNumber = applyMemberInfo ? memInfo.DocumentData.PassportNumber : string.Empty,
                                Country = applyMemberInfo ? passportCountry.GetCountry() : countryCode.GetCountry(),
                                PassengerNationality = applyMemberInfo ? passportNationality.GetCountry() : countryCode.GetCountry(),
                                DateOfExpiry = applyMemberInfo
                                    ? memInfo.DocumentData?.PassportExpiration ?? DateTime.Now
                                    : DateTime.Now,
                                PassengerDOB = applyMemberInfo
                                    ? memInfo.DocumentData?.DateOfBirth ?? DateTime.Now
                                    : DateTime.Now
                            };
                            break;
                        // Any other type is stored under its own key but with DocumentType set to
                        // Other and blank placeholder values.
                        default:
                            pax.AvailableDocuments[idType] = new IDDocumentInfoModel
                            {
                                DocumentType = IDDocumentType.Other,
                                IDNumber = string.Empty,
                                Country = countryCode.GetCountry(),
                                PassengerNationality = countryCode.GetCountry(),
                                DateOfExpiry = DateTime.Now,
                                PassengerDOB = DateTime.Now
                            };
                            break;
                    }

                    // Any time the ID info is modified, make sure the passenger's "save" command
                    // gets updated, too.
                    pax.AvailableDocuments[idType].PropertyChanged += pax.IDInfo_PropertyChanged;
                }

                // A domestic trip whose defaults include NationalID preselects NationalID. An
                // international trip, or defaults lacking NationalID, preselects Passport.
                pax.SelectedIDDcoumentType = defaultDocs.Contains(IDDocumentType.NationalID) && !isInter
                    ? IDDocumentType.NationalID
                    : IDDocumentType.Passport;
                // Picks the record for the preselected type. If no entry has that key,
                // FirstOrDefault returns a default pair and IDInfo becomes null.
                pax.IDInfo = pax.AvailableDocuments.FirstOrDefault(id => id.Key == pax.SelectedIDDcoumentType).Value;
                pax.IDDocumentSectionVisible = true;
                // Example: with RequireIDDocsAtReservation set to Domestic, a domestic trip shows
                // the fields. With International set, a domestic trip shows them only if the
                // passenger's TravelDocsAreRequired is true.
                pax.IDDocumentFieldsAreVisible = (ValidationService.RequireIDDocsAtReservation == DestinationType.Both)
                    || (ValidationService.RequireIDDocsAtReservation == DestinationType.Domestic && !isInter)
                    || (ValidationService.RequireIDDocsAtReservation == DestinationType.International && isInter)
                    || pax.TravelDocsAreRequired;
            }

            // Set only after every passenger is processed.
            PassengerDocumentOptionsSet = true;
        }
        /// <summary>
        /// Creates the command dictionary shared by both modes. The constructor must call this
        /// before adding mode-specific entries.
        /// </summary>
        private void SetupCommands()
        {
            Commands = new Dictionary<string, ICommand>
            {
                { "ActionBarRightButtonCommand", new Command(ToggleMenu()) },
                { "EditPassengerCommand", new Command<PassengerDetailsModel>(EditPassenger()) },
                { "ContinueFromPassengerPage", new Command(async () => await GetPNR(), () => GetPNRCanExecute()) },
                { "NewSearch", new Command(async () => await PromptNewSearch()) }
            };

            // Toggles whether a non-primary passenger reuses the primary passenger's address.
            Commands.Add("RepeatAddressCommand", new Command<PassengerDetailsModel>((pax) =>
            {
                // The first passenger is the address source, so the toggle does nothing for it.
                if (!PassengerInfoList.FirstOrDefault().Equals(pax))
                {
                    pax.RepeatFirstAddress = !pax.RepeatFirstAddress;
                    var mainAddress = PassengerInfoList.FirstOrDefault().PassengerAddress;
                    var otherAddress = pax.PassengerAddress;

                    if (pax.RepeatFirstAddress)
                    {
                        // Field values are copied into the passenger's own address object rather
                        // than sharing the primary's object. Later edits to the primary are picked
                        // up only when GetPNR resyncs passengers that have the flag set.
                        otherAddress.AddressLine1 = mainAddress.AddressLine1;
                        otherAddress.City = mainAddress.City;
                        otherAddress.MailingAddressCountry = mainAddress.MailingAddressCountry;
                    }
                    else
                    {
                        // Unticking discards the copied address in favour of a fresh one that
                        // holds only the configured country. Without a CountryCode resource, the
                        // copied values remain.
                        var countryAssigned = App.Instance.Resources.TryGetValue("CountryCode", out var countryCode);
                        if (countryAssigned)
                        {
                            // We don't just assign the same object because we need that
                            // not to change if the primary passenger does
                            pax.PassengerAddress = new PassengerMailingAddress
                            {
                                MailingAddressCountry = App.Instance.Countries.Where(co => co.CountryCode == (string)countryCode).FirstOrDefault()
                            };
                        }
                    }
                }
            }));
        }
        /// <summary>
        /// Asks for confirmation and, only on "Yes", releases the held seats before popping one
        /// page.
        /// </summary>
        private async Task NavigateToPreviousPage()
        {
            bool confirm = await Shell.Current.DisplayAlert("Warning", "Do you want to navigate away from this page?", "Yes", "No");

            if (confirm)
            {
                await CancelHoldSeats();
                await Shell.Current.Navigation.PopAsync();
            }
        }
        /// <summary>
        /// Asks for confirmation and, only on "Yes", releases the held seats and returns to the
        /// root page for a fresh search.
        /// </summary>
        private async Task PromptNewSearch()
        {
            bool confirm = await Shell.Current.DisplayAlert(string.Empty, "Return to flight search?", "Yes", "No");

            if (confirm)
            {
                await CancelHoldSeats();
                await Shell.Current.Navigation.PopToRootAsync();
            }
        }

        bool _isSinglePassenger;
        /// <summary>
        /// Set true by PreparePassengerArrays when exactly one passenger exists. EditPassenger uses
        /// it to keep AllPassengersSaved true in that case.
        /// </summary>
        public bool IsSinglePassenger { get => _isSinglePassenger; set { SetProperty(ref _isSinglePassenger, value); } }

        /// <summary>
        /// Validates every passenger through its own SaveChangesCommand. Valid passengers are saved
        /// on the spot, and invalid ones contribute their errors to a single alert. Returns true
        /// only when all passengers pass.
        /// </summary>
        private bool GetPNRCanExecute()
        {
            var workingProperly = true;
            var errors = string.Empty;
            foreach (var p in PassengerInfoList)
            {
                var paxReady = p.SaveChangesCommand.CanExecute(null);
                if (!paxReady)
                {
                    // Turns the heading into sentence case, so "ADULT 2" becomes "Adult 2". Each
                    // passenger's block is followed by a blank line.
                    var heading = $"{char.ToUpper(p.HeadingLabel.First())}{p.HeadingLabel.Substring(1).ToLower()}";
                    errors += $"{heading}\n{string.Join("\n", p.Errors)}\n\n";
                    workingProperly = false;
                }
                else
                {
                    p.SaveChangesCommand.Execute(null);
                }
            }

            if (!workingProperly)
            {
                // The alert is not awaited, so the method returns its result before the user
                // dismisses it.
                Shell.Current.DisplayAlert("Missing or incorrect information", errors, "Ok");
            }

            return workingProperly;
        }
        /// <summary>
        /// Lists which parts of the primary passenger's entries differ from the stored member
        /// profile. It returns string keys that UpdateFFContactInfo switches on, so the key names
        /// in both methods must match. Both the profile and the passenger's phone and email are
        /// expected to be non-null here.
        /// </summary>
        private List<string> ComparePaxInfoAndFFInfo()
        {
            var paxInfo = PassengerInfoList.FirstOrDefault();
            var memberData = MemberDataHelper.GetMemberDataPreferences();

            var updateList = new List<string>();

            // Reduces the phone type to the first letter of its enum name, for example Mobile
            // becomes "M". That letter is compared case-insensitively with the stored code.
            var phoneType = paxInfo.PrimaryPhone.PhoneType.ToString().First().ToString();

            if (!memberData.ContactData.PhoneTypeCode.ToUpper().Equals(phoneType.ToUpper()))
                updateList.Add("PHONE_TYPE");

            if (!memberData.ContactData.PhoneCountryCode.Equals(paxInfo.PrimaryPhone.CountryCode.PhoneCountryCode))
                updateList.Add("PHONE_CODE");

            if (!memberData.ContactData.Phone.Equals(paxInfo.PrimaryPhone.PhoneNumber))
                updateList.Add("PHONE_NUMBER");

            if (!memberData.ContactData.Email.ToUpper().Equals(paxInfo.EmailAddress.ToUpper()))
                updateList.Add("EMAIL");

            // Address fields are compared only when the address is required, so otherwise address
            // differences never trigger an update.
            if (ValidationService.AddressRequired)
            {
                if (!memberData.ContactData.Address1.ToUpper().Equals(paxInfo.PassengerAddress?.AddressLine1?.ToUpper()))
                    updateList.Add("ADDRESS_1");

                if (!memberData.ContactData.City.ToUpper().Equals(paxInfo.PassengerAddress?.City?.ToUpper()))
                    updateList.Add("ADDRESS_CITY");

                var countryCode = paxInfo.PassengerAddress?.MailingAddressCountry?.CountryCode ?? string.Empty;
                if (!memberData.ContactData.CountryCode.Equals(countryCode))
                    updateList.Add("ADDRESS_COUNTRY");
            }

            // Document data is compared only when an ID number was entered. For a passport, any
            // mismatch among number, issuing country, expiry date or birth date produces a single
            // PASSPORT key.
            if (!string.IsNullOrEmpty(paxInfo.IDInfo.IDNumber))
            {
                switch (paxInfo.IDInfo.DocumentType)
                {
                    case IDDocumentType.NationalID:
                        var natID = !memberData.DocumentData.NatIDNumber.Equals(paxInfo.IDInfo.IDNumber);
                        if (natID) updateList.Add("NATIONAL_ID");
                        break;
                    case IDDocumentType.Passport:
                        var passport = !(memberData.DocumentData.PassportNumber.Equals(paxInfo.IDInfo.IDNumber)
                            && memberData.DocumentData.PassportIssuingCountry.Equals(paxInfo.IDInfo.Country.CountryCode)
                            && memberData.DocumentData.PassportExpiration.Value.Date.Equals(paxInfo.IDInfo.DateOfExpiry.Date)
                            && memberData.DocumentData.DateOfBirth.Value.Date.Equals(paxInfo.BirthDate?.Date));
                        if (passport) updateList.Add("PASSPORT");
                        break;
                }
            }

            return updateList;
        }
        /// <summary>
        /// Writes the selected differences into the member profile and sends it to the API. Returns
        /// true only when the call succeeds without errors, in which case the new token and member
        /// data are saved locally.
        /// </summary>
        private async Task<bool> UpdateFFContactInfo(List<string> dataUpdates, string hashedUserPassword)
        {
            var paxInfo = PassengerInfoList.FirstOrDefault();
            var memberData = MemberDataHelper.GetMemberDataPreferences();

            var request = Extensions.LoadBase(new ClubMemberUpdateRQ());

            // Authenticates with a hashed password when one was collected (the email-change path)
            // and otherwise with the stored token.
            if (string.IsNullOrWhiteSpace(hashedUserPassword))
            {
                request.Token = await SecureStorage.GetAsync("Token");
            }
            else
            {
                request.HashedPassword = hashedUserPassword;
            }

            // Each key overwrites its matching profile fields with the primary passenger's values.
            // Keys not listed in the switch are ignored.
            foreach (var data in dataUpdates)
            {
                switch (data)
                {
                    case "PHONE_TYPE":
                        memberData.ContactData.PhoneTypeCode = paxInfo.PrimaryPhone.PhoneType.ToString().Substring(0, 1).ToUpper();
                        break;
                    case "PHONE_CODE":
                        memberData.ContactData.PhoneCountryCode = paxInfo.PrimaryPhone.CountryCode.PhoneCountryCode;
                        break;
                    case "PHONE_NUMBER":
                        memberData.ContactData.Phone = paxInfo.PrimaryPhone.PhoneNumber;
                        break;
                    case "EMAIL":
                        memberData.ContactData.Email = paxInfo.EmailAddress;
                        break;
                    case "ADDRESS_1":
                        memberData.ContactData.Address1 = paxInfo.PassengerAddress?.AddressLine1;
                        break;
                    case "ADDRESS_CITY":
                        memberData.ContactData.City = paxInfo.PassengerAddress?.City;
                        break;
                    case "ADDRESS_COUNTRY":
                        memberData.ContactData.CountryCode = paxInfo.PassengerAddress?.MailingAddressCountry?.CountryCode;
                        break;
                    case "NATIONAL_ID":
                        memberData.DocumentData.NatIDNumber = paxInfo.IDInfo.IDNumber;
                        memberData.DocumentData.NatIDIssuingCountry = paxInfo.IDInfo.Country.CountryCode;
                        break;
                    case "PASSPORT":
                        memberData.DocumentData.PassportNumber = paxInfo.IDInfo.IDNumber;
                        memberData.DocumentData.PassportIssuingCountry = paxInfo.IDInfo.Country.CountryCode;
                        memberData.DocumentData.Nationality = paxInfo.IDInfo.PassengerNationality.CountryCode;
                        memberData.DocumentData.PassportExpiration = paxInfo.IDInfo.DateOfExpiry;
                        memberData.DocumentData.DateOfBirth = paxInfo.BirthDate;
                        break;
                }
            }

            // Sends the whole contact and document blocks, with changed and unchanged fields
            // alike.
            request.MemberID = memberData.MemberID;
            request.ContactData = memberData.ContactData;
            request.DocumentData = memberData.DocumentData;

            ClubMemberUpdateRS response = null;

            // Collect the data from the API response and save it locally
            try { response = App.Instance.AirAPIClient.ClubMemberUpdate(request); }
            catch (TimeoutException t) { Crashes.TrackError(t); Console.WriteLine(t.Message); }
            catch (WebException w) { Crashes.TrackError(w); Console.WriteLine(w.Message); }
            catch (EndpointNotFoundException e) { Crashes.TrackError(e); Console.WriteLine(e.Message); }
            catch (Exception e) { Crashes.TrackError(e); Console.WriteLine(e.Message); }
            

            // Any caught exception leaves response null. That counts as failure, just like a
            // response carrying errors, and the caller then offers a retry.
            var eCount = response?.Errors?.Errors?.Count() ?? 0;
            if (response != null && eCount.Equals(0))
            {
                // Saving the server's returned token and member data means later comparisons run
                // against the updated profile.
                await MemberDataHelper.SaveUserSavedTokenAsync(response.Token);
                MemberDataHelper.SaveMemberDataPreferences(response.MemberData);
                return true;
            }
            return false;
        }
        public bool MenuOpen { get; set; }

        /// <summary>
        /// Builds a new command on every read. It pops the page without confirmation and without
        /// releasing held seats.
        /// </summary>
        public ICommand BackButtonCommand
        {
            get
            {
                return new Command(async () => await Shell.Current.Navigation.PopAsync());
            }
        }

        /// <summary>
        /// Returns the delegate behind the action-bar button. Each call flips MenuOpen and raises
        /// the open or close handler to match, when one is attached.
        /// </summary>
        private Action ToggleMenu()
        {
            return new Action(() =>
            {
                // toggling open and shut MenuOpen property
                if (!MenuOpen)
                {
                    MenuOpen = true;
                    MenuHandler?.Invoke(this, new EventArgs());
                }
                else
                {
                    MenuOpen = false;
                    CloseMenuHandler?.Invoke(this, new EventArgs());
                }
            });
        }
        /// <summary>
        /// Builds a terms-and-conditions request from the selected segments. One segment gives
        /// Oneway, two give Roundtrip, and any other count gives MultiCity. At least one segment is
        /// needed because First() throws on an empty sequence.
        /// </summary>
        private PNRTermsAndConditionsRQ PreparePNRTermsAndConditionsRQ()
        {
            return Extensions.LoadBase(new PNRTermsAndConditionsRQ()
            {
                PNRStage = TermsAndConditionsPNRStages.PreReservation,
                TripType = Itinerary.SelectedSegments.Count() == 1 ? TermsAndConditionsTripTypes.Oneway
                         : Itinerary.SelectedSegments.Count() == 2 ? TermsAndConditionsTripTypes.Roundtrip
                         : TermsAndConditionsTripTypes.MultiCity,
                IsInternational = false,
                MethodOfPayment = TermsAndConditionsMethodsOfPayment.Any,
                DepartureDateTime = Itinerary.SelectedSegments.First().DepartureDate
            });
        }
        /// <summary>
        /// Creates passenger models in the order adults, children, infants, then prefills the
        /// primary passenger from configuration and, when logged in, from member data. The
        /// itinerary must have at least one passenger, since First() is called unguarded.
        /// </summary>
        private void PreparePassengerArrays()
        {
            // The capacity equals the total of the three counts, so the list never needs to grow
            // while filling.
            PassengerInfoList = new List<PassengerDetailsModel>(Itinerary.NumberOfAdults + Itinerary.NumberOfChildren + Itinerary.NumberOfInfants);

            // Indexes run continuously across all types. With 2 adults, 1 child and 1 infant, the
            // indexes are 1 to 4 and the headings are ADULT 1, ADULT 2, CHILD 1 and INFANT 1.
            for (var a = 0; a < Itinerary.NumberOfAdults; a++)
            {
                PassengerInfoList.Add(new PassengerDetailsModel
                {
                    PassengerIndex = a + 1,
                    PaxType = "ADT",
                    PaxCode = "ADT",
                    HeadingLabel = $"ADULT {a + 1}",
                    IsSaved = false,
                    IsUpdateMode = false,
                    IsNationalCitizen = OnlyNationalCitizens,
                    ShowFlightReminders = true,
                });
            }
            for (var c = 0; c < Itinerary.NumberOfChildren; c++)
            {
                PassengerInfoList.Add(new PassengerDetailsModel
                {
                    PassengerIndex = PassengerInfoList.Count + 1,
                    PaxType = "CHD",
                    PaxCode = "CHD",
                    HeadingLabel = $"CHILD {c + 1}",
                    IsSaved = false,
                    IsUpdateMode = false,
                    IsNationalCitizen = OnlyNationalCitizens
                });
            }
            for (var i = 0; i < Itinerary.NumberOfInfants; i++)
            {
                PassengerInfoList.Add(new PassengerDetailsModel
                {
                    PassengerIndex = PassengerInfoList.Count + 1,
                    PaxType = "INF",
                    PaxCode = "INF",
                    HeadingLabel = $"INFANT {i + 1}",
                    IsSaved = false,
                    IsUpdateMode = false,
                    IsNationalCitizen = OnlyNationalCitizens
                });
            }

            // Contact details and, depending on validation settings, email are required only from
            // the first passenger.
            PassengerInfoList.First().NeedsContactInfo = true;
            PassengerInfoList.First().NeedsEmail = ValidationService.ShowEmailFields;
            PassengerInfoList.First().RepeatFirstAddress = false;

            // With a configured country, the primary phone starts as Mobile with that country's
            // dialling entry. For the two listed country codes, all other passengers default to
            // repeating the primary address.
            var countryAssigned = App.Instance.Resources.TryGetValue("CountryCode", out var countryCode);
            if (countryAssigned)
            {
                var primaryPax = PassengerInfoList.FirstOrDefault();
                primaryPax.PrimaryPhone = new PassengerPhoneNumber
                {
                    PhoneType = PhoneNumberType.Mobile,
                    CountryCode = Countries?.Where(c => c.CountryCode == (string)countryCode)?.FirstOrDefault(),
                    PhoneNumber = string.Empty
                };

                if ((string)countryCode == "PK" || (string)countryCode == "MM")
                {
                    PassengerInfoList.Skip(1).ForEach(p => p.RepeatFirstAddress = true);
                }
            }


            // A logged-in member's name, birth date, account, email and phone are copied onto the
            // first passenger. This overwrites the configured phone set just above.
            if (App.Instance.UserIsLoggedIn)
            {
                var passenger = PassengerInfoList.First();
                var info = MemberDataHelper.MemberData;
                passenger.Name = new PassengerName
                {
                    FirstName = info.ContactData?.FirstName,
                    LastName = info.ContactData?.LastName,
                    Title = info.ContactData?.Title,
                    IsEditable = true
                };
                passenger.BirthDate = info.DocumentData?.DateOfBirth ?? DateTime.MinValue;
                passenger.AccountID = info.MemberID?.ToString();
                passenger.EmailAddress = info.ContactData?.Email;
                // When the phone type is restricted, the type is forced to Mobile and the stored
                // number is kept only if its stored type maps to Mobile; otherwise the number is
                // left empty. When unrestricted, the stored type is used, falling back to Mobile
                // if it is unrecognised.
                passenger.PrimaryPhone = new PassengerPhoneNumber
                {
                    PhoneType = !ConfigHelper.PrimaryPhoneTypeRestriced ? (Database.Data.GetPhoneTypeFromName(info.ContactData?.PhoneTypeCode) ?? PhoneNumberType.Mobile) : PhoneNumberType.Mobile,
                    CountryCode = Database.Data.GetCounrtyTypeFromCode(info.ContactData?.PhoneCountryCode),
                    PhoneNumber = ConfigHelper.PrimaryPhoneTypeRestriced ?
                        Database.Data.GetPhoneTypeFromName(info.ContactData?.PhoneTypeCode) == PhoneNumberType.Mobile ?
                        info.ContactData?.Phone : string.Empty : info.ContactData?.Phone,
                };
                // The member address is copied only when address fields are shown.
                if (ValidationService.ShowPaxAddressFields)
                {
                    passenger.PassengerAddress = new PassengerMailingAddress
                    {
                        AddressLine1 = info.ContactData?.Address1,
                        City = info.ContactData?.City,
                        MailingAddressCountry = App.Instance.Countries.Where(c => c.CountryCode == info.ContactData?.CountryCode).FirstOrDefault()
                    };
                }
            }

            // Every adult is marked as needing contact info with reminders off. This also clears
            // the first passenger's settings when that passenger is an adult, so the lines below
            // must come after this loop to restore them.
            PassengerInfoList.Where(p => p.PaxCode == "ADT").ToList().ForEach(p =>
            {
                p.NeedsContactInfo = true;
                p.ShowFlightReminders = false;
                p.NotifyMethod = "";
            });

            // Only the first passenger keeps flight reminders, and its notify method is set to
            // "Both".
            PassengerInfoList.First().ShowFlightReminders = true;
            PassengerInfoList.First().NotifyMethod = "Both";

            // A lone passenger counts as saved from the start, so the continue flow is not held
            // back waiting for a save message.
            if (PassengerInfoList?.Count() == 1)
            {
                IsSinglePassenger = true;
                AllPassengersSaved = true;
            }
        }
        /// <summary>
        /// Returns the delegate that reopens a passenger for editing. It marks that passenger
        /// unsaved and lets AllPassengersSaved stay true only for a single-passenger booking.
        /// </summary>
        private Action<PassengerDetailsModel> EditPassenger()
        {
            return new Action<PassengerDetailsModel>((passenger) =>
            {
                AllPassengersSaved = IsSinglePassenger;
                passenger.IsSaved = false;
            });
        }
        /// <summary>
        /// Runs the whole reservation. It first shows the optional profile-update and enrolment
        /// prompts, either of which can abort, then syncs repeated addresses, sends ReserveSeats
        /// and opens the booking page. Reserving stays true throughout and is reset on every
        /// return.
        /// </summary>
        private async Task GetPNR()
        {
            Reserving = true;
            try
            {
                // Before allowing the customer to proceed to reserving if they're logged in,
                // find out if they want to change their contact info
                if (!_ffInfoChangesMade) 
                {
                    // Skipped once a profile update has succeeded. A false result means the user
                    // cancelled, which aborts the reservation.
                    var changeContactInfoResult = await PresentUpdateFFContactInfoPrompt();
                    if (!changeContactInfoResult)
                    {
                        Reserving = false;
                        return;
                    }
                }

                // Before allowing the customer to proceed to reserving if they're not logged in,
                // find out if they want to become a frequent flyer member
                var createAccountResult = await PresentLoginPrompt();
                // A false result means the user cancelled the enrolment sheet.
                if (!createAccountResult)
                {
                    Reserving = false;
                    return;
                }
            }
            catch (Exception e)
            {
                // Exceptions from the prompts are recorded, and the reservation then continues
                // below instead of stopping.
                App.Instance.Haserrors = true;
                Crashes.TrackError(e);
            }

            // Before building the request, passengers with RepeatFirstAddress set are resynced to
            // the primary address, since copies were taken when the box was ticked.
            if (ValidationService.ShowPaxAddressFields)
            {
                var mainPassenger = PassengerInfoList.FirstOrDefault();
                foreach (var passenger in PassengerInfoList.Skip(1))
                {
                    if (mainPassenger.PassengerAddress != null)
                    {
                        if (passenger.PassengerAddress == null) passenger.PassengerAddress = new PassengerMailingAddress();
                        // The copy happens only for repeaters whose line, city or country differ.
                        // A passenger with the flag set but no address first gets an empty one, so
                        // it always differs and is filled in.
                        var updateAddress = (passenger.RepeatFirstAddress)
                            && (passenger.PassengerAddress?.AddressLine1 != mainPassenger.PassengerAddress?.AddressLine1
                                || passenger.PassengerAddress?.City != mainPassenger.PassengerAddress?.City
                                || passenger.PassengerAddress?.MailingAddressCountry != mainPassenger.PassengerAddress?.MailingAddressCountry);

                        if (updateAddress)
                        {
                            passenger.PassengerAddress.AddressLine1 = mainPassenger.PassengerAddress?.AddressLine1;
                            passenger.PassengerAddress.City = mainPassenger.PassengerAddress?.City;
                            passenger.PassengerAddress.MailingAddressCountry = mainPassenger.PassengerAddress?.MailingAddressCountry;
                        }
                    }
                }
            }

            // Converts each model to its API details object; the infant title change below affects
            // only these copies.
            var passengers = PassengerInfoList.Select(pax => pax.GetDetails()).ToArray();
            // Infants don't have titles
            foreach (var p in passengers)
            {
                // Infant entries are sent without a title.
                if (p.PaxCode.Equals("INF"))
                    p.Title = null;
            }

            ReserveSeatsRQ request = null;
            try
            {
                // If building the request throws, the error is recorded and request stays null, so
                // no API call is made.
                request = Extensions.LoadBase(new ReserveSeatsRQ
                {
                    HeldSeatsReference = HoldSeatsResponse?.HeldSeatsReference ?? "",
                    PassengersDetails = passengers.UpdateNotificationSettings(),
                    ReturnFullPNRDetails = true // Option to ReturnFullPNRDetails by API
                });
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                App.Instance.Haserrors = true;
            }

            if (request != null)
            {
                try
                {
                    var response = await Task.Run(() => App.Instance.AirAPIClient.ReserveSeats(request));
                    // A missing PNR number means the reservation failed. The user stays on this
                    // page with an alert built from the first error's short text.
                    if (response.PNRNumber == null)
                    {
                        // A "Reservation Expired" error asks the user to pick another flight,
                        // while any other error asks them to fix the fields and retry.
                        if (response.Errors.Errors.FirstOrDefault().ShortText == "Reservation Expired")
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                                await Shell.Current.DisplayAlert("Error", $"Error submitting passenger info: {response.Errors.Errors.First().ShortText}. Please select another flight", "Ok"));
                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                                await Shell.Current.DisplayAlert("Error", $"Error submitting passenger info: {response.Errors.Errors.First().ShortText}. Please fill out all required fields and try again", "Ok"));
                        }
                    }
                    else
                    {
                        PNRDisplayData pnrData;
                        // When the response carries only a PNR number, the details are fetched
                        // with RetrievePNR, using the first passenger's last name as the
                        // authorization code.
                        if (response.PNRData == null)
                        {
                            // PNR number only
                            //  Client MUST call RetrievePNR to get PNR Data.
                            // This is for backward-compatibiity with API 1.0
                            var PNRrq = Extensions.LoadBase(new RetrievePNRRQ
                            {
                                PNRNumber = response.PNRNumber,
                                AuthorizationCode = passengers.First().LastName
                            });
                            var PNRResponse = await Task.Run(() => App.Instance.AirAPIClient.RetrievePNR(PNRrq));
                            if (response?.Errors?.Errors?.Count() > 0)
                                throw new Exception($"API returned an error. API error code(s): {string.Join(", ", response.Errors.Errors.Select(err => err.Code))} and their descriptions are {string.Join(", ", response.Errors.Errors.Select(err => err.Value))}");
                            pnrData = PNRResponse.PNRData;
                        }
                        else
                        {
                            // We have full PNR Data, no need to call RetrievePNR
                            pnrData = response.PNRData;
                        }

                        // Clean up held seats so the user won't get stuck back on this screen after viewing the booking
                        Console.WriteLine($"Info: {pnrData?.PNRNumber ?? "PNRData Missing"}");
                        // Clearing the hold means CancelHoldSeats finds no reference afterwards,
                        // so leaving later does not try to release the seats just reserved.
                        HoldSeatsResponse = null;
                        // The booking page receives the PNR number and the first ticket's last
                        // name, either of which may be null if PNR data is missing.
                        await Shell.Current.Navigation.PushAsync(new PNRDisplayPage
                        {
                            PNRNumber = pnrData?.PNRNumber,
                            PNRLastName = pnrData?.PassengerTickets?.FirstOrDefault()?.LastName
                        });
                    }
                }
                catch (TimeoutException e)
                {
                    // Timeouts and unreachable endpoints set HasTimeOut, while any other failure
                    // sets Haserrors. In every case the user stays on this page.
                    Console.WriteLine($"{e.Message}");
                    Crashes.TrackError(e);
                    App.Instance.HasTimeOut = true;
                }
                catch (EndpointNotFoundException e)
                {
                    Console.WriteLine($"{e.Message}");
                    Crashes.TrackError(e);
                    App.Instance.HasTimeOut = true;
                }
                catch (Exception e)
                {
                    Crashes.TrackError(e);
                    App.Instance.Haserrors = true;
                }
            }

            // Reached after success as well as after every caught failure.
            Reserving = false;
        }
        /// <summary>
        /// Shows Yes, No and a spaced-out "don't ask again" option with Cancel as the cancel
        /// button. The chosen label is mapped back to the enum.
        /// </summary>
        private async Task<ActionSheetPromptActions> PresentActionSheetPrompt(string title)
        {
            var promptTitle = title;
            var action = await Shell.Current.DisplayActionSheet(
                promptTitle,
                ActionSheetPromptActions.Cancel.ToString(),
                null,
                ActionSheetPromptActions.Yes.ToString(),
                ActionSheetPromptActions.No.ToString(),
                ActionSheetPromptActions.DontAskAgain.ToString().AddSpacesToTitleCase());

            // Spaces are removed so the displayed label parses back to DontAskAgain. Any text that
            // doesn't parse counts as Cancel.
            if (Enum.TryParse(action.Replace(" ", ""), out ActionSheetPromptActions actionSheetPromptAction))
                return actionSheetPromptAction;
            else return ActionSheetPromptActions.Cancel;
        }
        /// <summary>
        /// Offers a logged-in member the chance to copy the primary passenger's changed details
        /// into their profile. It returns false only when the sheet is cancelled, which GetPNR
        /// treats as an abort.
        /// </summary>
        private async Task<bool> PresentUpdateFFContactInfoPrompt()
        {
            var canContinue = true;
            // Not logged in, or having chosen "don't ask again" earlier, skips the prompt and
            // allows continuing.
            var canPromptUser = App.Instance.UserIsLoggedIn
                && Preferences.Get("UpdateContactInfo", true);
            if (!canPromptUser) return canContinue;

            var possibleUpdates = ComparePaxInfoAndFFInfo();
            // With no differences, the user is not asked anything.
            if (!possibleUpdates.Count.Equals(0))
            {
                var action = await PresentActionSheetPrompt("Would you like to update your contact information?");
                if (action.Equals(ActionSheetPromptActions.Yes))
                {
                    var attemptToUpdate = true;
                    while (attemptToUpdate)
                    {
                        // An email change needs the account password. The login prompt is shown
                        // and its hashed password is used instead of the stored token.
                        if (possibleUpdates.Contains("EMAIL"))
                        {
                            // request password if email needs to be updated
                            var promptTitle = "Update Your Contact Information";
                            var promptSubitle = $"Enter your password to confirm your changes";

                            LoginPromptData = new LoginPromptModel(1) { ConfirmationRequired = false };

                            var vm = new LoginPromptViewModel(LoginPromptData);

                            var loginPrompt = new LoginPrompt(promptTitle, promptSubitle, vm);
                            await Shell.Current.Navigation.PushAsync(loginPrompt);

                            // This makes it so the prompt can't proceed until the customer has
                            // responded with their password, and then cleaned up the view stack.
                            await System.Threading.Tasks.Task.Run(() => loginPrompt.CompletionHandle.WaitOne());
                        }

                        // If no password was collected, LoginPromptData's HashedPassword is null
                        // or blank and the update authenticates with the stored token.
                        var updateSuccessful = await UpdateFFContactInfo(possibleUpdates, LoginPromptData?.HashedPassword);
                        if (updateSuccessful)
                        {
                            _ffInfoChangesMade = true;
                            attemptToUpdate = false;
                            await Shell.Current.DisplayAlert("Update Successful", "Your contact information has been updated successfully.", "Ok");
                        }
                        else attemptToUpdate = await Shell.Current.DisplayAlert("Error", "Error updating contact information.\nWould you like to try again?", "Yes", "No");
                    }
                }
                else if (action.Equals(ActionSheetPromptActions.DontAskAgain))
                {
                    // Persists the opt-out so later bookings skip this prompt. The current booking
                    // continues.
                    Preferences.Set("UpdateContactInfo", false);
                }
                else if (action.Equals(ActionSheetPromptActions.Cancel))
                {
                    // Only Cancel blocks the reservation. Choosing No, or declining a retry after
                    // a failed update, still lets it proceed.
                    canContinue = false;
                }
            }

            return canContinue;
        }
        /// <summary>
        /// Offers a guest enrolment in the rewards programme before reserving. Returns false only
        /// when the sheet is cancelled.
        /// </summary>
        private async Task<bool> PresentLoginPrompt()
        {
            var mainPassenger = PassengerInfoList.FirstOrDefault();

            var canContinue = true;
            // The prompt is shown only to guests who haven't opted out and whose primary passenger
            // has no account ID yet.
            var canPromptUser = !App.Instance.UserIsLoggedIn
                && Preferences.Get("CreateAccount", true)
                && string.IsNullOrEmpty(mainPassenger.AccountID);
            if (!canPromptUser) return canContinue;

            var rewardsSystemName = "frequent flyer";
            // The programme name comes from app resources when configured, otherwise the default
            // text is used.
            if (App.Instance.Resources.TryGetValue("RewardsSystemName", out var rsn))
                rewardsSystemName = rsn.ToString();

            var action = await PresentActionSheetPrompt($"Would you like to enroll in {rewardsSystemName} rewards?");

            switch (action)
            {
                case ActionSheetPromptActions.Yes:
                    var promptTitle = "Enroll in " + rewardsSystemName;
                    var promptSubitle = "Enroll to start earning " + rewardsSystemName + " rewards.";

                    // Prefills enrolment from the primary passenger. Document data is sent only
                    // when an ID number exists, and then only the passport fields or only the
                    // national ID fields, depending on the chosen document type; the rest stay
                    // null.
                    LoginPromptData = new LoginPromptModel(1)
                    {
                        ConfirmationRequired = true,
                        ContactData = new ContactData()
                        {
                            Title = mainPassenger.Name.Title,
                            FirstName = mainPassenger.Name.FirstName.Trim(),
                            LastName = mainPassenger.Name.LastName.Trim(),
                            Email = mainPassenger.EmailAddress,
                            PhoneTypeCode = mainPassenger.PrimaryPhone.PhoneType.ToString().ToUpper().Substring(0, 1),
                            PhoneCountryCode = mainPassenger.PrimaryPhone.CountryCode.PhoneCountryCode,
                            Phone = mainPassenger.PrimaryPhone.PhoneNumber,
                            Address1 = mainPassenger.PassengerAddress?.AddressLine1,
                            City = mainPassenger.PassengerAddress?.City,
                            CountryCode = mainPassenger.PassengerAddress?.MailingAddressCountry?.CountryCode
                        },
                        DocumentData = !string.IsNullOrEmpty(mainPassenger.IDInfo.IDNumber) ? new DocumentData()
                        {
                            PassportNumber = mainPassenger.IDInfo.DocumentType == IDDocumentType.Passport ? mainPassenger.IDInfo.IDNumber : null,
                            PassportIssuingCountry = mainPassenger.IDInfo.DocumentType == IDDocumentType.Passport ? mainPassenger.IDInfo.Country.CountryCode : null,
                            Nationality = mainPassenger.IDInfo.DocumentType == IDDocumentType.Passport ? mainPassenger.IDInfo.PassengerNationality.CountryCode : null,
                            PassportExpiration = mainPassenger.IDInfo.DocumentType == IDDocumentType.Passport ? mainPassenger.IDInfo.DateOfExpiry : null as DateTime?,
                            DateOfBirth = mainPassenger.IDInfo.DocumentType == IDDocumentType.Passport ? mainPassenger.BirthDate : null as DateTime?,
                            NatIDNumber = mainPassenger.IDInfo.DocumentType == IDDocumentType.NationalID ? mainPassenger.IDInfo.IDNumber : null,
                            NatIDIssuingCountry = mainPassenger.IDInfo.DocumentType == IDDocumentType.NationalID ? mainPassenger.IDInfo.Country.CountryCode : null
                        } : null
                    };
                    var vm = new LoginPromptViewModel(LoginPromptData);

                    var loginPrompt = new LoginPrompt(promptTitle, promptSubitle, vm);
                    await Shell.Current.Navigation.PushAsync(loginPrompt);

                    // This makes it so the prompt can't proceed until the customer has
                    // responded with their password, and then cleaned up the view stack.
                    await System.Threading.Tasks.Task.Run(() => loginPrompt.CompletionHandle.WaitOne());
                    // After the prompt completes, the primary passenger takes whatever member ID
                    // the helper now holds, which lets a later retry skip this prompt.
                    mainPassenger.AccountID = MemberDataHelper.MemberID;
                    break;
                case ActionSheetPromptActions.No:
                    break;
                case ActionSheetPromptActions.DontAskAgain:
                    Preferences.Set("CreateAccount", false);
                    break;
                default:
                    // Cancel, or any unrecognised choice, aborts the reservation.
                    canContinue = false;
                    break;
            }
            return canContinue;
        }
        /// <summary>
        /// Update-mode counterpart to GetPNR. It validates and saves the passengers, sends their
        /// edits for the existing PNR, re-reads the PNR, and pops back to the booking when data
        /// returns.
        /// </summary>
        private async Task<bool> SendUpdatePassnegerInfoToAPIAsync()
        {
            // Validation failure returns false before Reserving is touched.
            if (!PreparePassengersForUpdate())
            {
                return false;
            }
            Reserving = true;
            var ticketReference = PNRData.PassengerTickets.First().Tickets.First().TicketReference;

            // Each passenger model is converted to an update record. Tickets are matched by
            // position, so PassengerTickets needs at least as many entries as there are
            // passengers.
            var paxUpdateInfos = PassengerInfoList.Select(p => (PassengerUpdateInfo)p).ToArray();

            for (var i = 0; i < paxUpdateInfos.Length; i++)
            {
                var pax = paxUpdateInfos[i];
                pax.TicketReference = PNRData.PassengerTickets[i].PassengerReference;
                pax.RemovePassenger = false;
                // Only the first passenger keeps a notify method; all others send null.
                pax.NotifyMethod = i == 0 ? pax.NotifyMethod : null;
            }

            var rq = Extensions.LoadBase(new UpdatePassengerInfoRQ());
            rq.PassengerUpdateInfos = paxUpdateInfos;
            rq.PNRNumber = PNRData.PNRNumber;

            try
            {
                var response = await Task.Run(() => App.Instance.AirAPIClient.UpdatePassengerInfo(rq));
                // A null response or Success false shows a failure alert and leaves the user on
                // this page.
                if (response != null && response.Success)
                {
                    ConsoleEx.Info("Update success");

                    var pnrRQ = Extensions.LoadBase(new RetrievePNRRQ());
                    pnrRQ.PNRNumber = response.PNRNumber;
                    // The PNR is re-read with the first passenger's last name as the authorization
                    // code, so a changed last name is the one used here.
                    pnrRQ.AuthorizationCode = PassengerInfoList.First().Name.LastName;
                    var pnrResponse = await Task.Run(() =>
                    {
                        return App.Instance.AirAPIClient.RetrievePNR(pnrRQ);
                    });

                    // The page is popped only when PNR data comes back. A null result shows an
                    // error and stays on this page.
                    if (pnrResponse.PNRData != null)
                    {
                        await Shell.Current.Navigation.PopAsync();
                    }
                    else
                    {
                        ConsoleEx.Error("PNRData came back null");
                        await Shell.Current.DisplayAlert("Error", $"PNRData came back null", "Ok");
                    }
                }
                else
                {
                    await Shell.Current.DisplayAlert("Error", $"Failed to update passenger info. Returning to booking", "Ok");
                }
            }
            catch (TimeoutException e)
            {
                App.Instance.HasTimeOut = true;
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                Console.WriteLine(e.Message);
            }
            catch (EndpointNotFoundException e)
            {
                App.Instance.HasTimeOut = true;
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                Console.WriteLine(e.Message);
            }
            catch (Exception e)
            {
                ConsoleEx.Error($"Unable to load PNR: " + e.Message);
                Crashes.TrackError(e);
                Device.BeginInvokeOnMainThread(async () =>
                   await Shell.Current.DisplayAlert("Error", $"Failed to update passenger info. Returning to booking", "Ok"));
            }

            Reserving = false;
            // Returns true whenever validation passed, whatever the API outcome.
            return true;
        }
        /// <summary>
        /// Same checks as GetPNRCanExecute, used for the update path: each passenger is saved when
        /// its save command can execute, and an alert collects the errors of the rest.
        /// </summary>
        private bool PreparePassengersForUpdate()
        {
            var workingProperly = true;
            var errors = string.Empty;
            foreach (var p in PassengerInfoList)
            {
                var paxReady = p.SaveChangesCommand.CanExecute(null);
                if (!paxReady)
                {
                    var heading = $"{char.ToUpper(p.HeadingLabel.First())}{p.HeadingLabel.Substring(1).ToLower()}";
                    errors += $"{heading}\n{string.Join("\n", p.Errors)}\n\n";
                    workingProperly = false;
                }
                else
                {
                    p.SaveChangesCommand.Execute(null);
                }
            }

            if (!workingProperly)
            {
                Shell.Current.DisplayAlert("Missing or incorrect information", errors, "Ok");
            }

            return workingProperly;
        }
        /// <summary>
        /// Member names must match the action sheet labels once spaces are removed, because
        /// PresentActionSheetPrompt parses the chosen label back into this enum.
        /// </summary>
        private enum ActionSheetPromptActions
        {
            Yes,
            No,
            Cancel,
            DontAskAgain
        }
    }
}
