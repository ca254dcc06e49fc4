/*
 * Runs the check-in verification page for one passenger on one flight segment. At construction it
 * keeps a copy of the passenger's address and ID documents. Check-in first validates the fields
 * that VerificationOptions requires and shows any errors in an alert. If the validated fields
 * differ from the copy, an update request goes through the air API client before the check-in
 * service is called. After a successful check-in, the returned seat is written into the shared
 * PNRDisplayData coupons and the boarding pass page is pushed. Going back before check-in puts the
 * copied details back onto the passenger.
 */
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;


namespace CalmeRia.ViewModel
{
    public class CheckInVerificationPageViewModel : BaseViewModel
    {
        #region Services
        readonly ICheckinServices _checkinService;
        #endregion

        #region Private Props
        /// <summary>
        /// When true, CheckInAsync leaves the current page on the navigation stack and pushes the
        /// boarding pass page on top of it.
        /// </summary>
        bool _skipVerification;
        /// <summary>
        /// Collects the adult barcode, and for infant bookings the infant barcode as well, each
        /// time a check-in returns boarding pass data.
        /// </summary>
        List<BarcodeModel> _boardingPassesBarcodes;
        /// <summary>
        /// Shared booking data whose ticket entries and coupons are changed in place after a
        /// successful update or check-in.
        /// </summary>
        PNRDisplayData _pnrData;
        /// <summary>
        /// Baseline used to detect edits and to undo them. It is set from the constructor's
        /// passenger and replaced after each successful info update.
        /// </summary>
        PassengerCheckInModel _previousPassengerInfo;
        #endregion

        #region UI Props
        public PassengerCheckInModel Passenger { get => _passenger; set => SetProperty(ref _passenger, value); }
        public CheckInVerificationOptions VerificationOptions { get; set; }

        PassengerCheckInModel _passenger;
        int _segmentNumber;
        bool _isLoading;

        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }

        public bool InfantSectionIsVisible { get => _infantSectionIsVisible; set => SetProperty(ref _infantSectionIsVisible, value); }
        public bool ShowPassengerDOB { get => _showPassengerDOB; set => SetProperty(ref _showPassengerDOB, value); }
        public bool ShowInfantPassengerDOB { get => _showInfantPassengerDOB; set => SetProperty(ref _showInfantPassengerDOB, value); }

        bool _infantSectionIsVisible;
        /// <summary>
        /// Filled by VerifyInfo and cleared on every call. CheckInAsync joins the entries with
        /// newlines into one alert.
        /// </summary>
        public List<string> Errors;
        bool _showPassengerDOB;
        bool _showInfantPassengerDOB;
        #endregion

        public Command BackButtonCommand { get; set; }
        public AsyncCommand CheckInCommand { get; set; }
        public EventHandler CompletionHandle { get; set; }

        public CheckInVerificationPageViewModel(
            PNRDisplayData pnrData,
            PassengerCheckInModel passenger,
            CheckInVerificationOptions verificationOptions,
            int segmentNumber,
            EventHandler completionHandle,
            bool skipVerification = false)
        {

            _skipVerification = skipVerification;
            _checkinService = DependencyService.Get<ICheckinServices>();
            _boardingPassesBarcodes = new List<BarcodeModel>();
            _pnrData = pnrData;

            VerificationOptions = verificationOptions;
            Passenger = passenger;
            // The copy must be taken before the view can edit Passenger. Otherwise
            // CheckForInfoChanges would compare the edited object with itself and never detect a
            // change.
            _previousPassengerInfo = ClonePassenger(passenger);
            _segmentNumber = segmentNumber;
            CompletionHandle = completionHandle;

            // The infant ID section is shown only when the passenger has an infant and the options
            // ask for ID documents.
            InfantSectionIsVisible = Passenger.HasInfant && VerificationOptions.VerifyIDDocuments;

            // The date-of-birth field is shown only for passports. A null passenger or null IDInfo
            // makes the comparison false rather than throwing.
            ShowPassengerDOB = passenger?.IDInfo?.DocumentType.Equals(IDDocumentType.Passport) == true;
            ShowInfantPassengerDOB = passenger?.InfantIDInfo?.DocumentType.Equals(IDDocumentType.Passport) == true;

            Errors = new List<string>();
            SetupCommands();
        }

