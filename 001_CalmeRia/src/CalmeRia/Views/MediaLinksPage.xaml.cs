using System;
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
            // left with no command. Every URL carries contenttype=apppage, and the trip, booking
            // and passenger values are fixed sample data. A link opens its path on the configured
            // website address.
            Commands = new Dictionary<string, ICommand>
            {
                { "LoginLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/login?contenttype=apppage"))},
                { "ForgotPasswordLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/forgotpassword?contenttype=apppage"))},
                { "EnrollLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/enroll?contenttype=apppage"))},
                { "MyWalletLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/mywallet?contenttype=apppage"))},
                { "TransactionHistoryLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/transactionhistory?contenttype=apppage"))},
                { "ContactInfoLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/contactinfo?contenttype=apppage"))},
                { "ResetPasswordLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/resetpassword?contenttype=apppage"))},
                { "BookingsLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/bookings?contenttype=apppage&triptype=o&origin=isb&destination=dxb&adultcount=2&childrencount=2&infantcount=2&promocode=testpromocode"))},
                { "FlightSearchResultsLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/flightsearchresults?contenttype=apppage&triptype=r&origin=isb&destination=dxb&departuredate=09-12-2021&returndate=09-13-2021"))},
                { "ManageBookingLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/managebooking?contenttype=apppage&pnr=abc123&lastname=doe"))},
                { "PNRLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/pnr?contenttype=apppage&pnr=ofvcvi&lastname=roe"))},
                { "CheckInLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/checkin?contenttype=apppage&pnr=BOVXLJ&lastname=roe"))},
                { "BoardingPassLinkPage", new Command(() => NavigateToLink("https://web.airline.example/boardingpass?contenttype=apppage&pnr=OMQAYZ&lastname=roe&segment=0&passengerreference=xsLeuYfHDoRt6cTvEzbKECoBXuKx2yf5"))},
                { "FlightStatusOriginDestinationLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/flightstatus?contenttype=apppage&date=today&origin=isb&destination=dxb"))},
                { "FlightStatusFlightNumberLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/flightstatus?contenttype=apppage&date=tomorrow&flightnumber=200"))},
                { "FlightStatusResultsOriginDestinationLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/flightstatusresults?contenttype=apppage&date=today&origin=isb&destination=dxb"))},
                { "FlightStatusRewsultsFlightNumberLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/flightstatusresults?contenttype=apppage&date=tomorrow&flightnumber=200"))},
                { "NewsLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/news?contenttype=apppage"))},
                { "ContactUsLinksCommand", new Command(() => NavigateToLink("https://web.airline.example/contactus?contenttype=apppage"))},
                { "PrivacyPolicyLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/privacypolicy?contenttype=apppage"))},
                { "TermsAndCondictionsLinkCommand", new Command(() => NavigateToLink("https://web.airline.example/termsandconditions?contenttype=apppage"))}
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
            _mediaPresentationService.NavigateToMediaLinkAsync(new Uri(ConfigHelper.GetWebsiteURI(), new Uri(url).PathAndQuery).ToString());            
        }
    }
}
