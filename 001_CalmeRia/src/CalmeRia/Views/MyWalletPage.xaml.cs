/*
 * Wallet page whose code-behind sets a wallet view model as its binding context, then reruns that
 * view model's gateway-join command each time the page appears.
 */
using CalmeRia.CustomControl;
using CalmeRia.ViewModel;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using vm = CalmeRia.ViewModel;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyWalletPage : ContentPage
    {
        public MyWalletPage()
        {
            BindingContext = new vm.MyWalletViewModel();
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The type check skips the refresh if the binding context was swapped for another
            // object.
            if(BindingContext is vm.MyWalletViewModel vm)
            {
                // Runs on every appearance, not only the first.
                await vm.JoinGatewayInfoToWallet.ExecuteAsync();
            }
        }
    }
}