        private PassengerCheckInModel ClonePassenger(PassengerCheckInModel passenger) 
        {
            // The nested address and ID objects get their own copies, so edits made through
            // Passenger do not also change the copy. InfantIDInfo is copied only when HasInfant is
            // set and is null otherwise.
            PassengerCheckInModel newPassenger = new PassengerCheckInModel(passenger);
            newPassenger.IDInfo = new IDDocumentInfoModel(passenger.IDInfo);
            newPassenger.Address = new PassengerMailingAddress(passenger.Address);
            newPassenger.InfantIDInfo = passenger.HasInfant ? new IDDocumentInfoModel(passenger.InfantIDInfo) : null;
            return newPassenger;
        }

        private void SetupCommands()
        {
            BackButtonCommand = new Command(async () => await GoToPreviousPageAsync());
            CheckInCommand = new AsyncCommand(() => CheckInAsync());
        }

        async Task GoToPreviousPageAsync()
        {
            // Edits are rolled back only if check-in did not complete. After a successful check-in
            // the edited values are kept.
            if (Passenger.IsCheckedIn == false)
                ResetChanges();

            await Shell.Current.Navigation.PopAsync();
        }

        private async Task CheckInAsync()
        {
            // The global error flag is cleared at the start, so UpdatePassengerInfo can set it
            // again for this attempt only.
            App.Instance.Haserrors = false;
            IsLoading = true;

            if (VerifyInfo())
            {
                var canCheckIn = false;
                // The update request is sent only when a verified field differs from the baseline.
                // If the update fails, check-in is skipped and UpdatePassengerInfo has already
                // reported the error.
                if (CheckForInfoChanges())
                {
                    if (await UpdatePassengerInfo())
                        canCheckIn = true;
                }
                else
                    canCheckIn = true;

                if (canCheckIn)
                    if (await CheckInPassengerAsync())
                    {
                        // This must run after CheckInPassengerAsync, which sets Passenger.SeatInfo
                        // from the check-in response.
                        UpdatePNRDataSeatsInfo();

                        if (!_skipVerification)
                            await Shell.Current.Navigation.PopAsync(false);

                        await Shell.Current.Navigation.PushAsync(new BoardingPassPage()
                        {
                            PNRNumber = _pnrData.PNRNumber,
                            PNRLastName = _pnrData.PassengerTickets?.FirstOrDefault()?.LastName,
                            Segment = _segmentNumber,
                            PassengerReference = Passenger.PassengerReference,
                            PageOptions = new BoardingPassPageOptions()
                            {
                                PresentCheckInConfirmation = true
                            },
                        });

                        // The completion callback is called with a null sender and null arguments
                        // once the boarding pass page has been pushed.
                        CompletionHandle?.Invoke(null, null);
                    }
            }
            else
            {
                var errorMessage = String.Join("\n", Errors);
                await Shell.Current.DisplayAlert("Errors", errorMessage, "OK");
            }
            
            IsLoading = false;
        }

        private bool VerifyInfo()
        {
            Errors.Clear();
            bool isValid = true;

            // The address result becomes the starting value of isValid. The ID result is then
            // combined with it.
            if (VerificationOptions.VerifyResidentialAddress)
                isValid = VerifyAddress(); ;

            if (VerificationOptions.VerifyIDDocuments)
                isValid = VerifyIDDocuments() && isValid;
            return isValid;
        }

        private bool VerifyAddress()
        {
            bool isValid = true;

            // A line that is null, empty or only whitespace counts as missing. Each missing field
            // sets its Invalid flag and adds one "Guest:" message.
            if (String.IsNullOrEmpty(Passenger.Address.AddressLine1) || String.IsNullOrWhiteSpace(Passenger.Address.AddressLine1))
            {
                isValid = false;
                Passenger.Address.AddressLine1Invalid = true;
                Errors.Add("Guest: Missing Current Address");
            }

            if (String.IsNullOrEmpty(Passenger.Address.City) || String.IsNullOrWhiteSpace(Passenger.Address.City))
            {
                isValid = false;
                Passenger.Address.CityInvalid = true;
                Errors.Add("Guest: Missing Current City");
            }

            if (Passenger.Address.MailingAddressCountry == null)
            {
                isValid = false;
                Passenger.Address.MailingAddressCountryInvalid = true;
                Errors.Add("Guest: Missing Current Country");
            }

            return isValid;
        }

