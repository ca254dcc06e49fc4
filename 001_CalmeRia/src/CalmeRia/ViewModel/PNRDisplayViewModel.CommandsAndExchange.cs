/*
 * Turns the loaded booking record into display data for the booking screen and drives its commands
 * and the exchange flow. GetFareDetails flattens one ticket coupon's fare into rows and sets a
 * shared flag when an ancillary still needs payment. SetTitle picks header text from the coupon
 * statuses and the booking status. SetupCommands fills the string-keyed command dictionary that
 * the view binds to. GoToExchangePage cancels an open exchange reservation and unpaid ancillary
 * reservations, each after the user confirms, before it opens the exchange page.
 */
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using AirClient.Utilities;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Booking = CalmeRia.Model.Booking;
using BookingType = CalmeRia.Model.BookingType;

namespace CalmeRia.ViewModel
{
	public partial class PNRDisplayViewModel : Base.BaseViewModel
	{
		/// <summary>
		/// Builds rows in a fixed order: base fare, ancillary selections, surcharges, taxes, then
		/// fees. For tours the base fare row holds -1 rather than the coupon's base fare.
		/// </summary>
		List<FareDetailsItem> GetFareDetails(TicketCouponDetails cd)
		{
			var items = new List<FareDetailsItem>();

			items.Add(new FareDetailsItem
			{
				Code = null,
				Description = "Base Fare",
				TotalAmount = IsTour ? -1 : (double)cd.FareDetails.BaseFare,
			});

			// AncillaryItemSelections may be null, so this list can be null too. An item needs
			// purchase only when the booking is already ticketed and the item is unpaid.
			var ancillaryItems = cd.AncillaryItemSelections?.Select(item => new FareDetailsItem
			{
				Code = null,
				Description = item.ItemTitle,
				TotalAmount = (double)item.ChargeAmount,
				NeedsPurchase = PNRData.PNRStatus == PNRStatusType.Ticketed && !item.IsPaid
			}).ToList();

			var surcharges = cd.FareDetails.Surcharges.Select(surcharge => new FareDetailsItem
			{
				Code = surcharge.Code,
				Description = surcharge.Description,
				TotalAmount = (double)surcharge.TotalAmount
			}).ToList();

			var taxes = cd.FareDetails.Taxes.Select(tax => new FareDetailsItem
			{
				Code = tax.Code,
				Description = tax.Description,
				TotalAmount = (double)tax.TotalAmount
			}).ToList();

			var fees = cd.FareDetails.Fees.Select(fee => new FareDetailsItem
			{
				Code = fee.Code,
				Description = fee.Description,
				TotalAmount = (double)fee.TotalAmount
			}).ToList();

			// OrEmpty lets a null ancillary list add nothing. Surcharges, Taxes and Fees are read
			// without null checks.
			items = items.Concat(ancillaryItems.OrEmpty()).Concat(surcharges).Concat(taxes).Concat(fees).ToList();

			// The OR with the current value makes the note sticky. Once any coupon shows an unpaid
			// ancillary, later coupons without one cannot hide it again.
			AncillaryItemsNeedPurchaseNoteIsVisible = AncillaryItemsNeedPurchaseNoteIsVisible || ancillaryItems?.Any(ancillaryItem => ancillaryItem.NeedsPurchase == true) is true;

			return items;
		}

		void SetTitle()
		{
			// A single coupon whose status reads "exchanged" in any letter case takes this branch.
			// That branch sets only the header, leaving PNRTitle, PNRNumber, PNRInstance and
			// PNRLastName unchanged.
			if (CouponStatuses.Any(c => c.ToUpper().Equals("EXCHANGED")))
			{
				PNRHeaderTitle = "exchanged booking ";
			}
			else
			{
				switch (PNRData.PNRStatus)
				{
					case PNRStatusType.Cancelled:
						PNRHeaderTitle = "Canceled";
						PNRTitle = "canceled reservation ";
						break;
					case PNRStatusType.Expired:
						PNRHeaderTitle = "Expired";
						PNRTitle = "expired reservation ";
						break;
					case PNRStatusType.Reserved:
						PNRTitle = "Booking Ref: ";
						// A reserved booking with an ExchangedFromPNR value is shown as an
						// exchange reservation.
						PNRHeaderTitle = PNRData.ExchangedFromPNR == null ? "reservation" : "exchange reservation";
						break;
					case PNRStatusType.Ticketed:
						PNRTitle = "Booking Ref: ";
						PNRHeaderTitle = "e-ticket";
						break;
					default:
						PNRTitle = "";
						break;
				}

				PNRNumber = PNRData.PNRNumber;
				PNRInstance = PNRData.PNRReference;
				// The last name comes from the first passenger ticket, or is null when there are
				// none.
				PNRLastName = PNRData.PassengerTickets?.FirstOrDefault()?.LastName;
			}
		}

