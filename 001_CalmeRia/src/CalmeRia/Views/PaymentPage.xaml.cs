/*
 * Shows payment options: on first appearance it loads the available gateways, and on
 * pull-to-refresh it reloads gateways and payment options, each time then setting ShowAllOptions.
 * A handler on the view model's message event shows or hides the banner text.
 */
using System;
using System.Threading.Tasks;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentPage : ContentPage
    {
        private bool _isFirstTimePresenting = true; // used to control if we need to refresh our list of payment options available to our user

        public PaymentPage(PaymentPageViewModel vm)
        {
            vm.MessageToUserEvent += (sender, args) => {
                MessageToUserBanner.IsVisible = (args as MessageToUserEventArgs).IsVisible;
                MessageToUser.Text = (args as MessageToUserEventArgs).Message;
            };
            BindingContext = vm;
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            // Awaited first, so base.OnAppearing runs only after the first load completes.
            await CompletePageSetupAsync();
            base.OnAppearing();
        }

        public async Task CompletePageSetupAsync()
        {
            var vm = BindingContext as PaymentPageViewModel;
            if (_isFirstTimePresenting)
            {
                // The flag is cleared before the await, so an appearance during the load skips
                // fetching again.
                _isFirstTimePresenting = false;
                await vm.GetAvailableGatewaysAsync();
                vm.ShowAllOptions = true;
            }
        }

        public async void RefreshPageAsync(object sender, EventArgs e)
        {
            var page = sender as RefreshView;
            // Cleared at once, so the spinner hides before the reload finishes.
            page.IsRefreshing = false;
            var vm = BindingContext as PaymentPageViewModel;
            await vm.GetGatewaysAndPaymentOptionsAsync();
            vm.ShowAllOptions = true;
        }
    }
}
