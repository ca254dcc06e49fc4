/*
 * Loads a booking, checks in one passenger (plus any linked infant), turns the returned barcodes
 * into boarding pass models, and sends a chosen pass to the device wallet. The page must call
 * GetPNRData first, which stores _pnrData. GetBoardingPassesBarcodes then picks _passengerTicket
 * and fills _barcodes, and SetupBoardingPass builds BoardingPasses from all three. Adding to the
 * wallet posts the pass to a push service. On iOS it writes the returned .pkpass file and shows
 * it; on Android it gets a JWT and opens it in Google Wallet. Failures are reported through
 * App.Instance.Haserrors/HasTimeOut and Crashes.TrackError rather than thrown to the caller.
 */
using AirClient;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.ServiceModels.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using City = CalmeRia.Model.City;

namespace CalmeRia.ViewModel
{
    public class BoardingPassPageViewModel : BaseViewModel
    {
        /// <summary>
        /// The confirmation flag starts off; PresentCheckInSuccessMesssageAsync shows its alert
        /// only when the page sets it, then switches it back off.
        /// </summary>
        private BoardingPassPageOptions _pageOptions = new BoardingPassPageOptions { PresentCheckInConfirmation = false };
        public BoardingPassPageOptions PageOptions
        {
            get => _pageOptions;
            set => SetProperty(ref _pageOptions, value);
        }

        public ObservableCollection<BoardingPassModel> BoardingPasses { get; set; } = new ObservableCollection<BoardingPassModel>();

        private readonly ICheckinServices _checkinService;

        /// <summary>
        /// Uppercased before the lookup in GetPNRData; the last name is sent as the request's
        /// AuthorizationCode.
        /// </summary>
        public string PNRNumber { get; set; }
        public string PNRLastName { get; set; }
        /// <summary>
        /// Used both as a position in _pnrData.FlightSegments and as the SegmentNumber value
        /// matched on coupons and infant parent references.
        /// </summary>
        public int FlightSegmentNumber { get; set; }
        public string PassengerReference { get; set; }
        public int PassengerIndex { get; set; }
        /// <summary>
        /// LoyaltyNumber, CouponReference and PassengerReference pick the passenger in
        /// GetBoardingPassesBarcodes, checked in that order; the first non-empty one wins.
        /// </summary>
        public string LoyaltyNumber { get; set; }
        public string CouponReference { get; set; }

        private PNRDisplayData _pnrData;
        private PassengerTicketDetails _passengerTicket;

        /// <summary>
        /// Set on the first unauthorized wallet response so that exactly one recursive retry
        /// happens; it stays set afterwards for this view model instance.
        /// </summary>
        private bool checkedForNewToken = false;
        private bool _loading = false;
        public bool Loading
        {
            get => _loading;
            set
            {
                SetProperty(ref _loading, value);
                // Re-evaluates the wallet command's CanExecute (which reads _loading) so the
                // button is disabled while a request runs. This needs Commands to exist, which the
                // constructor ensures by calling SetupCommands before anything sets Loading.
                Commands["AddPassToWalletCommand"].ChangeCanExecute();
            }
        }

        public Command BackButtonCommand { get; private set; }
        public Dictionary<string, Command> Commands { get; set; }

        private List<BarcodeModel> _barcodes;
        public BoardingPassPageViewModel()
        {
            // Resolves the concrete CheckinServices registration and holds it through the
            // interface.
            _checkinService = DependencyService.Get<CheckinServices>();
            SetupCommands();
        }

        private void SetupCommands()
        {
            BackButtonCommand = new Command(async () =>
            {
                await Shell.Current.Navigation.PopAsync();
            });

            
            // Commands are looked up by key, so the key here must match the one used in the
            // Loading setter.
            Commands = new Dictionary<string, Command>()
            {
                { "AddPassToWalletCommand", new Command<BoardingPassModel>(async (boardingPass) =>
                    await AddPassToWalletAsync(boardingPass),
                    (arg) => !_loading
                )}
            };
        }

