/*
 * Builds the wallet screen from payment options saved in the local database, marking each one as
 * expired or not, and can later add gateway names fetched from the card gateway service.
 * JoinGatewayInfoToWallet runs that fetch and replaces PaymentOptions with the options whose
 * GatewayID matches a returned gateway.
 */
using CalmeRia.Base;
using static CalmeRia.Database.Data;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class MyWalletViewModel : BaseViewModel
    {
        public AsyncCommand JoinGatewayInfoToWallet { get; private set; }

        private ObservableCollection<PaymentOptionModel> _paymentOptions;
        public ObservableCollection<PaymentOptionModel> PaymentOptions {
            get => _paymentOptions;
            set => SetProperty(ref _paymentOptions, value);
        }

        public Command BackButtonCommand { get; } = new Command(() => Shell.Current.Navigation.PopAsync());
        
        private bool _paymentOptionsAvailable;
        public bool PaymentOptionsAvailable {
            get => _paymentOptionsAvailable;
            set => SetProperty(ref _paymentOptionsAvailable, value);
        }

        public MyWalletViewModel() 
        {
            var dbPaymentOptions = MemberPaymentOptionsDao.GetPaymentOptionsInfo();

            var paymentOptionsList = dbPaymentOptions?
                        .Select(dbo => new PaymentOptionModel() { 
                            PaymentOption = dbo, 
                            Expired       = dbo.CheckSavedCardExpired()
                        })
                        .ToList();

            // If the DAO returns null, paymentOptionsList is null and null > 0 is false, so the
            // flag is false and an empty collection is used below.
            PaymentOptionsAvailable = paymentOptionsList?.Count > 0;

            PaymentOptions = PaymentOptionsAvailable ? 
                        new ObservableCollection<PaymentOptionModel>(paymentOptionsList) : 
                        new ObservableCollection<PaymentOptionModel>();

            JoinGatewayInfoToWallet = new AsyncCommand(() => GetGatewayInfo());
        }

        private async System.Threading.Tasks.Task GetGatewayInfo() 
        {
            // The charge is zero and the remaining request fields are filled in by
            // LoadCCGatewayBase.
            var rq = Extensions.LoadCCGatewayBase(new Melmelor.CCGateway.API.CCGatewayDataRQ()
            {
                ChargeAmount = 0.00M,
                ChargeCurrencyCode = "PKR",
            });

            // Runs the client call through Task.Run so it does not execute on the calling thread.
            var rs = await System.Threading.Tasks.Task.Run(() => App.Instance.CCGatewayClient.CCGatewayData(rq));

            // When no gateway data comes back, PaymentOptions is left as it was.
            if (rs.GatewaysData?.Any() ?? false)
            {
                // This is an inner join: an option whose GatewayID matches no AirlineGatewayID is
                // dropped from the new collection, and one matching two gateways appears twice
                // with the last name written.
                PaymentOptions = new ObservableCollection<PaymentOptionModel>(
                    PaymentOptions.Join(rs.GatewaysData,
                        po => po.PaymentOption.GatewayID,
                        gd => gd.AirlineGatewayID,
                        (po, gd) =>
                        {
                            po.GatewayName = gd.GatewayName;
                            return po;
                        }).ToList()
                    );
            }
        }
    }
}
