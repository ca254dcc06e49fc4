/*
 * Shows the terms and conditions in a web view bound to the view model. When the view model says
 * to skip the terms, the first appearance marks verification and runs the continue command;
 * otherwise each appearance loads the HTML terms.
 */
using CalmeRia.ViewModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CCTermsAndConditions : ContentPage
    {
        CCTermsAndConditionsViewModel TermsViewModel;
        /// <summary>
        /// Cleared on the first skip, so any later appearance loads the terms instead of continuing
        /// again.
        /// </summary>
        private bool _firstTimePresenting = true;
        public CCTermsAndConditions(CCTermsAndConditionsViewModel viewModel)
        {
            TermsViewModel = viewModel;
            BindingContext = TermsViewModel;
            InitializeComponent();
            TermsWebView.WidthRequest = DeviceDisplay.MainDisplayInfo.Width;
            TermsWebView.HeightRequest = DeviceDisplay.MainDisplayInfo.Height;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            if (TermsViewModel.SkipTermsAndConditions && _firstTimePresenting)
            {
                _firstTimePresenting = false;
                TermsViewModel.SetVerified();
                await Task.Delay(500);
                // The null-conditional call does nothing if no continue command is set.
                TermsViewModel.ContinueCommand?.Execute(null);
            }
            else
            {
                var termsAndConditions = await TermsViewModel.GetFullTermsAndConditionsAsync();
                // Any() on a string checks for at least one character, so an empty result leaves
                // the web view's source unchanged.
                if (termsAndConditions.Any())
                {
                    // drop the blank target so links are not opened outside of the app on iOS
                    termsAndConditions = termsAndConditions.Replace(" target=\"_blank\"", System.String.Empty);
                    var source = new HtmlWebViewSource();
                    source.Html = termsAndConditions;
                    TermsWebView.Source = source;
                }
            }
        }
    }
}
