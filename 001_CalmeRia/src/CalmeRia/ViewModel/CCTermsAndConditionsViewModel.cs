/*
 * Backs the terms-and-conditions step that comes before a card or mobile payment. It fetches the
 * terms text from the air API client, using the departure of the booking's first flight segment.
 * It tracks whether the user has accepted the terms through a toggle command. On continue, it
 * chooses the next payment page from the gateway type and any saved payment option, pushes that
 * page, and then removes itself from the Shell navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using AirClient;
using CalmeRia.Base;
using CalmeRia.Database;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
    public class CCTermsAndConditionsViewModel : BaseViewModel
    {
        private bool _isLoading;
        public Gateway _gateway;
        private bool _termsAccepted;
        private string _paymentToken;
        private PNRDisplayData _pnrData;
        private PaymentOptionDBModel _ccData;
        private Gateway _gatewayData;

        public Gateway Gateway
        {
            get => _gateway;
            set => SetProperty(ref _gateway, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        public bool TermsAccepted
        {
            get => _termsAccepted;
            set => SetProperty(ref _termsAccepted, value);
        }

        public ICommand ContinueCommand { get; private set; }

        public ICommand BackButtonCommand =>
            new Command(async () => await Xamarin.Forms.Shell.Current.Navigation.PopAsync());

        public Dictionary<string, ICommand> Commands { get; private set; }
        private double _total;


        public CCTermsAndConditionsViewModel(PNRDisplayData PNR, Gateway gateway, PaymentOptionDBModel ccData = null, double total = 0)
        {
            _pnrData = PNR;
            Gateway = gateway;
            _ccData = ccData;
            // With no saved payment option, the token falls back to an empty string rather than
            // null.
            _paymentToken = ccData?.PaymentToken ?? String.Empty;
            _total = total;
            // The command captures the constructor's booking argument, which is the same object
            // stored in _pnrData.
            ContinueCommand = new Command(async () => await ContinueToGateway(PNR));
            Commands = new Dictionary<string, ICommand>();
            // Exposed by name so views can bind to the dictionary entry. Each invocation flips
            // TermsAccepted, so tapping twice leaves the terms unaccepted.
            Commands.Add("AcceptCommand", new Command(() => TermsAccepted = !TermsAccepted));
        }

        public bool IsVerified() => _ccData?.Verified ?? false;

        /// <summary>
        /// True when the saved option is verified or the gateway overrides the terms. Gateway must
        /// be non-null here, because only the verification check is null-guarded.
        /// </summary>
        public bool SkipTermsAndConditions => IsVerified() || Gateway.OverrideTermsAndConditions;

        public void SetVerified()
        {
            TermsAccepted = true;
        }
        
        public async Task<PNRTermsAndConditionsRS> TermsAndConditionsRequestAsync()
        {
            // IsLoading is set here but cleared only in GetFullTermsAndConditionsAsync, so a
            // direct caller of this method must reset it.
            IsLoading = true;
            var rq = new PNRTermsAndConditionsRQ
            {
                PNRStage = TermsAndConditionsPNRStages.PreCreditCardPayment,
                DepartureDateTime = _pnrData.FlightSegments.FirstOrDefault().DepartureDateTime ??
                                    DateTime.Today.ToString("s"),
                TripType = TermsAndConditionsTripTypes.Roundtrip
            }.LoadBase();
            // Task.Run moves the synchronous client call off the calling thread.
            return await Task.Run(() => App.Instance.AirAPIClient.PNRTermsAndConditions(rq));
        }

        public async Task<string> GetFullTermsAndConditionsAsync()
        {
            var response = await TermsAndConditionsRequestAsync();
            IsLoading = false;
            // Only the first terms entry's text is returned.
            var terms = response.TermsAndConditions.FirstOrDefault().Text;
            return terms;
        }

        public string GetGatewayURL() => Gateway?.GatewayInfo?.ServerURL ?? string.Empty;
        
        
        
        private async Task ContinueToGateway(PNRDisplayData PNR)
        {
            if (!TermsAccepted)
            {
                await Xamarin.Forms.Shell.Current.DisplayAlert(string.Empty,"You must agree to both the terms and conditions to continue.","Ok");
                return;
            }
            
            string url = GetGatewayURL();
            // Redirect-model gateways go straight to the card data page with no prefilled card,
            // except for the MA and OTC types. Those take the branch that uses the saved token as
            // a mobile number.
            bool isRedirect = Gateway.GatewayInfo.IsRedirectModel
                              && !Gateway.GatewayType.Equals("MA")
                              && !Gateway.GatewayType.Equals("OTC");

            Page currentPage = Shell.Current.Navigation.NavigationStack.LastOrDefault();
            // The amount comes from the first payment detail, and a null amount becomes 0.
            decimal amount = _pnrData.PaymentDetails.FirstOrDefault().Amount().GetValueOrDefault();
            if (isRedirect)
            {

                var viewModel = new CCPaymentDataPageViewModel(_pnrData, Gateway, (double)amount, null);
                await Shell.Current.Navigation.PushAsync(new CCPaymentDataPage(viewModel));
            }
            
            else
            {
                // With no saved card number, the user is sent to enter payment details, and the
                // constructor's total is passed along.
                if (string.IsNullOrWhiteSpace(_ccData?.CCNumber))
                {
                    var paymentInfoPageViewModel = new PaymentInfoPageViewModel(_pnrData, Gateway,_total);
                    await Shell.Current.Navigation.PushAsync(new PaymentInfoPage(paymentInfoPageViewModel));
                }
                else
                {
                    var ccData = new global::AldaZo.CCUserData
                    {
                        FirstName = MemberDataHelper.MemberData.ContactData.FirstName,
                        LastName = MemberDataHelper.MemberData.ContactData.LastName,
                        PaymentToken = _ccData.PaymentToken,
                        MemberPaymentTokenRecId = _ccData.MemberPaymentTokenRecId
                    };
                
                    if (Gateway.GatewayType.Equals("MA") || Gateway.GatewayType.Equals("OTC"))
                    {
                        // For MA and OTC gateways, the saved token doubles as the mobile number
                        // and no card number is sent.
                        ccData.MobileNumber = _ccData.PaymentToken;
                        ccData.CardNumber = null;
                    }

                    // This branch recomputes the total from the booking's issue amount instead of
                    // using the constructor total or the payment-detail amount.
                    var total = (double)_pnrData.CalculateIssueAmount().Value;
                    var vm = new CCPaymentDataPageViewModel(_pnrData, Gateway, total, ccData);
                    await Shell.Current.Navigation.PushAsync(new CCPaymentDataPage(vm));
                }
            }

            try
            {
                // Removing the terms page after the push means Back from the payment page skips
                // it. A failure is logged and reported to App Center crash tracking, but it does
                // not stop navigation.
                Shell.Current.Navigation.RemovePage(currentPage);
            }
            catch (Exception e)
            {
                Console.WriteLine($"{currentPage.Title} not found. Error Message: {e.Message}");
                Crashes.TrackError(e);
            }
        }
    }
}