        /// <summary>
        /// Create boarding pass model(s) from available data. Duplicates may be created for adult and infant
        /// </summary>
        public void SetupBoardingPass()
        {
            // Cleared first so a repeated call replaces the passes instead of appending
            // duplicates.
            BoardingPasses.Clear();

            var flightSegment = this._pnrData.FlightSegments[FlightSegmentNumber];

            // The coupon is matched by SegmentNumber equal to FlightSegmentNumber; its first seat,
            // if any, supplies the row and seat shown.
            TicketCouponDetails coupon = this._passengerTicket?.CouponDetails?.FirstOrDefault(coupon => coupon.SegmentNumber == FlightSegmentNumber);
            PassengerSeatType seat = coupon?.Seats?.FirstOrDefault();

            //Get Origin and destination Cities
            if ((CitiesService.GetCities()?.Count ?? 0) == 0)
                App.Instance.SetCities();
            // If the cached city list is empty it is reloaded through App.Instance.SetCities
            // before being read again. Both origin and destination names are found by comparing
            // against City.OriginCode. In the model below, FlightNumber uses "{0}-{1:D3}", so
            // airline code AB with flight 7 becomes "AB-007". All barcode-derived fields come from
            // the first barcode, which the check-in response lists for this passenger.
            List<City> cities = CitiesService.GetCities();

            //Get barcode info
            BarcodeModel adultBarcode = this._barcodes?[0];

            //Boarding pass for current passenger
            BoardingPassModel currentBoardingPass = new BoardingPassModel()
            {
                AppID = AppInfo.PackageName,
                DeviceIdentifier = ConfigHelper.DeviceID,
                PNR = _pnrData.PNRNumber,
                AirlineCode = ConfigHelper.Airline,
                FlightNumber = String.Format("{0}-{1:D3}", ConfigHelper.Airline, flightSegment.FlightNumber),
                FlightStatus = flightSegment.FlightStatusCode.ToString(),
                OriginCity = cities.FirstOrDefault(city => city.OriginCode == flightSegment.OriginCode)?.Name.ToUpper(),
                OriginCityCode = flightSegment.OriginCode,
                DisplayedDepartureDateText = DateTimeOffset.TryParse(flightSegment.DepartureDateTime, out DateTimeOffset scheduledDepartureDateTimeOffset)
                    ? scheduledDepartureDateTimeOffset.ToString(ConfigHelper.GetBoardingPassDepartureDateDisplayFormat())
                    : null,
                ScheduledDepartureDateText = flightSegment.DepartureDateTimeScheduled,
                DepartureDateText = flightSegment.DepartureDateTime,
                DisplayedBoardingDateText = adultBarcode.BoardingDateTime?.ToString(ConfigHelper.GetBoardingPassBoardingDateDisplayFormat()),
                BoardingDateText = (adultBarcode.BoardingDateTime).ToString(),
                DestinationCity = cities.FirstOrDefault(city => city.OriginCode == flightSegment.DestinationCode)?.Name.ToUpper(),
                DestinationCityCode = flightSegment.DestinationCode,
                ArrivalDateText = flightSegment.ArrivalDateTime,

                Terminal = flightSegment.DepartureTerminal,
                Gate = adultBarcode.Gate,
                CouponReference = coupon.CouponReference,

                //Passenger Specific Data
                PassengerName = _passengerTicket.FirstName + " " + _passengerTicket.LastName,
                SequenceNumber = adultBarcode.SequenceNumber.GetValueOrDefault().ToString(),

                SeatGroup = seat?.RowNumber.ToString(),
                SeatNumber = seat?.SeatNumber,
                BarcodeDescription = adultBarcode?.BarcodeText,
                BarcodeEncoding = adultBarcode?.BarcodeEncoding,
                BarcodeType = adultBarcode?.BarcodeType,
                OS = App.Instance.OS

            };

            // The adult pass is always added first; an infant pass, if built, follows it.
            BoardingPasses.Add(currentBoardingPass);

            // A second barcode means an infant was checked in with this passenger, because
            // GetBoardingPassesBarcodes requests the passenger's coupon first and infant coupons
            // after it.
            if (_barcodes.Count > 1)
            {
                //One or more adult with infant; last barcode will always be for infant
                var infantTicket = _pnrData.PassengerTickets?.Where(ticket => ticket.PaxType == "INF")?.ToArray()?
                    .FirstOrDefault(ticket => ticket?.ParentsSegmentReferences?.Any(reference =>
                            _passengerTicket.FirstName.Equals(reference.ParentFirstName, StringComparison.InvariantCultureIgnoreCase)
                            && _passengerTicket.LastName.Equals(reference.ParentLastName, StringComparison.InvariantCultureIgnoreCase)
                        ) ?? false
                    );

                // Here the infant is found by a case-insensitive match of parent first and last
                // name, not by coupon reference. If no infant ticket matches, the extra barcode
                // produces no pass.
                if (infantTicket != null)
                {
                    // Only the second barcode is used, so at most one infant pass is created.
                    var infantBarcode = _barcodes.Skip(1)?.FirstOrDefault();

                    if (infantBarcode != null)
                    {
                        // The clone keeps all flight, gate, seat and terminal data; only the
                        // passenger name, sequence number and barcode fields are replaced below.
                        BoardingPassModel infantBoardingPass = currentBoardingPass.Clone();

                        infantBoardingPass.PassengerName = infantTicket.FirstName + " " + infantTicket.LastName;
                        // Unlike the adult pass, which shows "0" for a missing sequence number,
                        // the infant's is left null when the barcode has none.
                        infantBoardingPass.SequenceNumber = infantBarcode.SequenceNumber?.ToString();
                        infantBoardingPass.BarcodeDescription = infantBarcode?.BarcodeText;
                        infantBoardingPass.BarcodeEncoding = infantBarcode?.BarcodeEncoding;
                        infantBoardingPass.BarcodeType = infantBarcode?.BarcodeType;

                        BoardingPasses.Add(infantBoardingPass);
                    }
                }
            }

            // Both error flags are cleared once the passes have been built.
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
        }

