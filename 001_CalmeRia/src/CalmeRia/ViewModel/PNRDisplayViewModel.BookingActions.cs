/*
 * Carries out the actions a user can take on a displayed booking (PNR): paying or, for a
 * zero-total reservation, issuing tickets directly; cancelling; and opening the ticket, passenger,
 * transaction, refund, terms and refund/change rules pages. Calls to the air API client run
 * through Task.Run, and their results decide whether the view model reloads the PNR, pops
 * navigation or shows an alert. The Reserving flag is shared across these methods as a busy marker
 * that is set and cleared around the longer steps. The rules and transactions pages get this view
 * model as binding context, so ShowRefundChangeRules and ShowTransactionDetails fill Rules,
 * TransactionsList and TransactionsEmpty before pushing their pages.
 */
#region Using Directives

using AirClient;
using AirClient.Utilities;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

#endregion

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public partial class PNRDisplayViewModel : BaseViewModel
    {
        /// <summary>
        /// Chooses between ticketing and payment once CanGoToPayment agrees. The booking is
        /// ticketed without the payment page only when Total is 0, the PNR allows ISSUE_TICKETS,
        /// and the payment details stored for this PNR reference hold a line item described
        /// "reservation", compared ignoring case. In that case it returns right after IssueTicket,
        /// whose finally block clears Reserving.
        /// </summary>
        private async Task NavigateToPaymentPage()
        {
            var canProceed = await CanGoToPayment();
            if (canProceed)
            {
                string reference = PNRData.PNRReference;
            
                if (Total == 0 && PNRData.ActionsAllowed.Contains(Melmelor.Air.API.PNRActionsAllowed.ISSUE_TICKETS))
                {
                    // Keys are matched to the reference ignoring case; with no match
                    // FirstOrDefault yields a default pair whose Value is null, which the next
                    // check handles.
                    var paymentDetails = PNRReferencePaymentDetails.FirstOrDefault(pd => pd.Key.ToLower().Equals(reference.ToLower())).Value;
                    if (paymentDetails != null && paymentDetails.Any(pd => pd.LineItems.Any(li => li.Description?.ToLower().Equals("reservation") == true))) {
                        await IssueTicket();
                        return;
                    }
                }

                // Page creation and push are posted to the main thread, and the method does not
                // wait for the push to finish.
                Device.BeginInvokeOnMainThread(() =>
                {
                    PaymentPageViewModel vm = new PaymentPageViewModel(PNRData);
                    Shell.Current.Navigation.PushAsync(new PaymentPage(vm));
                });
            }
            // Runs whether or not payment could proceed, so the busy flag is cleared also when
            // CanGoToPayment refuses.
            Device.BeginInvokeOnMainThread(() => Reserving = false);
        }

        /// <summary>
        /// Issues e-tickets for a zero-total booking by sending a cash payment of 0.00 in the PNR's
        /// currency, identifying the booking by the view model's PNRNumber and PNRInstance. On
        /// success the PNR is reloaded; a failed response shows an alert, while an exception is
        /// only reported to App Center Crashes and shows no alert.
        /// </summary>
        private async Task IssueTicket() {
            try
            {
                Reserving = true;

                Melmelor.Air.API.Client.IssueETicketsRQ rq = new Melmelor.Air.API.Client.IssueETicketsRQ
                {
                    PNRNumber = this.PNRNumber,
                    PNRReferenceNumber = this.PNRInstance,
                    PaymentInfo = new Melmelor.Air.API.Client.PaymentDetails
                    {
                        MethodOfPayment = Melmelor.Air.API.MethodOfPaymentType.Cash,
                        RequiredCurrency = PNRData.CurrencyCode(),
                        TotalAmountPaid = 0.00M
                    }
                }.LoadBase();


                // The API call runs on the thread pool, off the UI thread.
                Melmelor.Air.API.Client.IssueETicketsRS rs = await Task.Run(() => App.Instance.AirAPIClient.IssueETickets(rq));
                if (rs.Success) {
                    // Cleared before RefreshPNR rather than only in finally, so the flag is
                    // already off while the refresh runs.
                    Reserving = false;
                    await this.RefreshPNR(false);
                }
                else {
                    
                    await Shell.Current.DisplayAlert("Error", "There was an error issuing tickets", "Ok");
                }
            }
            catch (Exception e) {
                Crashes.TrackError(e);
            }
            finally {
                Reserving = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then cancels the PNR held in PNRData. After a successful cancel
        /// of a booking that was made by exchanging another, PNRInstance is pointed at that earlier
        /// booking's reference and reloaded, so the display moves back to it; otherwise navigation
        /// returns to the root page before the success alert.
        /// </summary>
        private async Task CancelReservation()
        {
            bool answer = await Shell.Current.DisplayAlert("Cancel Reservation", "Would you like to cancel your reservation?", "Yes", "No");

            if (!answer)
            {
                return;
            }

            try
            {
                Melmelor.Air.API.Client.CancelReservationRQ request = PrepareCancelReservationRQ(PNRData.PNRNumber, PNRData.PNRReference);
                Melmelor.Air.API.Client.CancelReservationRS response = await Task.Run(() => App.Instance.AirAPIClient.CancelReservation(request));

                if (response.Success)
                {
                    if (PNRData.ExchangedFromPNR != null)
                    {
                        PNRInstance = PNRData.ExchangedFromPNR.PNRReference;
                        await RefreshPNR(false);
                    }
                    else
                    {
                        await Shell.Current.Navigation.PopToRootAsync();
                        await Shell.Current.DisplayAlert("Reservation Canceled", "Your reservation was canceled successfully", "Ok");
                    }
                }
                else
                {
                    // Error details are only written to the console; the user sees a generic
                    // message.
                    if (response?.Errors?.Errors != null)
                    {
                        foreach (Melmelor.Air.APICommon.ErrorType error in response.Errors.Errors)
                        {
                            Console.WriteLine("Error canceling request: " + error.ShortText);
                            Console.WriteLine("Error canceling request: " + error.Status);
                        }
                    }

                    await Shell.Current.DisplayAlert("Error", "Error canceling request", "Ok");
                }
            }
            catch (TimeoutException ex)
            {
                // A timeout sets App.Instance.HasTimeOut and is tracked but shows no alert here,
                // unlike other exceptions, which show their message to the user.
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(ex);
                Console.WriteLine(ex.Message);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                Console.WriteLine("Error: " + ex.Message);
                await Shell.Current.DisplayAlert("Error", "Error canceling request: " + ex.Message, "Ok");
            }
        }

        /// <summary>
        /// The PNR number and reference are assigned after LoadBase returns the request, so these
        /// are the values sent.
        /// </summary>
        private Melmelor.Air.API.Client.CancelReservationRQ PrepareCancelReservationRQ(string number, string reference)
        {
            Melmelor.Air.API.Client.CancelReservationRQ cancelReservation = new Melmelor.Air.API.Client.CancelReservationRQ()
                                                            .LoadBase();

            cancelReservation.PNRNumber = number;
            cancelReservation.PNRReferenceNumber = reference;
            return cancelReservation;
        }

        public async Task OpenRefundTicketsPage()
        {
            await Shell.Current.Navigation.PushAsync(new RefundPage(new RefundStepOnePageViewModel(PNRData)));
        }

        /// <summary>
        /// Opened modally with the passenger record itself as binding context.
        /// </summary>
        private async Task ShowPassengerDetails(PaxTicketDetails passenger)
        {
            await Shell.Current.Navigation.PushModalAsync(new PassengerDetailsPage() { BindingContext = passenger });
        }

        private async Task ShowTicketDetails()
        {
            if(MenuIsOpen)
                ToggleMenu();

            // Reserving is set while the ticket page is pushed; that page binds to this view model
            // and receives Total directly.
            Reserving = true;
            await Shell.Current.Navigation.PushAsync(new TicketDetailsPage()
            {
                BindingContext = this,
                Total = Total
            });
            Reserving = false;
        }

        /// <summary>
        /// Builds one RuleSegment per segment block of the PNR, carrying route, fare family,
        /// exchange validity dates and fee texts grouped by modification type and time window,
        /// stores the list in Rules and pushes the rules page bound to this view model.
        /// </summary>
        private async Task ShowRefundChangeRules()
        {
            if (MenuIsOpen)
                ToggleMenu();

            List<RuleSegment> travelSegments = new List<RuleSegment>();
            // Passenger types present on the booking's tickets, as strings.
            List<string> pnrPaxTypes = PNRData.PassengerTickets
                                              .OrEmpty()
                                              .Select(TKT => TKT.PaxType)
                                              .Distinct()
                                              .ToList();
            List<Melmelor.Air.API.StandardPassengerTypes> rulePaxTypes = PNRData.PNRModificationRules
                                                                               .OrEmpty()
                                                                               .Select(rule => rule.PassengerType)
                                                                               .Distinct()
                                                                               .ToList();
            // Keeps only rule passenger types whose enum name matches a ticket passenger type, so
            // fees for types not on the booking are left out. For example, rules for three types
            // with tickets for only one of them leave just that one.
            rulePaxTypes.RemoveAll(paxType => !pnrPaxTypes.Contains(paxType.ToString()));
            Melmelor.Air.API.Client.PNRModificationRule[] rules = PNRData.PNRModificationRules.OrEmpty();
            // For each listed modification type, element 0 replaces a zero fee and element 1 a
            // 100% fee in RuleFeeText; types not listed get null and fall back to the generic
            // texts.
            Dictionary<Melmelor.Air.API.ModificationType, string[]> ruleDisplayOverrides = new Dictionary<Melmelor.Air.API.ModificationType, string[]>()
            {
                { Melmelor.Air.API.ModificationType.CANCEL, new[] { TEXT.PNR.MODIFICATIONS.FEES.MSG_CANCEL_NONE, TEXT.PNR.MODIFICATIONS.FEES.MSG_CANCEL_ALL } },
                { Melmelor.Air.API.ModificationType.CHANGE, new[] { TEXT.PNR.MODIFICATIONS.FEES.MSG_CHANGE_NONE, TEXT.PNR.MODIFICATIONS.FEES.MSG_CHANGE_ALL } },
                { Melmelor.Air.API.ModificationType.TRANSFER, new[] { TEXT.PNR.MODIFICATIONS.FEES.MSG_TRANSFER_NONE, TEXT.PNR.MODIFICATIONS.FEES.MSG_TRANSFER_ALL } }
            };
            // Takes the first line-item discount code, or null when there is none.
            Melmelor.Air.API.Client.DiscountCode discountCode = PNRData.PaymentDetails
                                                                      .OrEmpty()
                                                                      .SelectMany(paymentDetail => paymentDetail.LineItems, (paymentDetail, lineItem) => new { paymentDetail, lineItem })
                                                                      .Where(a => a.lineItem?.DiscountCode != null)
                                                                      .Select(a => a.lineItem?.DiscountCode)
                                                                      .FirstOrDefault();

            // Each group's key is a block number; flights are picked below by their zero-based
            // index in FlightSegments being among the group's values, and coupons and rules by
            // their SegmentNumber.
            ILookup<int, int> blockSegments = PNRData.BlockSegments();
            List<City> cities = CitiesService.GetCities();

            foreach (IGrouping<int, int> block in blockSegments)
            {
                IEnumerable<Melmelor.Air.API.Client.FlightSegment> flights = PNRData.FlightSegments
                                                                                   .Where((flightSegment, position) => block.Contains(position));
                // Blocks whose values match no flight index are skipped.
                if (flights == null || flights.Count() <= 0)
                {
                    continue;
                }

                // Departure comes from the block's first flight and arrival from its last, so a
                // connecting block shows as one origin-to-destination row. A city code missing
                // from the city list leaves the city name null.
                RuleSegment ruleSegment = new RuleSegment()
                {
                    disabledSegment = PNRData.SegmentBlockCancelled(block.Key),
                    Date = flights.First().DepartureDateTime,
                    DepartureCity = cities.FirstOrDefault(c => c.OriginCode.Equals(flights.First().OriginCode))?.Name,
                    DepartureCityCode = flights.First().OriginCode,
                    ArrivalCity = cities.FirstOrDefault(c => c.OriginCode.Equals(flights.Last().DestinationCode))?.Name,
                    ArrivalCityCode = flights.Last().DestinationCode,
                    FlightNumber = $"{flights.First().MarketingCarrier}-{flights.First().FlightNumber:D3}",
                    FareFamily = PNRData.PassengerTickets
                                        ?.SelectMany(pt => pt.CouponDetails)
                                        ?.Where(coupon => block.Contains(coupon.SegmentNumber))
                                        ?.FirstOrDefault()
                                        ?.FareDetails
                                        .FamilyName
                };
                // Only the first flight's validity period is read; if it is null the exchange
                // dates stay unset even when a later flight in the block has one.
                Melmelor.Air.API.Client.ValidityPeriod validityPeriod = flights.Select(fs => fs.ValidityPeriod)
                                                                               .FirstOrDefault();
                if (validityPeriod != null)
                {
                    ruleSegment.expiration = validityPeriod.ExpirationUTC.GetDate();
                    ruleSegment.exchangeFrom = validityPeriod.ExchangeFromUTC.GetDate();
                    ruleSegment.exchangeThru = validityPeriod.ExchangeThruUTC.GetDate();

                    // The window label needs both ends; with only one, the exchange dates row is
                    // hidden.
                    if (ruleSegment.exchangeFrom != null && ruleSegment.exchangeThru != null)
                    {
                        ruleSegment.ValidityLabel = "Exchange allowed if traveling between";
                        ruleSegment.ValidityDateLabel = $"{ruleSegment.ExchangeFromDate} - {ruleSegment.ExchangeThruDate}";
                        ruleSegment.ExchangeFromDatesVisible = true;
                    }
                    else
                    {
                        ruleSegment.ExchangeFromDatesVisible = false;
                    }
                }
                // All rules are grouped by modification type here, not only the block's;
                // GetTypeModificationRules then filters by block and passenger type, so a type can
                // map to an empty window dictionary.
                ruleSegment.feesByType = rules.GroupBy(rule => rule.ModificationType)
                                              .ToDictionary(ruleType => ruleType.Key.ToString(), ruleType => GetTypeModificationRules(block, ruleType, rulePaxTypes, ruleDisplayOverrides.GetValueOrDefault(ruleType.Key)));
                // Drops windows with no fee texts and renames the unconditional window (empty
                // key): it stays "" when the type had at most one window, otherwise it becomes
                // "Otherwise". The count is taken before the drop. For example, windows "within 24
                // hours of purchase" and "" become that text and "Otherwise".
                ruleSegment.feesByType = ruleSegment.feesByType.ToDictionary(tkvp => tkvp.Key,
                                                                             tkvp => tkvp.Value.Where(kvp => kvp.Value.NullIfEmpty() != null)
                                                                                         .ToDictionary(kvp => !String.IsNullOrWhiteSpace(kvp.Key) ? kvp.Key : (tkvp.Value.Count <= 1 ? "" : "Otherwise"), kvp => kvp.Value));

                travelSegments.Add(ruleSegment);
            }

            // A segment counts as having exchange data only with both exchange dates.
            bool hasFlightExchangeData = travelSegments.Any(segment => segment.exchangeFrom != null &&
                                                                       segment.exchangeThru != null);
            bool hasCancelFeeInfo = travelSegments.OrEmpty()
                                                  .Any(segment => segment.feesByType.GetValueOrEmpty(Melmelor.Air.API.ModificationType.CANCEL.ToString())
                                                                        .NullIfEmpty() != null);
            bool hasChangeFeeInfo = travelSegments.OrEmpty()
                                                  .Any(segment => segment.feesByType.GetValueOrEmpty(Melmelor.Air.API.ModificationType.CHANGE.ToString())
                                                                        .NullIfEmpty() != null);
            bool hasTransferFeeInfo = travelSegments.OrEmpty()
                                                    .Any(segment => segment.feesByType.GetValueOrEmpty(Melmelor.Air.API.ModificationType.TRANSFER.ToString())
                                                                        .NullIfEmpty() != null);

            bool hasZoneFeeInfo = hasCancelFeeInfo || hasChangeFeeInfo || hasTransferFeeInfo;
            // Rules stays null unless some segment has exchange dates or fee texts for CANCEL,
            // CHANGE or TRANSFER; fees of other modification types don't count toward showing the
            // list.
            Rules = (hasFlightExchangeData || hasZoneFeeInfo) ? travelSegments.NullIfEmpty() : null;

            await Shell.Current.Navigation.PushAsync(new RefundChangeRulesPage()
            {
                BindingContext = this
            });
        }

        /// <summary>
        /// The fee texts of one modification type for the block's segments and the booking's
        /// passenger types, keyed by the time window they apply in ("" when the rule has none).
        /// </summary>
        Dictionary<string, string[]> GetTypeModificationRules(IGrouping<int, int> block, IGrouping<Melmelor.Air.API.ModificationType, Melmelor.Air.API.Client.PNRModificationRule> rules, List<Melmelor.Air.API.StandardPassengerTypes> paxTypes, string[] displayOverride) =>
            rules.Where(rule => block.Contains((int)rule.SegmentNumber) && paxTypes.Contains(rule.PassengerType))
                 .GroupBy(RuleTimeText)
                 .ToDictionary(group => group.Key, group => group.Select(rule => RuleFeeText(rule, displayOverride)).Distinct().ToArray());

        /// <summary>
        /// A fixed fee reads "USD 50"; a percentage reads "25% of fare"; no amount gives the
        /// type's "none" message and 100% its "all" message when it has one.
        /// </summary>
        static string RuleFeeText(Melmelor.Air.API.Client.PNRModificationRule rule, string[] displayOverride) =>
            rule.Amount == 0M ? displayOverride?[0] ?? "NO FEE"
            : rule.FixedFee ? $"{rule.CurrencyCode} {rule.Amount}"
            : (rule.Amount == 100 ? displayOverride?[1] : null) ?? string.Format("{0:#%} of fare", rule.Amount / 100);

        /// <summary>
        /// For example "within 24 hours of purchase and more than 48 hours before departure".
        /// </summary>
        static string RuleTimeText(Melmelor.Air.API.Client.PNRModificationRule rule)
        {
            // Describes one window from its min and max hours; when both are set only the minimum
            // is used. A positive value gives the within text (max only) or the over text (min
            // given), with "hour" up to 1 and "hours" above; zero or less gives the before text
            // for a max and the after text for a min. For example, max 24 gives "within 24 hours
            // of purchase" and min 0.5 gives "over 0.5 hour after purchase".
            string WindowText(double? min, double? max, string within, string over, string before, string after)
            {
                // Callers check that at least one bound is set, so hours is not null here.
                double? hours = min ?? max;
                return hours <= 0d ? (min == null ? before : after) : string.Format(min == null ? within : over, hours, hours > 1 ? "hours" : "hour");
            }

            var purchase = rule.HoursAfterPurchaseMin != null || rule.HoursAfterPurchaseMax != null
                ? WindowText(rule.HoursAfterPurchaseMin, rule.HoursAfterPurchaseMax, "within {0:0.#} {1} of purchase", "over {0:0.#} {1} after purchase", "before purchase", "after purchase") : "";
            // For departure the before and after texts are swapped relative to purchase: a max of
            // 0 hours before departure reads "after departure", and a min of 0 reads "before
            // departure".
            var departure = rule.HoursBeforeDepartureMin != null || rule.HoursBeforeDepartureMax != null
                ? WindowText(rule.HoursBeforeDepartureMin, rule.HoursBeforeDepartureMax, "within {0:0.#} {1} of departure", "more than {0:0.#} {1} before departure", "after departure", "before departure") : "";
            // Empty parts are skipped, so a rule with no hour bounds yields "", the key the caller
            // later keeps or renames to "Otherwise".
            return string.Join(" and ", new[] { purchase, departure }.Where(text => text != ""));
        }

        public bool TransactionsEmpty
        {
            get => _transactionsEmpty;
            set
            {
                SetProperty(ref _transactionsEmpty, value);
            }
        }

        public bool CheckPendingPaymentApproval { get; internal set; } = false;

        /// <summary>
        /// Rebuilds TransactionsList from the PNR on every call: completed transactions first, then
        /// pending ones with a positive amount; pending entries of zero or less are left out.
        /// </summary>
        private async Task ShowTransactionDetails()
        {
            if (MenuIsOpen)
                ToggleMenu();

            TransactionsData transactionData = new TransactionsData(PNRData, Currency, null);
            TransactionsList = new List<TransactionsData.Transaction>();
            if (transactionData?.transactions?.Any() == true)
                TransactionsList.AddRange(transactionData.transactions);
            if (transactionData?.pendingTransactions?.Any() == true)
                TransactionsList.AddRange(transactionData.pendingTransactions.Where(t => t.transAmt > 0));

            // Row striping starts at false, so the first, third and later odd rows have
            // alternateRow false; IsTour is copied onto each row.
            bool alternateRow = false;
            foreach (TransactionsData.Transaction transaction in TransactionsList)
            {
                transaction.alternateRow = alternateRow;
                transaction.IsTour = IsTour;
                alternateRow = !alternateRow;
            }
            // Set after both sources are added, so the empty state covers completed and pending
            // transactions together.
            TransactionsEmpty = !TransactionsList.Any();

            await Shell.Current.Navigation.PushAsync(new TransactionsDetailsPage() { BindingContext = this });
        }

        private async Task ShowTermsAndConditions()
        {
            // The terms entry is disabled while the request is prepared and the modal page is
            // pushed, and enabled again once the push completes.
            TAndCEnabled = false;
            Melmelor.Air.API.Client.PNRTermsAndConditionsRQ termsRequest = PrepareTermsAndConditionsRQ(PNRData);
            await Shell.Current.Navigation.PushModalAsync(new TermsAndConditionsPage(termsRequest));
            TAndCEnabled = true;
        }
    }
}