        private bool VerifyIDDocuments()
        {
            bool isValid = true;

            // Index 0 holds the adult's document and index 1 the infant's. The index picks the
            // "Guest: " or "Infant: " prefix, so an infant passport with no number gives "Infant:
            // Missing Passport Number".
            IDDocumentInfoModel[] documents = { Passenger?.IDInfo, Passenger?.InfantIDInfo };

            for (int i = 0; i < documents.Length; i++)
            {
                IDDocumentInfoModel info = documents[i];
                var name = i == 0 ? "Guest: " : "Infant: ";

                // The loop stops at the first null. A passenger without InfantIDInfo has only the
                // adult document checked, and a null adult document skips the infant one as well.
                if (info == null)
                    break;

                switch (info.DocumentType)
                {
                    case IDDocumentType.DriversLicense:
                    case IDDocumentType.NationalID:
                        // A driver's licence or national ID needs only an ID number and an issuing
                        // country.
                        if (String.IsNullOrWhiteSpace(info.IDNumber))
                        {
                            isValid = false;
                            info.IDNumberInvalid = true;
                            Errors.Add($"{name}Missing CNIC Number"); 
                        }

                        if (info.Country == null)
                        {
                            isValid = false;
                            info.CountryInvalid = true;
                            Errors.Add($"{name}Missing CNIC Country"); 
                        }

                        break;

                    case IDDocumentType.MerchantMariner:
                    case IDDocumentType.RefugeeTravelDocument:
                    case IDDocumentType.Regional:
                        throw new NotImplementedException();
                    default:
                        // Any other document type, such as a passport, needs five fields: number,
                        // issuing country, nationality, expiry date and date of birth. Each field
                        // missing adds its own message.
                        if (String.IsNullOrWhiteSpace(info.IDNumber))
                        {
                            isValid = false;
                            info.IDNumberInvalid = true;
                            Errors.Add($"{name}Missing Passport Number");
                        }

                        if (info.Country == null)
                        {
                            isValid = false;
                            info.CountryInvalid = true;
                            Errors.Add($"{name}Missing Passport Issuing Country"); 
                        }

                        if (info.PassengerNationality == null)
                        {
                            isValid = false;
                            info.PassengerNationalityInvalid = true;
                            Errors.Add($"{name}Missing Passenger Nationality");
                        }

                        if (info.DateOfExpiry == null)
                        {
                            isValid = false;
                            info.DateOfExpiryInvalid = true;
                            Errors.Add($"{name}Missing Passport Expiration Date");
                        }

                        if (info.PassengerDOB == null)
                        {
                            isValid = false;
                            info.PassengerDOBInvalid = true;
                            Errors.Add($"{name}Missing Passenger Date of Birth");
                        }
                        break;
                }
            }

            return isValid;
        }

        private bool CheckForInfoChanges()
        {
            bool addressOrInfoChanged = false;
            bool docsInfoChanged = false;

            // Only the sections that were validated are compared. This uses the same options
            // checks as VerifyInfo, so unverified fields never trigger an update.
            if (VerificationOptions.VerifyResidentialAddress)
                addressOrInfoChanged = CheckForAddressChanges();

            if (VerificationOptions.VerifyIDDocuments)
                docsInfoChanged = CheckForIDDocumentsChanges();

            return addressOrInfoChanged || docsInfoChanged;
        }

        private bool CheckForAddressChanges()
        {
            bool updateAddress = false;

            // Address fields are compared by value, and the country by CountryCode rather than by
            // object reference. A change in any one of the three fields sends an update.
            if (Passenger?.Address?.AddressLine1 != _previousPassengerInfo?.Address?.AddressLine1)
                updateAddress = true;

            if (Passenger?.Address?.City != _previousPassengerInfo?.Address.City)
                updateAddress = true;

            if (Passenger?.Address?.MailingAddressCountry?.CountryCode != _previousPassengerInfo?.Address?.MailingAddressCountry?.CountryCode)
                updateAddress = true;

            return updateAddress;
        }

