/*
 * Displays boarding passes for a booking reached by Shell navigation, whose query parameters are
 * routed through write-only properties into the view model held as the binding context. When the
 * page appears it loads the booking data, then the barcodes, builds the pass, and finally shows a
 * check-in success message.
 */
using System;
using CalmeRia.Views.Templates;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [QueryProperty("PNRNumber", "pnr")]
    [QueryProperty("PNRLastName", "lastname")]
    [QueryProperty("Segment", "segment")]
    [QueryProperty("PassengerReference", "passengerreference")]
    [QueryProperty("PassengerIndex", "passengerindex")]
    [QueryProperty("LoyaltyNumber", "loyaltynumber")]
    [QueryProperty("CouponReference", "couponreference")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoardingPassPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and also set as BindingContext, so the query setters and
        /// OnAppearing act on the same instance.
        /// </summary>
        private BoardingPassPageViewModel _vm;

        public BoardingPassPageOptions PageOptions
        {
            // Each setter casts BindingContext, so replacing it with another type makes these
            // setters throw.
            set => ((BoardingPassPageViewModel)BindingContext).PageOptions = value;
        }

        public string PNRNumber
        {
            set => ((BoardingPassPageViewModel)BindingContext).PNRNumber = value;
        }

        public string PNRLastName
        {
            set => ((BoardingPassPageViewModel)BindingContext).PNRLastName = value;
        }

        public int Segment
        {
            set => ((BoardingPassPageViewModel)BindingContext).FlightSegmentNumber = value;
        }

        public string PassengerReference
        {
            set => ((BoardingPassPageViewModel)BindingContext).PassengerReference = value;
        }

        public int PassengerIndex
        {
            set => ((BoardingPassPageViewModel)BindingContext).PassengerIndex = value;
        }

        public string LoyaltyNumber
        {
            set => ((BoardingPassPageViewModel)BindingContext).LoyaltyNumber = value;
        }

        public string CouponReference
        {
            set => ((BoardingPassPageViewModel)BindingContext).CouponReference = value;
        }

        public BoardingPassPage()
        {
            _vm = new BoardingPassPageViewModel();
            // Assigned before InitializeComponent so the XAML bindings resolve against the view
            // model from the start.
            BindingContext = _vm;
            InitializeComponent();

            CompleteUISetup();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _vm.Loading = true;

            // Barcodes are fetched only if the booking data loaded, and the pass is set up only
            // when both calls return true.
            if (await _vm.GetPNRData())
                if (await _vm.GetBoardingPassesBarcodes()) _vm.SetupBoardingPass();

            _vm.Loading = false;
            // Runs after Loading is cleared, whatever the fetch results were.
            await _vm.PresentCheckInSuccessMesssageAsync();
        }

        private void CompleteUISetup()
        {
            // The scroll view fills the space left above the action bar, e.g. a parent 800 high
            // with a 60-high bar leaves 740.
            RelativeLayout.SetHeightConstraint(ContentScrollView,
                                               Constraint.RelativeToParent(Parent => Parent.Height - ActionBar.Height));
        }
    }
}