		void SetupCommands()
		{
			// The view looks these commands up by key, so renaming a key breaks its binding. The
			// can-execute delegates for the seat map and ancillary commands come from calling
			// CanOpenSeatMap and CanOpenAncillaryItems once, here. ExpandTransaction() is likewise
			// called once to get the action.
			Commands = new Dictionary<string, ICommand>
			{
				{ "TandCCommand", new Command(async () => await ShowTermsAndConditions(), () => TAndCEnabled) },
				{ "ActionBarRightButtonCommand", new Command(() => ToggleMenu()) },
				{ "CancelReservation", new Command(async () => await CancelReservation()) },
				{ "RefundTicketsCommand", new Command(async () => await OpenRefundTicketsPage()) },
				{ "ModifyTravellerInfo", new Command(async () => await OpenPassengerInfoEditPage()) },
				{ "EditPassengerCommand",new Command<PassengerDetailsModel>(passenger => passenger.IsSaved = false) },
				{ "Pay", new Command(async () =>
				{
					// Reserving is set before navigation starts. The command is disabled while
					// PaymentButtonExecuting is true.
					Reserving = true;
					await NavigateToPaymentPage();
				}, ()=> !PaymentButtonExecuting) },
				{"Transactions", new Command(async () => await ShowTransactionDetails())},
				{"ExpandAllTransactions", new Command(() => ExpandAllTransactions()) },
				{"ExpandTransaction", new Command<PaxTicketDetails>(ExpandTransaction()) },
				{"TicketDetails", new Command(async () => await ShowTicketDetails()) },
				{"RefundChangeRules", new Command(async () => await ShowRefundChangeRules())},
				{"RefreshPNR", new Command<bool>(async (bool checkIfTicketed) => await RefreshPNR(checkIfTicketed))},
				{"PullToRefresh", new Command(() => Commands["RefreshPNR"].Execute(false))},
				{"TransactionClicked", new Command<TransactionsData.Transaction>(transaction => ToggleTransactionVisibility(transaction))},
				{"SendByEmail", new Command(async () => await ShowSendByEmailPage())},
				{"NewSearch", new Command(async () => await PromptNewSearch())},
				{"GoToPNR", new Command<PNRID>(async pnr => await GoToPNR(pnr))},

				{ "OpenSeatMap", new Command<int>(async (int segment) => await OpenSeatMap(segment), CanOpenSeatMap()) },
				{ "OpenXBAGSelections", new Command<int>(async (int segment) => await OpenAncillaryItems(segment, "XBAG"), CanOpenAncillaryItems()) },
				{ "OpenWCHRSelections", new Command<int>(async (int segment) => await OpenAncillaryItems(segment, "WCHR"), CanOpenAncillaryItems()) },
				{ "OpenMEALSelections", new Command<int>(async (int segment) => await OpenAncillaryItems(segment, "MEAL"), CanOpenAncillaryItems()) },
				{"Exchange", new Command(async () => await GoToExchangePage()) }
			};

			// Accordion behaviour: expanding one ancillary group collapses every other group. A
			// null group list does nothing.
			ExpandAncillarySectionCommand = new Command<AncillarySetModel>(set => PNRAncillaryGroups?.Where(group => group != set).ForEach(group => group.IsExpanded = false));

			// A null PNR is ignored. Otherwise the current page is popped first, and the same
			// GoToPNR command is then run.
			PopPageToExchangePNR = new AsyncCommand<PNRID>(async pnr =>
			{
				if (pnr != null)
				{
					await Shell.Current.Navigation.PopAsync();
					Commands["GoToPNR"].Execute(pnr);
				}
			});

		}

