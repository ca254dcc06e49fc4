/*
 * Binds the supplied view model as the page's data context and, when the page leaves the screen,
 * runs that view model's contact-save command with false; the appearing and sizing hooks only
 * defer to the base page.
 */
using System;

using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CalmeRia.Helpers;
using CalmeRia.ViewModel;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentInfoPage : ContentPage
    {
        /// <summary>
        /// Kept so OnDisappearing can reach the view model's commands.
        /// </summary>
        PaymentInfoPageViewModel _viewModel;

        public PaymentInfoPage(PaymentInfoPageViewModel viewModel)
        {
            InitializeComponent();

            _viewModel = viewModel;

            BindingContext = viewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnSizeAllocated(Double width, Double height)
        {
            base.OnSizeAllocated(width, height);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // If the command table yields null for this key, nothing runs and the page closes
            // without saving.
            _viewModel.Commands[AnyAirlineConstants.Commands.ContactSave]?.Execute(false);
        }
    }
}
