/*
 * When the page appears, it marks the payment option at the view model's PaymentIndex as selected
 * and flags it expired if it is in ExpiredPaymentOptions. It clears both flags on every other
 * option, checks the matching radio button, then awaits the view model's fare check.
 */
using CalmeRia.ViewModel;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentPage : ContentPage
    {
        /// <summary>
        /// Solution to get the Label to update when item radiobutton is changed
        /// </summary>
        protected override async void OnAppearing()
        {
            // With PaymentIndex 2, only option 2 ends with IsSelected true, and only option 2 can
            // have Expired true, so the label reflects just the chosen item.
            for (int i = 0; i < ((PaymentPageModel)BindingContext).AllPaymentOptions.Count; i++)
            {
                if (i == ((PaymentPageModel)BindingContext).PaymentIndex)
                {
                    ((PaymentPageModel)BindingContext).AllPaymentOptions[i].IsSelected = true;

                    ((PaymentPageModel)BindingContext).AllPaymentOptions[i].Expired =
                        ((PaymentPageModel)BindingContext).ExpiredPaymentOptions.Contains(((PaymentPageModel)BindingContext).AllPaymentOptions[i].PaymentOption);
                }
                else
                {
                    ((PaymentPageModel)BindingContext).AllPaymentOptions[i].IsSelected = false;
                    ((PaymentPageModel)BindingContext).AllPaymentOptions[i].Expired = false;
                }
            }

            // Radio buttons map to indexes 0 to 4 in this fixed order, so an index outside that
            // range leaves none checked.
            CreditPayment_Radio.IsChecked = (((PaymentPageModel)BindingContext).PaymentIndex == 0);
            NoPayment_Radio.IsChecked = (((PaymentPageModel)BindingContext).PaymentIndex == 1);
            PayPalPayment_Radio.IsChecked = (((PaymentPageModel)BindingContext).PaymentIndex == 2);
            CheckPayment_Radio.IsChecked = (((PaymentPageModel)BindingContext).PaymentIndex == 3);
            MoneyOrderPayment_Radio.IsChecked = (((PaymentPageModel)BindingContext).PaymentIndex == 4);

            base.OnAppearing();

            // Runs after the radio buttons and option flags already match PaymentIndex.
            await ((PaymentPageModel)(this.BindingContext)).CheckAllRegularFares();
        }
    }
}