		async Task GoToExchangePage()
		{
			// Collects error details from failed API responses so they go with the tracked
			// exception in the catch block.
			Dictionary<string, string> errors = new Dictionary<string, string>();
			try
			{
				// Counts as an unpaid ancillary reservation only an unpaid payment record with a
				// line item that has a positive fare and the description "ancillary reservation".
				var unpaidPNRReservations = GetPaymentDetailsForThisPNRReference()?.Where(pd => pd.PaymentStatus is PaymentStatusType.Unpaid).Where(pd => pd.LineItems?.Any(li => li.TotalFare > decimal.Zero && li?.Description?.ToLower().Equals("ancillary reservation") == true) is true);
				
				var associatedPNrs = AssociatedPNRs?.Where(pnr => pnr.BookingType is not BookingType.Cancelled or BookingType.Expired);

				if (associatedPNrs?.Any(pnr => pnr.BookingType is BookingType.Reservation) is true)
				{
					// Declining returns early; the finally block still runs.
					var response = await Shell.Current.DisplayAlert("Unpaid Reservation", "Any unpaid exchange reservation will be canceled before making a new one", "Continue", "Cancel");
					if (!response)
						return;

					Reserving = true;
					// Only the first associated booking of type Reservation is canceled.
					var pnrDetails = AssociatedPNRs?.FirstOrDefault(pnr => pnr.BookingType is BookingType.Reservation);
					var request = PrepareCancelReservationRQ(pnrDetails.PNRCode, pnrDetails.PNRInstance);

					var cancelResponse = await Task.Run(() => App.Instance.AirAPIClient.CancelReservation(request));

					if (cancelResponse?.Success != true)
					{
						await Shell.Current.DisplayAlert($"Error", $"Something went wrong canceling your reservation", "Ok");
						var cancelErrors = cancelResponse?.GetResponseErrors();
						if (cancelErrors != null)
							foreach (var error in cancelErrors)
								errors[error.Key] = error.Value;
						// Throwing sends control to the catch block, which reports the collected
						// errors. The exchange page is then never opened.
						throw new Exception($"Error with {nameof(CancelReservationRQ)}");
					}

					Reserving = false;
				}

				if (unpaidPNRReservations?.Any() is true)
				{
					var response = await Shell.Current.DisplayAlert($"Unpaid Items", $"Any unpaid ancillary reservations will be canceled if you wish to continue", "Continue", "Cancel");
					if (!response)
						return;

					Reserving = true;

					var ancillaryResponse = await CancelUnpaidAncillaryReservations();

					if (ancillaryResponse?.Success != true)
					{
						var ancillaryErrors = ancillaryResponse?.GetResponseErrors();
						if (ancillaryErrors != null)
							foreach (var error in ancillaryErrors)
								errors[error.Key] = error.Value;
						// As above, a failed ancillary cancellation stops the flow before
						// navigation.
						throw new Exception("Error with AncillaryItemsRQ");
					}

					Reserving = false;
				}

				// The exchange view model gets this view model as well as the booking data.
				var vm = new ExchangeBookingPageViewModel(PNRData, this);

				await Shell.Current.Navigation.PushAsync(new ExchangeBookingPage(vm));
			}
			catch (Exception e)
			{
				Crashes.TrackError(e, errors);
			}
			finally
			{
				// Clears the busy flag on every exit path: success, early return or exception.
				Reserving = false;
			}
		}

		async Task<AncillaryItemSelectionsRS> CancelUnpaidAncillaryReservations()
		{
			// Flattens the coupons of all passengers into a map from coupon reference to that
			// coupon's unpaid ancillaries. Coupons with none are dropped. ToDictionary throws if
			// two coupons share a reference.
			var ancillaryItems = PNRData.PassengerTickets?.SelectAll(pt => pt.CouponDetails).Select(cd => new
			{
				CouponReference = cd.CouponReference,
				Ancillaries = cd.AncillaryItemSelections
			}).ToDictionary(k => k.CouponReference, v => v.Ancillaries?.Where(ais => !ais.IsPaid)).Where(items => items.Value?.Any() is true);

			// Each unpaid item is re-sent with ItemCount 0 and with its codes copied unchanged.
			// This is the request that cancels the reservations.
			var paxFlightSelections = ancillaryItems.Select(mapping => new PassengerFlightSelections
			{
				CouponReference = mapping.Key,
				AncillaryItemSelections = mapping.Value?.Select(item => new AncillaryItemSelection
				{
					SSRCode = item.SSRCode,
					InventoryCode = item.InventoryCode,
					ChargeCode = item.ChargeCode,
					ItemCode = item.ItemCode,
					ReferenceCode = item.ReferenceCode,
					ItemCount = 0
				}).ToArray().NullIfEmpty()
			});

			// Only the result status is used, so the full booking record is not requested back.
			var rq = new AncillaryItemSelectionsRQ
			{
				PNRNumber = PNRNumber,
				PassengerFlightSelections = paxFlightSelections.ToArray(),
				ReturnFullPNRDetails = false
			}.LoadBase();

			// Runs the client call on a thread-pool thread so the UI thread is not blocked.
			return await Task.Run(() => App.Instance.AirAPIClient.AncillaryItemSelections(rq));
		}
	}
}