        private bool CheckForIDDocumentsChanges()
        {
            bool updateDocsInfo = false;

            // Each current document is paired with the baseline document in the same position. The
            // loop stops at the first null current document, as in VerifyIDDocuments.
            IDDocumentInfoModel[] updatedIdInfo = { Passenger.IDInfo, Passenger?.InfantIDInfo };

            for (int i = 0; i < updatedIdInfo.Length; i++)
            {
                IDDocumentInfoModel info1 = updatedIdInfo[i];
                IDDocumentInfoModel info2 = i == 0 ? _previousPassengerInfo.IDInfo : _previousPassengerInfo.InfantIDInfo;

                if (info1 == null)
                    break;

                switch (info1.DocumentType)
                {
                    case IDDocumentType.DriversLicense:
                    case IDDocumentType.NationalID:

                        // The baseline document may be null, so its side is read with ?. and any
                        // field present only on the current side counts as a change.
                        if (info1.IDNumber != info2?.IDNumber)
                            updateDocsInfo = true;

                        // Country is read without a null check. This relies on CheckInAsync
                        // calling this method only after VerifyInfo has rejected a null Country
                        // for these document types.
                        if (info1.Country.CountryCode != info2?.Country?.CountryCode)
                            updateDocsInfo = true;
                        break;

                    case IDDocumentType.MerchantMariner:
                    case IDDocumentType.RefugeeTravelDocument:
                    case IDDocumentType.Regional:
                        throw new NotImplementedException();
                    default:

                        if (info1.IDNumber != info2?.IDNumber)
                            updateDocsInfo = true;

                        if (info1.Country.CountryCode != info2?.Country?.CountryCode)
                            updateDocsInfo = true;

                        if (info1.PassengerNationality.CountryCode != info2?.PassengerNationality?.CountryCode)
                            updateDocsInfo = true;

                        // Dates are compared through .Date, so only the calendar day matters and a
                        // different time of day is not a change.
                        if (info1.DateOfExpiry.Date != info2?.DateOfExpiry.Date)
                            updateDocsInfo = true;

                        if (info1.PassengerDOB.Date != info2?.PassengerDOB.Date)
                            updateDocsInfo = true;
                        break;
                }
            }

            return updateDocsInfo;
        }

