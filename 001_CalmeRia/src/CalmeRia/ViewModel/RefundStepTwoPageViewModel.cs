/*
 * Prepares the second refund step and submits the refund. Passengers are cut down to their
 * selected refund items, each item's amount is summed from the matching coupon amounts in the
 * refund details, and the refund totals are worked out per payment method. When the user edits a
 * method's amount, ProcessRefundPaymentMethodEdits clamps it, moves the difference onto the other
 * methods in a circular order, and gives back to the edited method any part they cannot absorb.
 * ProcessRefund sends each method's committed AmountWithFee to the API client and, on success,
 * returns two pages back to the PNR page.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using CalmeRia.Views;
using CalmeRia.Base;
using Xamarin.Forms;
using System.Linq;
using Melmelor.Air.API.Client;
using CalmeRia.Model;
using Microsoft.AppCenter.Crashes;
using CalmeRia.Utils;

namespace CalmeRia.ViewModel
{
    public class RefundStepTwoPageViewModel : BaseViewModel
    {
        /* [Properties] */
        public PNRDisplayData _pnrData;
        public GetRefundDetailsRS _refundData;
        /// <summary>
        /// Holds only passengers with at least one selected refund item, each keeping only those
        /// selected items; it is filled in SetupPassengers.
        /// </summary>
        public List<RefundPassengerModel> Passengers { get; private set; } = new List<RefundPassengerModel>();
        /// <summary>
        /// Method whose amount is being edited. ProcessRefundPaymentMethodEdits reads it directly,
        /// so it must be set before any edit is processed.
        /// </summary>
        private RefundPaymentMethodModel _focusedRefundPaymentMethod;
        public RefundPaymentMethodModel FocusedRefundPaymentMethod { get => _focusedRefundPaymentMethod; set => SetProperty(ref _focusedRefundPaymentMethod, value); }
        public List<RefundPaymentMethodModel> RefundPaymentMethods { get; set; }
        public bool IsSingleRefundPaymentMethod { get; set; }
        public string SingleRefundPaymentMethod { get; set; }
        public string RefundCurrency { get; set; }
        public decimal RefundAmountWithoutFee { get; set; }
        public decimal RefundCancellationFee { get; set; }
        public decimal RefundAmountWithFee { get; set; }
        private bool _isEditingRefundPaymentMethod;
        private bool _isLoading;
     
        /* [Commands] */
        public Command BackButtonCommand { get; private set; }
        public Command ProcessRefundCommand { get; private set; }
        public Command RefundPaymentMethodTappedCommand { get; set; }
        public Command ProcessRefundPaymentMethodEditsCommand { get; set; }
        public Command ExitRefundPaymentsEditModeCommand { get; set; }

        /* [Setters & Getters] */
        public bool IsEditingRefundPaymentMethod { get => _isEditingRefundPaymentMethod; set => SetProperty(ref _isEditingRefundPaymentMethod, value); }
        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }

        public RefundStepTwoPageViewModel(PNRDisplayData pnrData, List<RefundPassengerModel> passengers, GetRefundDetailsRS refundDetails)
        {
            // Both data fields are stored before the Setup calls because those calls read them.
            _pnrData = pnrData;
            _refundData = refundDetails;
            SetupPassengers(passengers);
            SetupRefundSummary();
            SetupCommands();
        }

        private void SetupPassengers(List<RefundPassengerModel> passengers)
        {
            // Drops passengers with no selected item.
            Passengers = passengers.Where(passenger => passenger.RefundItems.Any(refundItem => refundItem.IsSelected)).ToList();

            // Replaces RefundItems on the caller's passenger objects, so the previous step's lists
            // lose their unselected items too.
            Passengers.ForEach(passenger => passenger.RefundItems = passenger.RefundItems.Where(refundItem => refundItem.IsSelected).ToList());

            // Each ticket in the refund details is expected to match a kept passenger by
            // TicketReference, because FirstOrDefault's result is dereferenced without a check.
            _refundData.RefundDetails.RefundTicketsInfo.ToList().ForEach(ticketRefundInfo =>
            {
                Passengers.FirstOrDefault(passenger => passenger.TicketReference == ticketRefundInfo.TicketReference).RefundItems.ForEach(refundItem =>
                {
                    // An item's amount is the sum of the refund amounts of its own coupons, e.g.
                    // coupons refunded at 50 and 30 give 80.
                    refundItem.RefundAmmount = refundItem.CouponReferences.Sum(refundItemCouponReference => ticketRefundInfo.CouponReferences.FirstOrDefault(refundCouponInfo => refundCouponInfo.CouponReference == refundItemCouponReference).RefundAmount);
                });
            });
        }

        private void SetupRefundSummary()
        {
            // Currency comes from the first line item of the first payment, the same source the
            // request uses for RequiredCurrency.
            RefundCurrency = _pnrData.PaymentDetails.First().LineItems.First().CurrencyCode;
            RefundAmountWithoutFee = _refundData.RefundDetails.RefundPaymentMethodInfo.Sum(paymentMethod => paymentMethod.AmountWOFee);
            RefundAmountWithFee = _refundData.RefundDetails.RefundPaymentMethodInfo.Sum(paymentMethod => paymentMethod.AmountWithFee);
            // The fee is the size of the gap between the two totals, e.g. 200 without fee and 180
            // with fee give 20.
            RefundCancellationFee = Math.Abs(RefundAmountWithoutFee - RefundAmountWithFee);
            // Entries sharing a PmtMethodNum merge into one model: the amounts are summed, while
            // the name, number and MaxBalance come from the first entry.
            RefundPaymentMethods = _refundData.RefundDetails.RefundPaymentMethodInfo.GroupBy(paymentMethod => paymentMethod.PmtMethodNum).Select(paymentMethodGroup => new RefundPaymentMethodModel
            {
                Currency = RefundCurrency,
                PmtMethod = paymentMethodGroup.FirstOrDefault().PmtMethod,
                PmtMethodNum = paymentMethodGroup.FirstOrDefault().PmtMethodNum,
                PmtMethodNumShort = paymentMethodGroup.FirstOrDefault().PmtMethodNum.Substring(paymentMethodGroup.FirstOrDefault().PmtMethodNum.Length - 4),
                MaxBalance = paymentMethodGroup.FirstOrDefault().MaxBalance,
                AmountWithFee = paymentMethodGroup.Sum(paymentMethod => paymentMethod.AmountWithFee),
                AmountWithFeeEdited = paymentMethodGroup.Sum(paymentMethod => paymentMethod.AmountWithFee)
            }).ToList();

            // With exactly one method, its name is exposed for a single-method display.
            if (RefundPaymentMethods.Count() == 1)
            {
                IsSingleRefundPaymentMethod = true;
                SingleRefundPaymentMethod = RefundPaymentMethods[0].PmtMethod;
            }
        }

        private void SetupCommands()
        {
            BackButtonCommand = new Command(async () => await GoBackToPNRPage());
            ProcessRefundCommand = new Command(async () => await ProcessRefund());
            // Edits to the previously focused method are settled before focus moves to the new
            // one.
            ProcessRefundPaymentMethodEditsCommand = new Command<RefundPaymentMethodModel>(paymentMethod =>
            {
                ProcessRefundPaymentMethodEdits();
                FocusedRefundPaymentMethod = paymentMethod;
            });
            // A tap enters edit mode without processing, so the new method's edit is settled later
            // by another command.
            RefundPaymentMethodTappedCommand = new Command<RefundPaymentMethodModel>(paymentMethod =>
            {
                IsEditingRefundPaymentMethod = true;
                FocusedRefundPaymentMethod = paymentMethod;
            });
            // Leaving edit mode settles whatever amount is still pending on the focused method.
            ExitRefundPaymentsEditModeCommand = new Command(() =>
            {
                IsEditingRefundPaymentMethod = false;
                ProcessRefundPaymentMethodEdits();
            });
        }

        /// <summary>
        /// Closes two pages at once: the page just below the top is removed, then the top is
        /// popped, so a stack of PNR, step one, step two ends on PNR; the stack needs at least two
        /// pages.
        /// </summary>
        private async Task GoBackToPNRPage()
        {
            Shell.Current.Navigation.RemovePage(Shell.Current.Navigation.NavigationStack[Shell.Current.Navigation.NavigationStack.Count - 2]);
            await Shell.Current.Navigation.PopAsync();
        }

        private async Task ProcessRefund()
        {
            // The app-wide error flags are cleared first so that a later failure sets them again.
            App.Instance.HasTimeOut = false;
            App.Instance.Haserrors = false;
            IsLoading = true;

            try
            {
                // Build Process Refund Request
                RefundCouponsRQ request = GetProcessRefundRequest();

                // Submit Refund Request
                RefundCouponsRS response = await Task.Run(() => App.Instance.AirAPIClient.RefundCoupons(request));
                if (response.Success)
                {
                    await Shell.Current.DisplayAlert("Success", "Your refund was successfully processed", "Ok");
                    await GoBackToPNRPage();
                }
                else
                {
                    // A response without Success only sets the error flag and stays on the page.
                    App.Instance.Haserrors = true;
                }
            }
            catch (TimeoutException timeoutException)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(timeoutException);
                Console.WriteLine(timeoutException.Message);
            }
            catch (Exception exception)
            {
                App.Instance.Haserrors = true;
                Crashes.TrackError(exception);
                Console.WriteLine(exception.Message);
            }
            finally
            {
                // Runs on every path, so the loading state always clears.
                IsLoading = false;
            }
        }

        /// <summary>
        /// Builds the request from the current payment method list after any edits.
        /// </summary>
        private RefundCouponsRQ GetProcessRefundRequest()
        {
            RefundCouponsRQ request = Extensions.LoadBase(new RefundCouponsRQ
            {
                PNRNumber = _pnrData.PNRNumber,
                RefundPmtInfo = RefundPaymentMethods.Select(paymentMethod => new RefundPaymentMethodInformation
                {
                    MaxBalance = paymentMethod.AmountWithFee,
                    PmtMethod = paymentMethod.PmtMethod,
                    PmtMethodNum = paymentMethod.PmtMethodNum
                }).ToArray(),
                RefundReference = _refundData.RefundDetails.RefundReference,
                RequiredCurrency = _pnrData.PaymentDetails.First().LineItems.First().CurrencyCode
            });
            return request;
        }

        /// <summary>
        /// Settles an edit to FocusedRefundPaymentMethod and moves the change onto the other
        /// methods, visiting them in list order from the focused one and wrapping around. Example:
        /// A at 60 and B at 40, each with MaxBalance 100; editing A to 80 makes a difference of 20,
        /// B drops to 20 and A stays at 80. Editing A from 80 down to 50 then needs B to take 30,
        /// and its room of 80 allows it, so B becomes 50.
        /// </summary>
        public void ProcessRefundPaymentMethodEdits()
        {
            // A negative entry reverts to the committed amount, and an entry above MaxBalance is
            // capped at MaxBalance.
            if (FocusedRefundPaymentMethod.AmountWithFeeEdited < 0) FocusedRefundPaymentMethod.AmountWithFeeEdited = FocusedRefundPaymentMethod.AmountWithFee;
            else if (FocusedRefundPaymentMethod.AmountWithFeeEdited > FocusedRefundPaymentMethod.MaxBalance) FocusedRefundPaymentMethod.AmountWithFeeEdited = FocusedRefundPaymentMethod.MaxBalance;

            decimal editedBalancedToHandle = Math.Abs(FocusedRefundPaymentMethod.AmountWithFeeEdited - FocusedRefundPaymentMethod.AmountWithFee);

            // Wraps to index 0 after the last method, so the walk is circular and stops once it is
            // back at the focused method.
            int focusedRrefundPaymentMethodIndex = RefundPaymentMethods.IndexOf(FocusedRefundPaymentMethod);
            int nextRefundPaymentMethodIndex = (focusedRrefundPaymentMethodIndex + 1) >= RefundPaymentMethods.Count() ? 0 : focusedRrefundPaymentMethodIndex + 1;

            bool editedAmountIsIncrease = FocusedRefundPaymentMethod.AmountWithFeeEdited > FocusedRefundPaymentMethod.AmountWithFee;

            // With a single method the next index equals the focused one, so the loop never runs
            // and the leftover below restores the original amount.
            while (editedBalancedToHandle != 0 && nextRefundPaymentMethodIndex != focusedRrefundPaymentMethodIndex)
            {
                RefundPaymentMethodModel nextPaymentMethod = RefundPaymentMethods[nextRefundPaymentMethodIndex];

                decimal balanceBeingApplied;
                // On an increase, another method can give up at most its own edited amount, so it
                // never goes below zero.
                if (editedAmountIsIncrease) balanceBeingApplied = nextPaymentMethod.AmountWithFeeEdited > editedBalancedToHandle ? editedBalancedToHandle : nextPaymentMethod.AmountWithFeeEdited;
                else
                {
                    // On a decrease, another method can take the gap between its MaxBalance and
                    // its edited amount, limited to what is still unhandled.
                    balanceBeingApplied = nextPaymentMethod.AmountWithFeeEdited == nextPaymentMethod.MaxBalance ? 0 : Math.Abs(nextPaymentMethod.MaxBalance - nextPaymentMethod.AmountWithFeeEdited);
                    balanceBeingApplied = balanceBeingApplied > editedBalancedToHandle ? editedBalancedToHandle : balanceBeingApplied;
                }

                nextPaymentMethod.AmountWithFeeEdited = editedAmountIsIncrease ? nextPaymentMethod.AmountWithFeeEdited - balanceBeingApplied : nextPaymentMethod.AmountWithFeeEdited + balanceBeingApplied;
                // Commits the other method's new amount so that later edits are measured from it.
                nextPaymentMethod.AmountWithFee = nextPaymentMethod.AmountWithFeeEdited;
                editedBalancedToHandle -= balanceBeingApplied;

                nextRefundPaymentMethodIndex = (nextRefundPaymentMethodIndex + 1) >= RefundPaymentMethods.Count() ? 0 : nextRefundPaymentMethodIndex + 1;
            }
            // Any part the other methods could not absorb goes back to the focused method, pulling
            // its edit back toward the committed value.
            if (editedBalancedToHandle > 0) FocusedRefundPaymentMethod.AmountWithFeeEdited = editedAmountIsIncrease ? FocusedRefundPaymentMethod.AmountWithFeeEdited - editedBalancedToHandle : FocusedRefundPaymentMethod.AmountWithFeeEdited + editedBalancedToHandle;
            FocusedRefundPaymentMethod.AmountWithFee = FocusedRefundPaymentMethod.AmountWithFeeEdited;
        }
    }
}
