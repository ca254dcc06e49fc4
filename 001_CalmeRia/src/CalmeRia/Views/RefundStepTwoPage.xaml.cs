/*
 * Builds the second refund step against its view model: passenger and refund payment method rows
 * come from item templates, and focusing a row's amount entry hands that row's item to the view
 * model for editing.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefundStepTwoPage : ContentPage

    {
        private RefundStepTwoPageViewModel _vm;
        public RefundStepTwoPage(RefundStepTwoPageViewModel vm)
        {
            _vm = vm;
            BindingContext = _vm;
            InitializeComponent();
            BindableLayout.SetItemTemplate(PassengersList, new DataTemplate(CreateTicketView));
            BindableLayout.SetItemTemplate(RefundPaymentsMethodsList, new DataTemplate(new RefundPaymentMethodRowTemplateLoader { root = this, parentValues = new object[] { this } }.LoadDataTemplate));
            // Only rows present when the constructor runs get this focus handler, which runs the
            // edit command with the row's own bound item.
            RefundPaymentsMethodsList.Children?.ToList()?.ForEach(paymentMethodTemplate =>
            {
                var refundAmountEntry = paymentMethodTemplate.FindByName("RefundAmountEntry") as MainEntry;
                refundAmountEntry.EntryFocused += (object o, EventArgs s) =>
                {
                    _vm.ProcessRefundPaymentMethodEditsCommand.Execute(paymentMethodTemplate.BindingContext);
                };
            });
        }

        private void RefundPaymentMethodTapped(object sender, EventArgs e)
        {
            // Centers the payment methods section at once, without animation; the scroll task is
            // not awaited.
            ContentScrollView.ScrollToAsync(RefundPaymentMethodsSection, ScrollToPosition.Center, false);

        }
    }
}