        private async Task AddPassToWalletAsync(BoardingPassModel boardingPass)
        {
            try
            {
                // Disables the wallet command until the finally block resets it. A retry's own
                // finally also resets it before the outer call finishes.
                this.Loading = true;
                Console.WriteLine("Button click");

                //serialize the boarding pass model for web sevice call
                string boardingPassJson = JsonConvert.SerializeObject(boardingPass);

                // The route is chosen by platform; on Android the same route feeds the wallet
                // service's pre-insert call.
                var serviceUri = ConfigHelper.GetMobilePushAPIBoardingPassCreateRoute(Device.RuntimePlatform).ToString();
                if (String.IsNullOrEmpty(serviceUri))
                    throw new Exception("Missing Melmelor Address in the config");

                //Get authentication token
                var token = ConfigHelper.MobilePushToken;

                // A missing token is replaced by a newly issued one before either platform's
                // request.
                if (String.IsNullOrEmpty(token))
                    token = ConfigHelper.SetNewMobilePushToken();

                if (Device.RuntimePlatform == "iOS")
                {
                    using (HttpClient client = new HttpClient())
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                        using (HttpResponseMessage result = await client.PostAsync(serviceUri, new StringContent(boardingPassJson, Encoding.UTF8, "application/json")))
                        {
                            // The pass is saved in the Library folder beside the app's Documents
                            // folder. A GUID in the name gives each download its own file.
                            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "..", "Library");
                            // The response body is written to disk before the status code is
                            // checked.
                            Stream input = await result.Content.ReadAsStreamAsync();
                            var filename = Path.Combine(path, $"boardingpass{Guid.NewGuid()}.pkpass");
                            using (var fs = new FileStream(filename, FileMode.Create))
                            {
                                await input.CopyToAsync(fs);
                            }

                            // The saved file is reopened and the stream is passed to the platform
                            // wallet reader.
                            FileStream filestream = File.OpenRead(filename);
                            if (result.IsSuccessStatusCode && input != null)
                            {
                                //Show wallet file on IOS
                                var reader = DependencyService.Get<IWalletFileReader>();
                                reader.ShowPass(filestream);
                            }
                            else
                            {

                                // Only 401 leads to a retry; any other failure status is thrown
                                // and ends in the error alert.
                                if (result.StatusCode == HttpStatusCode.Unauthorized)
                                {
                                    //The token expired, so register new one
                                    ConfigHelper.ClearMobilePushToken();

                                    if (!checkedForNewToken)
                                    {
                                        //Need a flag as a backup check in case webservice keeps returning an unauthorized token
                                        // Otherwise, catastrophe in infinite loops
                                        checkedForNewToken = true;

                                        // The token was cleared just before, and the retry reads
                                        // it again at its start. The retry handles its own errors,
                                        // so this call returns normally afterwards.
                                        await AddPassToWalletAsync(boardingPass);
                                    }
                                    else
                                        throw new Exception(result.ReasonPhrase);
                                }
                                else
                                    throw new Exception(result.ReasonPhrase);
                            }
                        }
                    }
                }
                else if (Device.RuntimePlatform == "Android")
                {
                    // The Google Wallet address comes from stored preferences, not from
                    // ConfigHelper.
                    string gPayAddress = Preferences.Get("GoogleWalletRoute", String.Empty);

                    if (String.IsNullOrEmpty(gPayAddress))
                        throw new Exception("Missing Google Pay Address in the config");

                    // These edits change the passed-in model itself. It is re-serialized
                    // afterwards so the request carries them, replacing the JSON built at the top
                    // of the method.
                    boardingPass.FlightStatus = "Scheduled";
                    boardingPass.AirlineCode = ConfigHelper.Airline;
                    // The regex keeps the first run of digits from the formatted "AB-007" style
                    // value. Running it again on an already stripped value returns it unchanged,
                    // so a retry is unaffected.
                    boardingPass.FlightNumber = Regex.Match(boardingPass.FlightNumber, @"\d+").Value; //Strip non digits and remove leading zeros - We need only number for google wallet
                    boardingPassJson = JsonConvert.SerializeObject(boardingPass);

                    // If no wallet service is registered, the Android branch ends here without a
                    // message.
                    IGoogleWalletService walletService = DependencyService.Get<IGoogleWalletService>();

                    // Android - Set boarding pass on server through REST API. then assign to wallet.
                    if (walletService != null)
                    {
                        if (String.IsNullOrEmpty(token))
                            token = ConfigHelper.SetNewMobilePushToken();

                        // The service returns either a JWT for the pass or the literal text
                        // "unauthorized", which is checked case-insensitively below.
                        string jwt = await walletService.PreInsertBoardingInfo(serviceUri, boardingPassJson, token: token);

                        if (jwt.Equals("unauthorized", StringComparison.InvariantCultureIgnoreCase))
                        {
                            //The token expired, so register new one
                            ConfigHelper.ClearMobilePushToken();

                            if (!checkedForNewToken)
                            {
                                // Same single-retry rule as the iOS branch.
                                checkedForNewToken = true;

                                await AddPassToWalletAsync(boardingPass);
                            }
                            else
                                throw new Exception("Wallet service rejected the token");
                        }
                        else
                        {

                            // An empty JWT becomes an exception, so the user sees the error alert.
                            if (String.IsNullOrEmpty(jwt))
                                throw new Exception("Wallet service failed to return jwt");

                            //Open google wallet pass
                            bool openedSuccesfully = walletService.SendActionViewIntent(jwt, gPayAddress);
                        }

                    }
                }
            }
            catch (TimeoutException te)
            {
                // A timeout only sets the app-wide flag and logs; unlike other errors, no alert is
                // shown.
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(te);
                Console.WriteLine(te.Message);
            }
            catch (Exception e)
            {
                // Every other failure, including the exceptions thrown above for missing config or
                // rejected tokens, ends here with one alert.
                await Shell.Current.DisplayAlert("Error", "Error adding pass to wallet", "Ok");
                Console.WriteLine("Error adding pass to wallet: " + e.Message);
                Crashes.TrackError(e);
            }
            finally
            {
                // Runs on every path, so the command is enabled again even after an error.
                Loading = false;
            }
        }

        /// <summary>
        /// Gets the terms 'n conditions to be presented on the boarding pass.
        /// </summary>
        /// <returns></returns>
        private async Task<string> GetBoardingPassTermsAndConditionsAsync()
        {
            try
            {
                // Asks for the web check-in print terms for this booking's trip type. The
                // departure time comes from the selected segment, or today's midnight in sortable
                // "s" format when no PNR data is loaded.
                PNRTermsAndConditionsRQ termsAndConditionsRequest = new PNRTermsAndConditionsRQ()
                {
                    PNRStage = TermsAndConditionsPNRStages.WebCheckInPrint,
                    TripType = AirClient.PNRExtentions.TripType(_pnrData),
                    DepartureDateTime = this._pnrData?.FlightSegments[FlightSegmentNumber]?.DepartureDateTime ?? DateTime.Today.ToString("s")
                }.LoadBase<PNRTermsAndConditionsRQ>();
                PNRTermsAndConditionsRS termsAndConditionsResponse = null;
                try
                {
                    // The synchronous client call runs on the thread pool so the UI thread is not
                    // blocked.
                    termsAndConditionsResponse = await Task.Run(() => App.Instance.AirAPIClient.PNRTermsAndConditions(termsAndConditionsRequest));
                }
                catch (TimeoutException te)
                {
                    App.Instance.HasTimeOut = true;
                    Crashes.TrackError(te);
                    Console.WriteLine(te.Message);
                    // Call failures set the app-wide flags and return null. The outer catch only
                    // covers failures while building the request, and sets no flag.
                    return null;
                }
                catch (Exception e)
                {
                    App.Instance.Haserrors = true;
                    Console.WriteLine($"Error getting web check-in print rules: {e.Message}");
                    Crashes.TrackError(e);
                    return null;
                }

                // Only the first terms entry is used, with its HTML stripped for plain display.
                return termsAndConditionsResponse?.TermsAndConditions?.FirstOrDefault()?.Text.StripHtml();
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                Console.WriteLine($"Error getting web check-in print rules: {e.Message}");

                return null;
            }
        }

        public async Task<bool> GetPNRData()
        {
            try
            {
                // Member data is read here but not used by the rest of this method.
                MemberData memberData = MemberDataHelper.GetMemberDataPreferences();

                var pnr = await Task.Run(() =>
                {
                    var request = new RetrievePNRRQ()
                    {
                        PNRNumber = PNRNumber?.ToUpper(),
                        AuthorizationCode = PNRLastName?.ToUpper()
                    }.LoadBase<RetrievePNRRQ>();
                    // A missing response or missing PNRData both give null, which the check below
                    // turns into a general error.
                    return App.Instance.AirAPIClient.RetrievePNR(request)?.PNRData;

                });

                if (pnr == null)
                    throw new Exception("Error occurred, could not get PNRDisplayData for provided PNR");

                // Assigned only on success, so a failed call leaves any earlier PNR data in place.
                _pnrData = pnr;
            }
            catch (TimeoutException e)
            {
                App.Instance.HasTimeOut = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
            }

            // The result is true whenever PNR data is held, including data kept from an earlier
            // successful call.
            return (this._pnrData != null);
        }

        public async Task<bool> GetBoardingPassesBarcodes()
        {
            // Requires GetPNRData to have succeeded. Otherwise the _pnrData access throws, is
            // caught below, and the method returns false with Haserrors set.
            try
            {
                if (!String.IsNullOrEmpty(LoyaltyNumber))
                {
                    _passengerTicket = _pnrData.PassengerTickets.FirstOrDefault(ticket =>
                        ticket.LoyaltyNumber == LoyaltyNumber
                    );
                }
                else if (!String.IsNullOrEmpty(CouponReference))
                {
                    _passengerTicket = _pnrData.PassengerTickets.FirstOrDefault(ticket =>
                        ticket.CouponDetails.Any(coupon => 
                            coupon.CouponReference == CouponReference
                        )
                    );
                }
                else if (!string.IsNullOrEmpty(PassengerReference))
                {
                    _passengerTicket = _pnrData.PassengerTickets.FirstOrDefault(ticket =>
                        ticket.PassengerReference == PassengerReference
                    );
                }

                // If no selector is set, no lookup runs and _passengerTicket keeps any earlier
                // value.
                if (_passengerTicket == null)
                    return false;

                // A passenger without a coupon for this segment throws here and the method returns
                // false.
                string passengerCouponReference = _passengerTicket.CouponDetails.FirstOrDefault(coupon => coupon.SegmentNumber == FlightSegmentNumber).CouponReference;

                // The passenger's own coupon goes first; barcode order in the response follows
                // this, and SetupBoardingPass relies on it. An adult with one linked infant sends
                // two references and gets two barcodes.
                List<string> passengerCouponReferences = new List<string>() { passengerCouponReference };

                // The "INF" comparison is case-sensitive.
                foreach(var infantTicket in _pnrData.PassengerTickets.Where(pt => pt.PaxType.Equals("INF")))
                {
                    // Infants are matched by position: the parent reference at index
                    // FlightSegmentNumber must carry this passenger's coupon reference for the
                    // segment. An infant with fewer parent references than that index is not
                    // linked to this passenger and is skipped.
                    if (infantTicket.ParentsSegmentReferences?.Skip(FlightSegmentNumber).FirstOrDefault()?.InfantsParentCouponReference == passengerCouponReference)
                        passengerCouponReferences.Add(infantTicket.CouponDetails.FirstOrDefault(coupon => coupon.SegmentNumber == FlightSegmentNumber).CouponReference);
                }

                // Check-in runs synchronously on the thread pool; a null response or one without
                // boarding pass info counts as failure.
                var response = await Task.Run(() => _checkinService.CheckInPassenger(passengerCouponReferences));

                if (response == null || !response.HasBoardingPassInfo)
                {
                    App.Instance.Haserrors = true;
                    Console.WriteLine("Boarding pass information null, incomplete, or invalid");
                    return false;
                }

                // One BarcodeModel per returned passenger, kept in response order; index 0 is
                // treated as the adult and index 1 as the infant.
                this._barcodes = response.Passengers.Select(passenger => new BarcodeModel()
                {
                    BarcodeEncoding = passenger.BarcodeEncoding,
                    BarcodeText = passenger.BarcodeText,
                    BarcodeType = passenger.BarcodeType,
                    Gate = passenger.Gate,
                    SequenceNumber = passenger.SequenceNumber,
                    BoardingDateTime = passenger.BoardingDateTime
                }).ToList();

                return true;
            }
            catch (Exception e)
            {
                App.Instance.Haserrors = true;
                Console.WriteLine(e.Message);
                Crashes.TrackError(e);
                return false;
            }
        }

        public async Task PresentCheckInSuccessMesssageAsync()
        {
            // The flag is cleared after the alert, so the confirmation is shown only once per
            // request.
            if (this.PageOptions.PresentCheckInConfirmation)
            {
                await Shell.Current.DisplayAlert("Success", "You have been successfully checked in.", "Ok");

                this.PageOptions.PresentCheckInConfirmation = false;
            }
        }
    }
}
