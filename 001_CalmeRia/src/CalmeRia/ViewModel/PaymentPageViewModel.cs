/*
 * Drives a booking payment screen. It fetches the card gateways allowed for this app version,
 * appends a cash choice, and loads the member's saved cards that belong to those gateways.
 * Choosing a gateway or a saved card clears the other choice, sets SelectedGateway and Total from
 * the gateway's converted amount, looks up the convenience fee and enables continuing.
 * ContinueAsync then routes to the terms, payment info or card data page based on the selection
 * and gateway flags, always passing Total on. GetGatewaysAndPaymentOptionsAsync reloads both lists
 * and re-applies an earlier selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AirClient;
using CalmeRia.Base;
using CalmeRia.Services;
using CalmeRia.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API.Client;
using Melmelor.CCGateway.API;
using AldaZo;

namespace CalmeRia.ViewModel
{
	public class PaymentPageViewModel : BaseViewModel
	{
		/// <summary>
		/// Name of the gateway data property whose comma-separated value lists the app versions
		/// allowed; CheckGatewayVersionsAllowed hides any gateway without it.
		/// </summary>
		private const string ALLOWED_MOBILE_VERSIONS_PROPERTY = "-AllowedMobileVersions";
		/// <summary>
		/// Gateway name of the cash entry appended to the gateway list; that entry carries no other
		/// gateway data, so every cash branch compares against this name.
		/// </summary>
		private const string PAY_CASH_OPTION = "PayCashOption";

		private List<PaymentOptionModel> _availablePaymentOptions;
		public List<PaymentOptionModel> AvailablePaymentOptions
		{
			get => _availablePaymentOptions;
			set => SetProperty(ref _availablePaymentOptions, value);
		}

		private List<GatewayModel> _availableGateways;
		public List<GatewayModel> AvailableGateways
		{
			get => _availableGateways;
			set => SetProperty(ref _availableGateways, value);
		}

		private GatewayInfo _selectedGateway;
		public GatewayInfo SelectedGateway
		{
			get => _selectedGateway;
			set
			{
				SetProperty(ref _selectedGateway, value);
				if (value != null)
				{
					// Setting null, as ClearSelections does, leaves the last converted amount in
					// place.
					ConvertedAmount = (double)_selectedGateway.ConvertedAmount;
				}
			}
		}

		private PaymentOptionModel _paymentOptionSelection;
		public PaymentOptionModel PaymentOptionSelection
		{
			get => _paymentOptionSelection;
			set => SetProperty(ref _paymentOptionSelection, value);
		}

		private GatewayModel _gatewaySelection;
		public GatewayModel GatewaySelection
		{
			get => _gatewaySelection;
			set => SetProperty(ref _gatewaySelection, value);
		}

		private double _convertedAmount;
		public double ConvertedAmount
		{
			get => _convertedAmount;
			set
			{
				SetProperty(ref _convertedAmount, value);
				// Total's getter adds the fee to a stored value, so bindings must be told Total
				// changed whenever either part changes.
				OnPropertyChanged("Total");
			}
		}

		private double _processingFee;
		public double ProcessingFee
		{
			get => _processingFee;
			set
			{
				SetProperty(ref _processingFee, value);
				OnPropertyChanged("Total");
			}
        }

		private double _total;
		public double Total
		{
			// The stored total excludes the fee: a stored 100 with a fee of 2.5 reads as 102.5.
			get => _total + _processingFee;
			set => SetProperty(ref _total, value);
		}

		private string _expirationNoticeLabel;
		public string ExpirationNoticeLabel
		{
			get => _expirationNoticeLabel;
			set => SetProperty(ref _expirationNoticeLabel, value);
		}

		/// <summary>
		/// Invoked without a null check, so the page must subscribe before gateways are loaded.
		/// </summary>
		public EventHandler MessageToUserEvent;
		public PNRDisplayData PNRData;
        public Dictionary<string, Command> Commands { get; set; }

		/// <summary>
		/// Resolved through DependencyService when the view model is built; used only to refresh
		/// fees once a gateway load ends.
		/// </summary>
		private IConvenienceFeeService _convenienceFeeService = DependencyService.Get<IConvenienceFeeService>();
		private Dictionary<string, decimal> ConvenienceFees = new Dictionary<string, decimal>();
		/// <summary>
		/// True when the payment references hold a single fee with no gateway name;
		/// SetProcessingFee then applies that fee to every gateway.
		/// </summary>
		private bool IsSharedFee { get; set; } = false;
		/// <summary>
		/// A new Command is built on each read; it pops the current page off the Shell navigation
		/// stack.
		/// </summary>
		public ICommand BackButtonCommand => new Command(async () =>
		{
			await Shell.Current.Navigation.PopAsync();
		});

		private bool _canContinue;
		public bool CanContinue
		{
			get => _canContinue;
			set
			{
				SetProperty(ref _canContinue, value);
				// Reads SelectedGateway without a null check, so CanContinue is set only after a
				// gateway is chosen, as both selection handlers do.
				ShowCardChargeInformationLabel = _canContinue && !SelectedGateway.GatewayName.Equals(PAY_CASH_OPTION);
				// Uses ProcessingFee, so the fee must be set before CanContinue; the fee label
				// shows only for card gateways whose fee is above zero.
				ShowCardChargeProcesingFeeLabel = ShowCardChargeInformationLabel && ProcessingFee > 0;
			}
		}

		private bool _showCardChargeInformationLabel;
        public bool ShowCardChargeInformationLabel
		{
			get => _showCardChargeInformationLabel;
			set => SetProperty(ref _showCardChargeInformationLabel, value);
		}

        private bool _showCardChargeProcesingFeeLabel;
        public bool ShowCardChargeProcesingFeeLabel
        {
            get => _showCardChargeProcesingFeeLabel;
            set => SetProperty(ref _showCardChargeProcesingFeeLabel, value);
        }

        private bool _isLoading;
		public bool IsLoading
		{
			get => _isLoading;
			set => SetProperty(ref _isLoading, value);
		}

        private bool _paymentOptionsAvailable;
		public bool PaymentOptionsAvailable
		{
			get => _paymentOptionsAvailable; 
			set => SetProperty(ref _paymentOptionsAvailable, value);
        }

        private bool _gatewaysAvailable;
		public bool GatewaysAvailable
		{
			get => _gatewaysAvailable;
			set => SetProperty(ref _gatewaysAvailable, value);
		}

		private bool _showAllOptions;
		public bool ShowAllOptions 
		{
			get => _showAllOptions;
			set => SetProperty(ref _showAllOptions,value);
		}

        public PaymentPageViewModel(PNRDisplayData pnr)
        {
            PNRData = pnr;
            // An unparsable expiration leaves the notice empty; otherwise it shows day, short
            // month, 12-hour time and UTC offset.
            ExpirationNoticeLabel = DateTime.TryParse(pnr.ExpirationDateTime, out DateTime date) 
                ? $"Your reservation will be held until {date:dd MMM h:mm tt (zzz)}" 
                : "";
            // Gateway names are upper-cased here and again in SetProcessingFee so the lookup
            // ignores case; of several fees with the same name after upper-casing the first is
            // kept, and no payment details leaves the dictionary null.
            ConvenienceFees = pnr.PaymentDetails.FirstOrDefault()?.CCPaymentReferences?.GroupBy(
                ccpr => ccpr.CCGatewayName?.ToUpperInvariant() ?? string.Empty).ToDictionary(
                ccprs => ccprs.Key,
                ccprs => ccprs.First().TotalConvenienceFee);
			if (ConvenienceFees?.Count() == 1 && string.IsNullOrEmpty(ConvenienceFees.FirstOrDefault().Key)) IsSharedFee = true;
			SetupCommands();
        }

        private void SetupCommands()
        {
            // Keyed by name so the view and GetGatewaysAndPaymentOptionsAsync run selections
            // through the same handlers.
            Commands = new Dictionary<string, Command>
            {
                { "PaymentOptionSelectedCommand", new Command<PaymentOptionModel>(paymentOptionModel => PaymentOptionSelected(paymentOptionModel)) },
                { "PaymentGatewaySelectedCommand", new Command<GatewayModel>(gatewayModel => PaymentGatewaySelected(gatewayModel)) },                
                { "ContinueCommand", new Command(async () => await ContinueAsync()) }
            };
        }

		public async Task GetAvailableGatewaysAsync()
		{
			// Flags are reset and any earlier message hidden first, so a pull-to-refresh retry
			// starts from a blank state.
			IsLoading = true;
			GatewaysAvailable = false;
			PaymentOptionsAvailable = false;
			MessageToUserEvent.Invoke(null, new MessageToUserEventArgs { IsVisible = false, Message = string.Empty });
			try
			{
				// The request carries the booking currency and issue amount; a null amount is sent
				// as zero.
				var request = Utils.Extensions.LoadCCGatewayBase<CCGatewayDataRQ>(new CCGatewayDataRQ
				{
					ChargeCurrencyCode = PNRData.CurrencyCode(),
					ChargeAmount = PNRData.CalculateIssueAmount() ?? default
				});
                // The synchronous client call runs on a worker thread, and ConfigureAwait(true)
                // resumes on the captured context so the property setters below run there.
                var gatewayResponse = await Task.Run(() => App.Instance.CCGatewayClient.CCGatewayData(request)).ConfigureAwait(true);
                // Only gateways passing the version check are kept, labelled by short name when
                // present, with cash appended last; if the response or its gateway data is null,
                // the whole chain yields null rather than a cash-only list.
                AvailableGateways = gatewayResponse
					?.GatewaysData
					?.Where(gd => CheckGatewayVersionsAllowed(gd))
					?.Select(gateway => new GatewayModel
					{
						Gateway = gateway,
						GatewayNameLabel = gateway.GatewayShortName ?? gateway.GatewayName
					})
					.Append(new GatewayModel
					{
						GatewayNameLabel = "Pay Cash",
						IsSelected = false,
						Gateway = new GatewayInfo
						{
							GatewayName = PAY_CASH_OPTION
						}
					})
					.ToList();
				OnPropertyChanged(nameof(AvailableGateways));
				CheckGatewayLabel();
				// Whenever the list exists it has at least the cash entry.
				GatewaysAvailable = (AvailableGateways?.Count ?? 0) > 0;
				if (GatewaysAvailable)
				{
					await GetAvailablePaymentOptionsAsync();
					// With only the cash option or one allowed gateway and no saved cards there is
					// nothing to choose, so the gateway is selected and the terms page (or the
					// contact details step for cash) opened straight away.
					if (AvailableGateways.Count == 1 && (AvailablePaymentOptions?.Count ?? 0) == 0)
					{
						// Selection and navigation are posted to the main thread because they
						// change bound properties and push pages.
						Device.BeginInvokeOnMainThread(() => 
						{
							PaymentGatewaySelected(AvailableGateways.FirstOrDefault());
							if (GatewaySelection.Gateway.GatewayName.Equals(PAY_CASH_OPTION))
							{
								_ = GoToPaymentInfoPage(GatewaySelection);
								return;
							}
							// A card gateway with no saved cards goes straight to terms with no
							// payment option and the Total the selection just set.
							var vm = new CCTermsAndConditionsViewModel(PNRData, (Model.Gateway)GatewaySelection.Gateway, null, Total);
							Shell.Current.Navigation.PushAsync(new Views.CCTermsAndConditions(vm));
						});
					}
				}
				else
					MessageToUserEvent.Invoke(null, new MessageToUserEventArgs { IsVisible = true, Message = "No Payment Gateways Currently Available" });

            }
            catch (TimeoutException ex)
            {
                Console.WriteLine(ex.Message);
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                // A timeout gets its own message; any other failure is reported by the catch
                // below.
                MessageToUserEvent.Invoke(null, new MessageToUserEventArgs { IsVisible = true, Message = "Timeout loading payment gateways.\nPull down to retry"});
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error getting payment gateways: " + ex.Message);
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                MessageToUserEvent.Invoke(null, new MessageToUserEventArgs { IsVisible = true, Message = "Error loading payment gateways.\nPull down to retry" });
            }
            // Runs after success and after either caught failure, so fees are refreshed and
            // loading is cleared either way.
            await _convenienceFeeService.SetConvenienceFees();
            IsLoading = false;
        }
		
		private bool CheckGatewayVersionsAllowed(GatewayInfo gd)
		{
			var allowedProp = gd.DataProperties?.Where(prop => prop.Name.Equals(ALLOWED_MOBILE_VERSIONS_PROPERTY)).FirstOrDefault();
			List<string> allowedValues = allowedProp?.Value.Split(',').ToList();
			// No version property hides the gateway. An exact match of a listed entry, with its
			// spaces removed, against the app version shows it; otherwise entries holding a
			// comparison sign are tried.
			if (allowedProp is null) return false;
			else if (allowedValues?.Any(v => v.Replace(" ", string.Empty).Equals(AppInfo.VersionString)) ?? false) return true;
			else
			{
                var exceptions = allowedValues.Where(v => v.Contains('>') || v.Contains('<'));
                foreach (var e in exceptions)
                {
                    var v = e.Replace(" ", string.Empty);
                    // The first character is the sign and the rest a version. '>2.1' allows app
                    // version 2.1 or later, since versionCompare is 0 or below when the listed
                    // version is not above the app's; '<3.0' allows 3.0 or earlier. A rest that
                    // Version cannot parse throws, and the caller's catch reports the load error.
                    var comparison = v[0];
                    var version = new Version(v[1..]);
                    var versionCompare = version.CompareTo(new Version(AppInfo.VersionString));

                    if (comparison == '>' && versionCompare <= 0) return true;
                    if (comparison == '<' && versionCompare >= 0) return true;
                }
                // Neither an exact match nor any range entry allowed this version.
                return false;
            }
		}

        public async Task GetAvailablePaymentOptionsAsync()
		{
			// Guests have no saved cards, so the list keeps its previous value, which is null
			// before any load.
			if (!App.Instance.UserIsLoggedIn) return;

			var loginHelper = App.Instance.MemberLogin;

			try
			{
				// A failed or throwing refresh is only logged; the cards stored locally are read
				// either way.
				if (await loginHelper.RefreshUserData())
				{
					Console.WriteLine("Updated member info");
				}
				else
				{
					Console.WriteLine("Failed to update member info");
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("Error: " + e.Message);
			}

			var paymentOptions = Database.Data.MemberPaymentOptionsDao.GetPaymentOptionsInfo();
			// Keeps only cards whose gateway id matches a loaded gateway, so AvailableGateways
			// must be loaded first; expired cards stay listed but flagged, and
			// PaymentOptionSelected ignores them.
			AvailablePaymentOptions = paymentOptions.Select(paymentOption => new PaymentOptionModel
			{
				PaymentOption = paymentOption,
				IsSelected = false,
				Expired = paymentOption.CheckSavedCardExpired()
			})
				.Where(paymentOptionModel => AvailableGateways.Any(gatewayModel => gatewayModel.Gateway.AirlineGatewayID.Equals(paymentOptionModel.PaymentOption.GatewayID)))
				.ToList();
			PaymentOptionsAvailable = AvailablePaymentOptions.Count > 0;
			CheckGatewayLabel();
		}

        private void PaymentOptionSelected(PaymentOptionModel paymentOptionModel)
        {
            // Tapping an expired card keeps whatever was selected before.
            if (paymentOptionModel.Expired) return;
			ClearSelections();
            PaymentOptionSelection = paymentOptionModel;
            PaymentOptionSelection.IsSelected = true;
            // First throws if no loaded gateway has the card's gateway id; the card list was
            // filtered against these gateways when it was built.
            SelectedGateway = AvailableGateways.Select(gatewayModel => gatewayModel.Gateway)
                .First(gateway => gateway.AirlineGatewayID.Equals(PaymentOptionSelection.PaymentOption.GatewayID));
            Total = (double)SelectedGateway.ConvertedAmount;
			
			// The fee lookup needs the gateway model wrapping SelectedGateway, found by reference.
			if (ConvenienceFees != null) SetProcessingFee(AvailableGateways.FirstOrDefault(gw => gw.Gateway == SelectedGateway));

			CanContinue = true;
        }

        private void PaymentGatewaySelected(GatewayModel gatewayModel)
        {
			ClearSelections();
            GatewaySelection = gatewayModel;
            GatewaySelection.IsSelected = true;
			SelectedGateway = gatewayModel.Gateway;
			Total = (double)gatewayModel.Gateway.ConvertedAmount;
            if (ConvenienceFees != null) SetProcessingFee(gatewayModel);
            CanContinue = true;
        }

        private void SetProcessingFee(GatewayModel gatewayModel)
        {
            // A shared fee applies to every gateway. Otherwise the fee is looked up by upper-cased
            // gateway name, and a name without an entry gets 0: fees {"VISA": 3} give 3 for
            // gateway "Visa" and 0 for the cash entry unless it is listed.
            ProcessingFee = IsSharedFee switch
            {
                true => (double)ConvenienceFees.FirstOrDefault().Value,
                false => ConvenienceFees.TryGetValue(gatewayModel.Gateway.GatewayName.ToUpperInvariant(), out decimal fee) switch
                {
                    true => (double)fee,
                    false => 0
                }
            };
        }

		/// <summary>
		/// Unmarks both kinds of selection so only one item shows as chosen; ProcessingFee and
		/// Total keep their values until the next selection sets them.
		/// </summary>
		private void ClearSelections()
        {
			if (PaymentOptionSelection != null) PaymentOptionSelection.IsSelected = false;
			if (GatewaySelection != null) GatewaySelection.IsSelected = false;
			if (SelectedGateway != null) SelectedGateway = null;
			PaymentOptionSelection = null;
			GatewaySelection = null;
		}

        public async Task ContinueAsync()
		{
			IsLoading = true;
			Model.Gateway gateway;
			if (PaymentOptionSelection != null)
			{
				gateway = AvailableGateways.FirstOrDefault(gw => gw.Gateway.AirlineGatewayID.Equals(PaymentOptionSelection.PaymentOption.GatewayID));
				// Saved cards on gateways flagged mobile/OTC or override take this route instead
				// of the terms page.
				if (gateway.IsMobileOrOTC || gateway.OverrideTermsAndConditions)
				{
					var ccData = new global::AldaZo.CCUserData
					{
						FirstName = PNRData.PassengerTickets.FirstOrDefault()?.FirstName,
						LastName = PNRData.PassengerTickets.FirstOrDefault()?.LastName
					};
					
					//necessary as selecting saved cards doesn't collect customer phone number
					if (gateway.OverrideTermsAndConditions && gateway.GatewayType.Equals("MA"))
					{
						// For MA override gateways, the saved option's CCNumber field is what
						// supplies the mobile number.
						ccData.MobileNumber = PaymentOptionSelection.PaymentOption.CCNumber;

						CCPaymentDataPageViewModel ccVM = new CCPaymentDataPageViewModel(PNRData, gateway, Total, ccData);
						await Shell.Current.Navigation.PushAsync(new Views.CCPaymentDataPage(ccVM));
					}
				}
                else
                {
                    // The terms page receives the saved card so it need not be entered again.
                    var vm = new CCTermsAndConditionsViewModel(PNRData, (Model.Gateway)SelectedGateway, PaymentOptionSelection.PaymentOption, Total);
                    await Shell.Current.Navigation.PushAsync(new Views.CCTermsAndConditions(vm));
                }
			}
			else if (GatewaySelection != null)
			{
				gateway = GatewaySelection;
				var ccData = new global::AldaZo.CCUserData
				{
					FirstName = PNRData.PassengerTickets.FirstOrDefault()?.FirstName,
					LastName = PNRData.PassengerTickets.FirstOrDefault()?.LastName
				};

				// Cash goes to the payment info page, which comes before any gateway flag check.
				if (gateway.GatewayInfo.GatewayName.Equals(PAY_CASH_OPTION))
				{
					await GoToPaymentInfoPage(gateway);
				}
				else if (gateway.IsMobileOrOTC || gateway.OverrideTermsAndConditions)
				{
					// An OTC override goes to the info page when an email is required, else
					// straight to payment processing with the passenger's names. In the next
					// branch, && binds tighter than ||, so it covers MA override gateways and any
					// gateway here that requires an email.
					if (gateway.OverrideTermsAndConditions && gateway.GatewayType.Equals("OTC"))
					{
						if (gateway.EmailRequired)
							await GoToPaymentInfoPage(gateway);
						else
							await GoToPaymentProcessingPage(gateway, ccData);
					}
					else if (gateway.OverrideTermsAndConditions && gateway.GatewayType.Equals("MA") || gateway.EmailRequired)
					{
						await GoToPaymentInfoPage(gateway);
					}
				}
				else
				{
					await GoToTermsAndCOnditionsPage();
				}
			}
			// Cleared only after the navigation above has been awaited.
			IsLoading = false;
		}

		private async Task GoToTermsAndCOnditionsPage()
		{
			var vm = new CCTermsAndConditionsViewModel(PNRData, (Model.Gateway)SelectedGateway, null, Total);
			await Shell.Current.Navigation.PushAsync(new Views.CCTermsAndConditions(vm));
		}

		private async Task GoToPaymentProcessingPage(Model.Gateway gateway, CCUserData ccData)
		{
			// This page receives Total, the converted amount with the convenience fee, as the
			// other steps do.
			CCPaymentDataPageViewModel ccVM = new CCPaymentDataPageViewModel(PNRData, gateway, Total, ccData);
			await Shell.Current.Navigation.PushAsync(new Views.CCPaymentDataPage(ccVM));
		}

		private async Task GoToPaymentInfoPage(Model.Gateway gateway)
		{
			PaymentInfoPageViewModel paymentInfoPageViewModel = new PaymentInfoPageViewModel(PNRData, gateway, Total);
			await Shell.Current.Navigation.PushAsync(new Views.PaymentInfoPage(paymentInfoPageViewModel));
		}

		public async Task GetGatewaysAndPaymentOptionsAsync()
		{
			ShowAllOptions = false;
			// Both loads start at once; GetAvailableGatewaysAsync also awaits the payment options
			// itself after the gateways arrive, so the options can load twice.
			List<Task> taskList = new List<Task>
			{
				GetAvailableGatewaysAsync(),
				GetAvailablePaymentOptionsAsync()
			};
			await Task.WhenAll(taskList);
			// The reloaded lists hold new model objects, so a kept selection is matched by
			// reference number or token id and re-applied through the same commands; a gateway
			// selection wins over a saved card.
			if (GatewaySelection is not null)
			{
				var restoredGateway = AvailableGateways.FirstOrDefault(gw => gw.Gateway.GatewayRefNum == GatewaySelection.Gateway.GatewayRefNum);
				if (restoredGateway is not null) Commands["PaymentGatewaySelectedCommand"].Execute(restoredGateway);
			}
			else if (PaymentOptionSelection is not null)
			{
				var restoredOption = AvailablePaymentOptions.FirstOrDefault(option => option.PaymentOption.MemberPaymentTokenRecId == PaymentOptionSelection.PaymentOption.MemberPaymentTokenRecId);
				if (restoredOption is not null) Commands["PaymentOptionSelectedCommand"].Execute(restoredOption);
			}
		}

		private void CheckGatewayLabel()
		{
			// With one gateway and saved cards present, that gateway reads "New Card" beside the
			// saved cards.
			if (AvailableGateways.Count() == 1 && PaymentOptionsAvailable)
            {
				var gateway = AvailableGateways.FirstOrDefault();
				if (gateway != null) gateway.GatewayNameLabel = "New Card";
			}
		}
	}
}
