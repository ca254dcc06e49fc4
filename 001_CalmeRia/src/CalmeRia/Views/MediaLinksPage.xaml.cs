using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.Services;
using CalmeRia.Utils;
using System.Collections.Generic;
using System.Windows.Input;

namespace CalmeRia.Views
{
    /// <summary>
    /// Name: MediaLinksPage
    /// 
    /// Description: MediaLinksPage is xaml.cs file that initializes class  
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaLinksPage : ContentPage
    {
        /// <summary>
        /// Resolved once per page instance and shared by every link command.
        /// </summary>
        private IMediaPresentationService _mediaPresentationService;

        /// <summary>
        /// Command objects that implement the System.Windows.Input.ICommand interface.
        /// </summary>
        public Dictionary<string, ICommand> Commands { get; set; }


        /// <summary>
        /// The constructor method for MediaLinksPage class. 
        /// Initializes class variable, creates new instance of commands 
        /// </summary>
        public MediaLinksPage()
        {
            // An IMediaPresentationService implementation must be registered with
            // DependencyService before this page is built. Otherwise the field holds null and a
            // tap fails inside NavigateToLink.
            _mediaPresentationService = DependencyService.Get<IMediaPresentationService>();

            // The keys must match the XAML indexer paths exactly, misspellings included, such as
            // "FlightStatusRewsultsFlightNumberLinkCommand" and "BoardingPassLinkPage". If a key
            // is renamed on only one side, the indexer binding finds no entry and that button is
            // left with no command. Every link is a path on the configured website address and
            // carries contenttype=apppage; the trip, booking and passenger values are fixed
            // sample data.
            Commands = new Dictionary<string, ICommand>
            {
                { "LoginLinkCommand", new Command(() => NavigateToLink("login?contenttype=apppage"))},
                { "ForgotPasswordLinkCommand", new Command(() => NavigateToLink("forgotpassword?contenttype=apppage"))},
                { "EnrollLinkCommand", new Command(() => NavigateToLink("enroll?contenttype=apppage"))},
                { "MyWalletLinkCommand", new Command(() => NavigateToLink("mywallet?contenttype=apppage"))},
                { "TransactionHistoryLinkCommand", new Command(() => NavigateToLink("transactionhistory?contenttype=apppage"))},
                { "ContactInfoLinkCommand", new Command(() => NavigateToLink("contactinfo?contenttype=apppage"))},
                { "ResetPasswordLinkCommand", new Command(() => NavigateToLink("resetpassword?contenttype=apppage"))},
                { "BookingsLinkCommand", new Command(() => NavigateToLink("bookings?contenttype=apppage&triptype=o&origin=isb&destination=dxb&adultcount=2&childrencount=2&infantcount=2&promocode=testpromocode"))},
                { "FlightSearchResultsLinkCommand", new Command(() => NavigateToLink("flightsearchresults?contenttype=apppage&triptype=r&origin=isb&destination=dxb&departuredate=09-12-2021&returndate=09-13-2021"))},
                { "ManageBookingLinkCommand", new Command(() => NavigateToLink("managebooking?contenttype=apppage&pnr=abc123&lastname=doe"))},
                { "PNRLinkCommand", new Command(() => NavigateToLink("pnr?contenttype=apppage&pnr=ofvcvi&lastname=roe"))},
                { "CheckInLinkCommand", new Command(() => NavigateToLink("checkin?contenttype=apppage&pnr=BOVXLJ&lastname=roe"))},
                { "BoardingPassLinkPage", new Command(() => NavigateToLink("boardingpass?contenttype=apppage&pnr=OMQAYZ&lastname=roe&segment=0&passengerreference=xsLeuYfHDoRt6cTvEzbKECoBXuKx2yf5"))},
                { "FlightStatusOriginDestinationLinkCommand", new Command(() => NavigateToLink("flightstatus?contenttype=apppage&date=today&origin=isb&destination=dxb"))},
                { "FlightStatusFlightNumberLinkCommand", new Command(() => NavigateToLink("flightstatus?contenttype=apppage&date=tomorrow&flightnumber=200"))},
                { "FlightStatusResultsOriginDestinationLinkCommand", new Command(() => NavigateToLink("flightstatusresults?contenttype=apppage&date=today&origin=isb&destination=dxb"))},
                { "FlightStatusRewsultsFlightNumberLinkCommand", new Command(() => NavigateToLink("flightstatusresults?contenttype=apppage&date=tomorrow&flightnumber=200"))},
                { "NewsLinkCommand", new Command(() => NavigateToLink("news?contenttype=apppage"))},
                { "ContactUsLinksCommand", new Command(() => NavigateToLink("contactus?contenttype=apppage"))},
                { "PrivacyPolicyLinkCommand", new Command(() => NavigateToLink("privacypolicy?contenttype=apppage"))},
                { "TermsAndCondictionsLinkCommand", new Command(() => NavigateToLink("termsandconditions?contenttype=apppage"))}
            };
            // Commands is filled before InitializeComponent and before BindingContext is set, so
            // each Commands[...] binding in the XAML finds its entry on first evaluation. Commands
            // raises no change notification, so assigning a new dictionary later does not update
            // the buttons.
            InitializeComponent();
            // The page is its own binding source, so the XAML binds to the page's own Commands
            // property.
            BindingContext = this;
        }

        /// <summary>
        /// A method that takes in url parameter, navigate to a link given 
        /// </summary>
        /// <param name="url">URL to go to</param>
        private void NavigateToLink(string url)
        {
            // The returned task is not awaited, so the command returns before the page opens. Any
            // failure from the service is not seen here.
            _mediaPresentationService.NavigateToMediaLinkAsync(ConfigHelper.GetWebsiteURI() + url);            
        }
    }
}
