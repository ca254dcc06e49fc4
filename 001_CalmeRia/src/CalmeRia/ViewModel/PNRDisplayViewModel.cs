/*
 * Backs the page that shows one booking (PNR) and its related bookings, holding the bindable state
 * the view reads: visibility flags, titles, totals, passengers and linked bookings. It subscribes
 * to two payment messages so that a finished payment reloads the booking. Once PNRData is loaded,
 * the payment details are grouped by PNR reference. Money values are then derived from those
 * groups, so the grouping must run before SetUpMoneyProperties. SetUpAssociatedPnrs turns split
 * and exchange links into the AssociatedPNRs list, with a booking type chosen from the booking and
 * coupon status.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AirClient.Utilities;
using CalmeRia.Base;
using CalmeRia.Domain.PNRDisplay.ViewModels;
using CalmeRia.Model;
using static CalmeRia.Model.TransactionsData;
using CalmeRia.Services;
using CalmeRia.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Device = Xamarin.Forms.Device;
using Extensions = CalmeRia.Utils.Extensions;
using PNRDisplayData = Melmelor.Air.API.Client.PNRDisplayData;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : BaseViewModel
    {
		/// <summary>
		/// Resolved from the DependencyService in SetupBaseViewModel, so it is null until the
		/// constructor has run.
		/// </summary>
		private ICheckinServices _checkinService;
		private PnrDetails PNRDetails;
		public PNRDisplayData PNRData { get; set; }
		private ObservableCollection<PNRFlightViewModel> _segmentsSelection;
		/// <summary>
		/// Declared with new, so it hides a base member of the same name; bindings typed to this
		/// class see this collection.
		/// </summary>
		new public ObservableCollection<PNRFlightViewModel> SegmentsSelection
		{
			get => _segmentsSelection;
			set => SetProperty(ref _segmentsSelection, value);
		}

		private ObservableCollection<Booking> _associatedPNRs;
		public ObservableCollection<Booking> AssociatedPNRs
		{
			get => _associatedPNRs;
			set => SetProperty(ref _associatedPNRs, value);
		}

		public List<Transaction> TransactionsList { get; set; }

		public EventHandler UIErrorHandler { get; set; }
		public Dictionary<string, ICommand> Commands { get; private set; }
		public AsyncCommand<PNRID> PopPageToExchangePNR { get; private set; }
		public ICommand NewPNRPageCommand { get; private set; }
		public ICommand ExpandAncillarySectionCommand { get; private set; }

		private AsyncCommand<Booking> _gotoPNRCommand;
		/// <summary>
		/// Built on first read and cached, so every later read returns the same command instance.
		/// </summary>
		public IAsyncCommand<Booking> GoToPNRCommand => _gotoPNRCommand ?? (_gotoPNRCommand = new AsyncCommand<Booking>(OpenBookingAsync));

		/// <summary>
		/// Resolved by the field initializer, which runs before the constructor body and so before
		/// SetupBaseViewModel.
		/// </summary>
		private CalmeRia.Validation.ValidationService _validationService { get; } = DependencyService.Get<CalmeRia.Validation.ValidationService>();

		/// <summary>
		/// Raises a change notification only when the value actually changes; the backing field
		/// _continueVisible sits lower down with the other visibility flags.
		/// </summary>
		public bool ContinueVisible
		{
			get => _continueVisible;
			set
			{
				if (_continueVisible == value) return;
				_continueVisible = value;
				OnPropertyChanged(nameof(ContinueVisible));
			}
		}

		private bool _loading = false;
		public bool Loading
		{
			get => _loading;
			set
			{
				if (_loading == value) return;
				_loading = value;
				OnPropertyChanged(nameof(Loading));
			}
		}

		private bool _reserving;
		public bool Reserving
		{
			get => _reserving;
			set => SetProperty(ref _reserving, value);
		}

		private string _expirationNoticeLabel;
		public string ExpirationNoticeLabel
		{
			get => _expirationNoticeLabel;
			set
			{
				SetProperty(ref _expirationNoticeLabel, value);
			}
		}

		private decimal _totalFare;
		public decimal TotalFare
		{
			get => _totalFare;
			set
			{
				SetProperty(ref _totalFare, value);
			}
		}

		private string _currency;
		public string Currency
		{
			get => _currency;
			set
			{
				SetProperty(ref _currency, value);
			}
		}

		private bool _showNotice;
		public bool ShowNotice
		{
			get => _showNotice;
			set
			{
				SetProperty(ref _showNotice, value);
			}
		}

		PNRStatusType _pnrStatus;
		public PNRStatusType PNRStatus
		{
			get { return _pnrStatus; }
			// Also raises ShowPaymentButton, so bindings re-read that property; ShowPaymentButton
			// is a stored field and returns whatever was last set.
			set { SetProperty(ref _pnrStatus, value); OnPropertyChanged(nameof(ShowPaymentButton)); }
		}

		/// <summary>
		/// Flattens the coupon status of every ticket of every passenger. It is null when PNRData
		/// or PassengerTickets is null, and passengers with null Tickets add nothing. It is
		/// recomputed on every read and never raises a change notification.
		/// </summary>
		public List<string> CouponStatuses => PNRData?.PassengerTickets?.SelectMany(td => td.Tickets?.SelectMany(cp => cp.CouponDetails.Select(c => c.Status)) ?? Enumerable.Empty<string>())?.ToList();
		/// <summary>
		/// Maps a PNR reference to the payment details whose line items carry it;
		/// SetUpPNRReferencePaymentDetailsDictionary fills it.
		/// </summary>
		private Dictionary<string, List<PNRPaymentDetails>> PNRReferencePaymentDetails { get; set; } = new Dictionary<string, List<PNRPaymentDetails>>();

		private bool _pnrExpired;
		public bool PNRExpired
		{
			get { return _pnrExpired; }
			set { SetProperty(ref _pnrExpired, value); OnPropertyChanged(nameof(ShowPaymentButton)); }
		}

		private bool _showPaymentButton;
		public bool ShowPaymentButton
		{
			get { return _showPaymentButton; }
			set
			{
				SetProperty(ref _showPaymentButton, value);
			}
		}

		private bool _showBottomMenu;
		public bool ShowBottomMenu
		{
			get => _showBottomMenu;
			set { SetProperty(ref _showBottomMenu, value); }
		}

		private bool _isITFares;
		public bool IsITFares
		{
			get => _isITFares;
			set { SetProperty(ref _isITFares, value); }
		}

		private string _pnrHeaderTitle;
		public string PNRHeaderTitle
		{
			get => _pnrHeaderTitle;
			set => SetProperty(ref _pnrHeaderTitle, value);
		}

		private string _pnrTitle;
		public string PNRTitle
		{
			get => _pnrTitle;
			set
			{
				SetProperty(ref _pnrTitle, value);
			}
		}

		private bool _showTitle;
		public bool ShowTitle
		{
			get => _showTitle;
			set => SetProperty(ref _showTitle, value);
		}

		private string _pnrNumber;
		public string PNRNumber
		{
			get => _pnrNumber;
			set
			{
				SetProperty(ref _pnrNumber, value);
			}
		}

		private string _pnrInstance;
		public string PNRInstance
		{
			get => _pnrInstance;
			set
			{
				SetProperty(ref _pnrInstance, value);
			}
		}

		private string _pnrLastName;
		public string PNRLastName
		{
			get => _pnrLastName;
			set
			{
				SetProperty(ref _pnrLastName, value);
			}
		}

		private bool _isAgencyPNR;
		public bool IsAgencyPNR
		{
			get => _isAgencyPNR;
			set
			{
				SetProperty(ref _isAgencyPNR, value);
				// ShowTicketPricing and ShowAncillaryGroups are computed from this flag, so both
				// are notified whenever it is set.
				OnPropertyChanged(nameof(ShowTicketPricing));
				OnPropertyChanged(nameof(ShowAncillaryGroups));
			}
		}

		/// <summary>
		/// Pricing shows only for a non-agency booking and only when the config flag is on.
		/// </summary>
		public bool ShowTicketPricing => !IsAgencyPNR && ConfigHelper.TicketDetailsPageShowPricing;

		public bool ShowAncillaryGroups => !IsAgencyPNR;

		public List<RuleSegment> Rules { get; set; }

		private bool _tAndCEnabled = true;
		/// <summary>
		/// Private, and it raises no change notification, so the view never observes it.
		/// </summary>
		private bool TAndCEnabled
		{
			get => _tAndCEnabled;
			set
			{
				if (_tAndCEnabled == value) return;
				_tAndCEnabled = value;
			}
		}

		private bool _modifyTravellerInfoVisible;
		public bool ModifyTravellerInfoVisible
		{
			get => _modifyTravellerInfoVisible;
			set => SetProperty(ref _modifyTravellerInfoVisible, value);
		}

		private bool _continueVisible;

		private bool _ticketDetailsVisible;
		public bool TicketDetailsVisible
		{
			get => _ticketDetailsVisible;
			set => SetProperty(ref _ticketDetailsVisible, value);
		}

		private bool _transactionDetailsVisible;
		public bool TransactionsVisible
		{
			get => _transactionDetailsVisible;
			set => SetProperty(ref _transactionDetailsVisible, value);
		}

		private bool _showCancelReservation;
		public bool ShowCancelReservation
		{
			get => _showCancelReservation;
			set => SetProperty(ref _showCancelReservation, value);
		}

		private bool _exchangeVisible;
		public bool ExchangeVisible
		{
			get => _exchangeVisible;
			set => SetProperty(ref _exchangeVisible, value);
		}

		private bool _showRefundTickets;
		public bool ShowRefundTickets
		{
			get => _showRefundTickets;
			set => SetProperty(ref _showRefundTickets, value);
		}

		private bool _nationalCitizensOnly;
		public bool NationalCitizensOnly
		{
			get => _nationalCitizensOnly;
			set => SetProperty(ref _nationalCitizensOnly, value);
		}

		private bool _isRefreshing;
		public bool IsRefreshing
		{
			get => _isRefreshing;
			set => SetProperty(ref _isRefreshing, value);
		}

		private HtmlWebViewSource _termsAndConditions;
		public HtmlWebViewSource TermsAndConditions
		{
			get => _termsAndConditions;
			set
			{
				if (_termsAndConditions == value) return;
				_termsAndConditions = value;
				OnPropertyChanged(nameof(TermsAndConditions));
			}
		}

		private ObservableCollection<PassengerDetailsModel> _passengerInfoList;
		public ObservableCollection<PassengerDetailsModel> PassengerInfoList
		{
			get => _passengerInfoList;
			set => SetProperty(ref _passengerInfoList, value);
		}

		/// <summary>
		/// Also hides a base member of the same name via new.
		/// </summary>
		new public List<PassengerDetailsModel> PassengerInfoListCopy { get; set; }
		public List<PaxTicketDetails> TicketDetails { get; set; }
		public bool MenuIsOpen { get; private set; }
		private bool _passengersUpdated;
		public bool PassengersUpdated
		{
			get => _passengersUpdated;
			set => SetProperty(ref _passengersUpdated, value);
		}

		bool _pnrIsTicketed;
		public bool PNRIsTicketed
		{
			get => _pnrIsTicketed;
			set => SetProperty(ref _pnrIsTicketed, value);
		}

		/// <summary>
		/// These read through PNRData on every access and are null when PNRData is null; the Show*
		/// setters below notify them so the view re-reads them.
		/// </summary>
		public PNRID ExchangedFromPNR => PNRData?.ExchangedFromPNR;
		public PNRID SplitFromPNR => PNRData?.SplitFromPNR;
		public PNRID[] SplitToPNRs => PNRData?.SplitToPNRs;

		private bool _showExchangedFromPNRs;
		public bool ShowExchangedFromPNRs
		{
			get => _showExchangedFromPNRs;
			set { SetProperty(ref _showExchangedFromPNRs, value); OnPropertyChanged(nameof(ExchangedFromPNR)); }
		}

		private bool _showSplitFromPNR;
		public bool ShowSplitFromPNR
		{
			get => _showSplitFromPNR;
			set { SetProperty(ref _showSplitFromPNR, value); OnPropertyChanged(nameof(SplitFromPNR)); }
		}

		private bool _showSplitToPNRs;
		public bool ShowSplitToPNRs
		{
			get => _showSplitToPNRs;
			set { SetProperty(ref _showSplitToPNRs, value); OnPropertyChanged(nameof(SplitToPNRs)); }
		}

		public double Total { get; set; }
		public bool IsTour { get; set; }
		public string BaseFareDisplayCode { get; set; }

		private bool _ccVerified;
		public bool CCVerified
		{
			get => _ccVerified;
			set => SetProperty(ref _ccVerified, value);
		}

		private ObservableCollection<AncillarySetModel> _pnrAncillaryGroups;
		public ObservableCollection<AncillarySetModel> PNRAncillaryGroups
		{
			get => _pnrAncillaryGroups;
			set => SetProperty(ref _pnrAncillaryGroups, value);
		}

		private bool _ancillaryItemsNeedPurchaseNoteIsVisible;
		public bool AncillaryItemsNeedPurchaseNoteIsVisible
		{
			get => _ancillaryItemsNeedPurchaseNoteIsVisible;
			set => SetProperty(ref _ancillaryItemsNeedPurchaseNoteIsVisible, value);
		}

		private bool _canCompletePurchase;
		/// <summary>
		/// Backed by _canCompletePurchase, so it is the same flag under that field name.
		/// </summary>
		public bool AllPaxHaveRequiredIDDocs
		{
			get => _canCompletePurchase;
			set => SetProperty(ref _canCompletePurchase, value);
		}

		private string _completeButtonText;
		public string CompleteButtonText
		{
			get => _completeButtonText;
			set => SetProperty(ref _completeButtonText, value);
		}

		private PNRRefreshData _refreshData = null;
		private bool _allTransactionsExpanded;
		private bool PaymentButtonExecuting = false;

		/// <summary>
		/// A new Command is created on every read.
		/// </summary>
		public ICommand BackButtonCommand => new Command(async () => await NavigateToPreviousPage());
		bool Popped = false;

		bool _transactionsEmpty;

		/// <summary>
		/// Neither parameter is used; construction only runs the shared setup.
		/// </summary>
		public PNRDisplayViewModel(string pnr = null, string lastname = null)
		{
			SetupBaseViewModel();
		}

		private void SetupBaseViewModel()
		{
			// The service is resolved and the commands built before the subscriptions, so the
			// PaymentFinished handler can look up Commands["RefreshPNR"].
			_checkinService = DependencyService.Get<ICheckinServices>();

			SetupCommands();

			// The handler's first parameter is the sending view model, and the second is the
			// (checkIfTicketed, pnrNumber) tuple. It refreshes only when the tuple's PNR number
			// equals the loaded PNRData.PNRNumber, and so expects PNRData to be set. It passes
			// checkIfTicketed to the RefreshPNR command.
			MessagingCenter.Subscribe<CCPaymentDataPageViewModel, (bool checkIfTicketed, string pnrNumber)>(this, "PaymentFinished", (checkIfTicketed, paymentSuccessful) =>
			{
				if (paymentSuccessful.pnrNumber.Equals(PNRData.PNRNumber))
				{
					Commands["RefreshPNR"].Execute(paymentSuccessful.checkIfTicketed);
				}
			});

			// This message is not filtered by PNR number. It stores data.refresh in
			// CheckPendingPaymentApproval and keeps the data in _refreshData before awaiting
			// RefreshPNR(false, data).
			MessagingCenter.Subscribe<PaymentResponsePageViewModel, PNRRefreshData>(this, "PaymentResponseFinished", async (vm, data) =>
			{
				CheckPendingPaymentApproval = data.refresh;
				_refreshData = data;
				await RefreshPNR(false, data);
			});
		}

		public void ShowVerificationMessage()
		{
			// Acts only while card verification is outstanding. For example, with no
			// ExchangedFromPNR the key is "CVVerificationMessage". A key missing from the app
			// resources leaves the label empty.
			if (!_ccVerified)
			{
				string key = ExchangedFromPNR == null ? "CVVerificationMessage" : "ExchangeCVVerificationMessage";
				ShowNotice = true;
				ExpirationNoticeLabel = App.Instance.Resources.TryGetValue(key, out dynamic message) ? message : string.Empty;
			}
		}

		private void SetUpAssociatedPnrs()
		{
			// Collects the PNRs that coupons were exchanged to. It skips passengers with null
			// Tickets and coupons with null ExchangedToPNRs, then drops duplicate ids with
			// Distinct. The result is null when PassengerTickets is null.
			var exchangedPnrs = PNRData.PassengerTickets?.Where(td => td.Tickets != null).SelectMany(td =>
				td.Tickets.SelectMany(cp =>
					cp.CouponDetails.Where(cd => cd.ExchangedToPNRs != null))).SelectMany(cd => cd.ExchangedToPNRs)
				.Distinct().ToArray();
			// The list is cleared and then replaced by the result of the chain, which adds the
			// split and exchange links in order. An exchanged-from link is typed ExchangeFrom only
			// when the booking is Ticketed, otherwise eTicket. Exchanged-to links are typed
			// ExchangeTo when any coupon status equals "EXCHANGED" in any case, otherwise
			// Reservation.
			AssociatedPNRs?.Clear();
			AssociatedPNRs = AssociatedPNRs
				.AddAssociatedPNR(PNRData.SplitFromPNR, BookingType.SplitFrom)
				.AddAssociatedPNR(PNRData.SplitToPNRs, BookingType.SplitTo)
				.AddAssociatedPNR(PNRData.ExchangedFromPNR,
					PNRStatus.Equals(PNRStatusType.Ticketed) ? BookingType.ExchangeFrom : BookingType.eTicket)
				.AddAssociatedPNR(exchangedPnrs,
					(CouponStatuses?.Any(c => c?.ToUpper() == "EXCHANGED") ?? false) ? BookingType.ExchangeTo : BookingType.Reservation)
				.GetTransactionsByAssociatedType(PNRData.PaymentDetails);
		}

		private void SetUpMoneyProperties()
		{
			// Takes the currency from the first line item of the first payment detail; First
			// throws if either list is empty. The precision set here applies app-wide.
			Currency = PNRData.PaymentDetails.First().LineItems.First().CurrencyCode;
			App.Instance.CurrentCurrencyPrecision = Extensions.GetPrecision(Currency);
			var paymentDetailsForThisPNRReference = GetPaymentDetailsForThisPNRReference();
			// Sums TotalFare over the line items of unpaid details, excluding items described
			// "Expired", and falls back to 0 when no details are found. For example, unpaid items
			// of 100 and 50 plus an expired 30 give 150.
			TotalFare = paymentDetailsForThisPNRReference?.Where(p => p.PaymentStatus == PaymentStatusType.Unpaid).SelectMany(p => p.LineItems)
				.Where(li => li.Description != "Expired").Sum(p => p.TotalFare) ?? 0;
			// Repeats the sum through the dictionary indexed by PNRData.PNRReference, so the
			// dictionary must already contain that key. The cast to double needs a non-null sum.
			Total = (double)(PNRReferencePaymentDetails[PNRData.PNRReference]?.Where(pd => pd.PaymentStatus == PaymentStatusType.Unpaid)
				.SelectAll(pd => pd.LineItems)?.Where(li => li.Description != "Expired")?.Sum(li => li.TotalFare));
			// True unless the restriction codes include CreditCardVerificationRequired; also true
			// when PNRData or RestrictionCodes is null.
			CCVerified = !PNRData?.RestrictionCodes?.Contains(RestrictionCodeType.CreditCardVerificationRequired) ?? true;
		}

		private void SetUpPNRReferencePaymentDetailsDictionary()
		{
			// Cleared first so a refresh rebuilds the groups instead of appending duplicates.
			PNRReferencePaymentDetails.Clear();
			foreach (var details in PNRData.PaymentDetails)
			{
				// Each detail is keyed by the first line item with a non-blank reference. For
				// example, two details whose items carry "A" become one key "A" holding both
				// details. Details with no such item are skipped.
				string pnr = details.LineItems.FirstOrDefault(li => !string.IsNullOrWhiteSpace(li.PNRReference?.PNRReference))?.PNRReference?.PNRReference ?? string.Empty;

				if (string.IsNullOrWhiteSpace(pnr)) continue;

				if (PNRReferencePaymentDetails?.ContainsKey(pnr) ?? false)
				{
					PNRReferencePaymentDetails[pnr].Add(details);
				}
				else
				{
					PNRReferencePaymentDetails.Add(pnr, new List<PNRPaymentDetails> { details });
				}
			}
		}



		/// <summary>
		/// Maps an ancillary group code to an icon name; any unlisted code gets the generic money
		/// icon.
		/// </summary>
		private string GetIcon(string groupCode)
		{
			return groupCode switch
			{
				"SEAT" => "user",
				"XBAG" => "suitcase",
				"WCHR" => "wheelchair",
				"MEAL" => "utensils",
				_ => "money-bill-wave"
			};
		}

		/// <summary>
		/// Button label per ancillary group code; unlisted codes get the plain "select".
		/// </summary>
		private string GetChangeButtonLabel(string groupCode)
		{
			return groupCode switch
			{
				"SEAT" => "select seat",
				"XBAG" => "select bags",
				"WCHR" => "select wheelchair",
				"MEAL" => "select meal",
				_ => "select"
			};
		}
	}
}