        private async Task<bool> UpdatePassengerInfo()
        {
            bool success = false;
            try
            {
                // The update entries are built from the current, edited Passenger values.
                var updateInfo = GetUpdateInfo();

                var passengerInfoModel = new UpdatePassengerInfoRQ().LoadBase<UpdatePassengerInfoRQ>();
                passengerInfoModel.PassengerUpdateInfos = updateInfo;
                passengerInfoModel.PNRNumber = _pnrData.PNRNumber;
                // The update call is made synchronously. A response that is not a success is
                // turned into an exception carrying the first error value, so the general catch
                // handles it.
                var updateResponse = App.Instance.AirAPIClient.UpdatePassengerInfo(passengerInfoModel);

                if (updateResponse.Success)
                {
                    success = true;
                    // Booking data and the baseline are updated only after the server accepts the
                    // change. This keeps local state matching what was saved.
                    UpdatePNRDataIDInfoAndAddressInfo(updateInfo);
                    await Shell.Current.DisplayAlert("Success", "Your information was updated successfully.", "Ok");
                }
                else
                {
                    throw new Exception(updateResponse?.Errors?.Errors?.FirstOrDefault()?.Value);
                }


                updateInfo = null;
                passengerInfoModel = null;
                updateResponse = null;
            }
            catch (TimeoutException ex)
            {
                // A timeout is kept apart from other failures through HasTimeOut. Both paths
                // report the exception and return false, so no check-in is attempted.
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

            return success;
        }

        private PassengerUpdateInfo[] GetUpdateInfo()
        {
            // Selects the ticket entries for the adult and for the infant reference. This filter
            // must stay identical to the one in UpdatePNRDataIDInfoAndAddressInfo, which pairs the
            // two arrays by index.
            var passengerTickets = _pnrData.PassengerTickets
                                    .Where(ticket => ticket.PassengerReference == Passenger.PassengerReference || ticket.PassengerReference == Passenger.InfantReference)
                                    .ToArray();


            var updatePassengersInfo = passengerTickets.Select(pax =>
            {
                // A ticket that carries ParentsSegmentReferences is treated as the infant's. Its
                // date of birth and ID document come from InfantIDInfo instead of IDInfo.
                var containsParentRef = pax.ParentsSegmentReferences != null;

                return new PassengerUpdateInfo()
                {
                    AncillaryItemSelections = pax.AncillaryItemSelections,
                    ContactInfos = pax.ContactInfos,
                    CustomsData = pax.CustomsData,
                    DateOfBirth = !containsParentRef ?
                                    Passenger.IDInfo.PassengerDOB.ToString("dd MMM yyyy") :
                                    Passenger.InfantIDInfo.PassengerDOB.ToString("dd MMM yyyy"),

                    FFMemberCCPaymentTokens = pax.FFMemberCCPaymentTokens,
                    FirstName = pax.FirstName,
                    Gender = pax.PaxGender.ToString().Substring(0, 1),
                    IDDocuments = !containsParentRef ? GetPassengerIDInfo(Passenger.IDInfo) : GetPassengerIDInfo(Passenger.InfantIDInfo),
                    LastName = pax.LastName,
                    LoyaltyNumber = pax.LoyaltyNumber,
                    NameChangeReason = pax.NameChangeReason,
                    NotifyMethod = pax.NotifyMethod ?? "Both",
                    ParentsSegmentReferences = pax.ParentsSegmentReferences,
                    PaxType = pax.PaxType,
                    PresentAddress = Passenger?.Address?.AddressLine1,
                    PresentCity = Passenger?.Address?.City,
                    PresentCountry = Passenger?.Address?.MailingAddressCountry?.CountryCode,
                    Title = pax.Title,
                    TicketReference = pax.PassengerReference
                };

            }).ToArray();

            return updatePassengersInfo;
        }

        private PassengerIDInfo[] GetPassengerIDInfo(IDDocumentInfoModel updatedIdInfo)
        {
            // The single edited document is wrapped in a one-element array. The country and
            // nationality codes are null when those objects are missing.
            var documentInfo = new PassengerIDInfo()
            {
                CountryOfIssue = updatedIdInfo != null ? updatedIdInfo.Country?.CountryCode : null,
                DateOfBirth = updatedIdInfo != null ? updatedIdInfo.PassengerDOB.ToString("dd MMM yyyy") : null,
                DateOfExpiry = updatedIdInfo != null ? updatedIdInfo.DateOfExpiry.ToString("dd MMM yyyy") : null,
                DocumentType = updatedIdInfo.DocumentType,
                IDNumber = updatedIdInfo?.IDNumber,
                Nationality = updatedIdInfo != null ? updatedIdInfo.PassengerNationality?.CountryCode : null,
                IDDocReference = updatedIdInfo?.IDDocReference
            };

            return new PassengerIDInfo[] { documentInfo };
        }

        private void UpdatePNRDataIDInfoAndAddressInfo(PassengerUpdateInfo[] updateInfo)
        {
            // Sets the baseline to the saved state. Going back then keeps the saved values, and a
            // second attempt does not send the same update again.
            _previousPassengerInfo = ClonePassenger(Passenger);

            var currentPassengers = _pnrData.PassengerTickets
                                    .Where(ticket => ticket.PassengerReference == Passenger.PassengerReference || ticket.PassengerReference == Passenger.InfantReference)
                                    .ToArray();

            for (int i = 0; i < currentPassengers.Length; i++)
            {
                var currentPassenger = currentPassengers[i];
                // updateInfo[i] matches currentPassengers[i] because both arrays come from the
                // same filter over the same ticket list, in the same order.
                var updatedpassenger = updateInfo[i];

                currentPassenger.DateOfBirth = updatedpassenger.DateOfBirth;
                currentPassenger.IDDocuments = updatedpassenger.IDDocuments;
                currentPassenger.PresentAddress = updatedpassenger.PresentAddress;
                currentPassenger.PresentCity = updatedpassenger.PresentCity;
                currentPassenger.PresentCountry = updatedpassenger.PresentCountry;
            }
        }

        private void UpdatePNRDataSeatsInfo()
        {
            // Finds the adult's ticket and, within it, the coupon for this segment. The seat
            // returned by check-in replaces that coupon's seats.
            var passenger = _pnrData.PassengerTickets
                .FirstOrDefault(ticket => ticket.PassengerReference == Passenger.PassengerReference);

            TicketCouponDetails passengerSeatCoupon, infantSeatCoupon = null;

            passengerSeatCoupon = passenger?.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == _segmentNumber);
            passengerSeatCoupon.Seats = new PassengerSeatType[] { Passenger.SeatInfo };

            if (Passenger.HasInfant)
            {
                var infant = _pnrData.PassengerTickets
                .FirstOrDefault(ticket => ticket.PassengerReference == Passenger.InfantReference);

                // The infant coupon for the same segment is given the adult's seat.
                infantSeatCoupon = infant?.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == _segmentNumber);
                infantSeatCoupon.Seats = new PassengerSeatType[] { Passenger.SeatInfo };
            }
        }

        private async Task<bool> CheckInPassengerAsync()
        {
            bool success = false;

            // One coupon reference is sent for the adult and, when HasInfant is set, a second for
            // the infant. Both are checked in by the same call.
            var passengerCouponRefs = new List<string>() { Passenger.CouponReference };

            if (Passenger.HasInfant)
                passengerCouponRefs.Add(Passenger.InfantCouponReference);


            // The service call runs on a thread-pool thread, so this page's UI thread is not held
            // while it completes.
            var processResult = await Task.Run(() => _checkinService.CheckInPassenger(passengerCouponRefs));

            if (processResult?.Success == true)
            {
                Passenger.IsCheckedIn = true;
                // The first returned passenger is taken as the adult. Its seat object and seat
                // text are copied onto Passenger.
                Passenger.SeatInfo = processResult.Passengers?.FirstOrDefault()?.Seat;
                Passenger.Seat = processResult.Passengers?.FirstOrDefault()?.SeatText;

                if (processResult.HasBoardingPassInfo)
                {
                    Passenger.BoardingPassBarcode = new BarcodeModel()
                    {
                        BarcodeType = processResult.Passengers[0].BarcodeType,
                        BarcodeEncoding = processResult.Passengers[0].BarcodeEncoding,
                        BarcodeText = processResult.Passengers[0].BarcodeText,
                        BoardingDateTime = processResult.Passengers[0].BoardingDateTime,
                        Gate = processResult.Passengers[0].Gate,
                        SequenceNumber = processResult.Passengers[0].SequenceNumber
                    };

                    _boardingPassesBarcodes.Add(Passenger.BoardingPassBarcode);

                    if (Passenger.HasInfant)
                    {
                        // With an infant, exactly two returned passengers are expected. The second
                        // is taken as the infant, and any other count shows an alert instead of
                        // building the infant barcode.
                        if (processResult.Passengers.Count < 2)
                            await Shell.Current.DisplayAlert("Missing Boarding Pass", "The infant Boarding Pass is no long available", "OK");
                        else if (processResult.Passengers.Count > 2)
                            await Shell.Current.DisplayAlert("Missing Boarding Pass", "Too many Boarding Passes found", "OK");
                        else
                            Passenger.InfantBoardingPassBarcode = new BarcodeModel()
                            {
                                BarcodeType = processResult.Passengers[1].BarcodeType,
                                BarcodeEncoding = processResult.Passengers[1].BarcodeEncoding,
                                BarcodeText = processResult.Passengers[1].BarcodeText,
                                BoardingDateTime = processResult.Passengers[1].BoardingDateTime,
                                Gate = processResult.Passengers[1].Gate,
                                SequenceNumber = processResult.Passengers[1].SequenceNumber
                            };


                        _boardingPassesBarcodes.Add(Passenger.InfantBoardingPassBarcode);
                    }
                }
                else
                {
                    await Shell.Current.DisplayAlert("Missing Boarding Pass", "This Boarding Pass is no longer available", "OK");
                }
            }
            else
            {
                Console.WriteLine(String.Join(" - ", processResult?.Errors));
                // The first service error is shown when there is one. Otherwise a generic check-in
                // failure message is shown.
                await Shell.Current.DisplayAlert("Missing Boarding Pass", processResult?.Errors?.FirstOrDefault() ?? "Passenger check-in failed", "OK");
            }

            // The result depends only on the service's success flag. A missing boarding pass only
            // shows an alert and still counts as checked in.
            return processResult?.Success ?? false;
        }

        private void ResetChanges()
        {
            // Assigns the baseline's own address and ID objects back to Passenger. After this,
            // Passenger and _previousPassengerInfo share those objects.
            Passenger.Address = _previousPassengerInfo.Address;
            Passenger.IDInfo = _previousPassengerInfo.IDInfo;
            Passenger.InfantIDInfo = _previousPassengerInfo.InfantIDInfo;
        }
    }
}
