/*
 * Fetches the web check-in terms and conditions for one flight segment of a booking, wraps them in
 * a small HTML page and exposes that page as a bindable web view source with a loading flag. The
 * constructor only stores the booking and segment, so Source stays null until
 * GetCheckinTermsandConditions is awaited. Accepting replaces this page with the passenger
 * check-in page for the same booking and segment, and Back simply pops it.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeRia.Base;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// CheckInTNCViewModel
    /// </summary>
    public class CheckInTNCViewModel : BaseViewModel
    {
        private readonly PNRDisplayData _pnrData;
        /// <summary>
        /// Compared with each flight segment's SegmentBlock, cast to int, to pick the departure
        /// date sent with the request; the constructor defaults it to 1.
        /// </summary>
        private readonly int _segment;
        HtmlWebViewSource _source;

        /// <summary>
        /// Set/Get Source
        /// </summary>
        public HtmlWebViewSource Source
        {
            get => _source;
            set => SetProperty(ref _source, value);
        }

        bool _isLoading;

        /// <summary>
        /// Set/Get IsLoading
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Get Back Button Command
        /// </summary>
        public ICommand BackButtonCommand => new Command(async () =>
            await Shell.Current.Navigation.PopAsync());

        /// <summary>
        /// Accept Button Command
        /// </summary>
        public ICommand AcceptCommand => new Command(async () =>
        {
            // Popping first, without animation, puts the check-in page in this page's place on the
            // stack, so going back from it skips the terms page.
            await Shell.Current.Navigation.PopAsync(false);

            // The last name comes from the first ticket only and is null when there are no
            // tickets.
            await Shell.Current.Navigation.PushAsync(new PassengerCheckInPage
            {
                PNRNumber = _pnrData.PNRNumber,
                PNRLastName = _pnrData.PassengerTickets?.FirstOrDefault()?.LastName,
                Segment = _segment,
                LoadSeatMap = true,
                CheckInTnCPresented = true
            });
            
        }); 
        
        /// <summary>
        /// Check-in View Model
        /// </summary>
        /// <param name="pnrData"></param>
        /// <param name="segment"></param>
        public CheckInTNCViewModel(PNRDisplayData pnrData, int segment = 1)
        {
            _pnrData = pnrData;
            _segment = segment;
        }

        #region Services
        /// <summary>
        /// GetCheckinTermsandConditions
        /// </summary>
        public async Task GetCheckinTermsandConditions()
        {
            // The request always says Roundtrip, and its departure time falls back to today at
            // midnight in the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss) when there is no booking,
            // no segment matches or that segment has no date.
            IsLoading = true;
            // Get Terms & Conditions
            var request = new PNRTermsAndConditionsRQ
            {
                PNRStage = TermsAndConditionsPNRStages.WebCheckIn,
                TripType = TermsAndConditionsTripTypes.Roundtrip,
                DepartureDateTime = _pnrData?.FlightSegments?.FirstOrDefault(fs => (int)fs.SegmentBlock == _segment)?.DepartureDateTime ?? System.DateTime.Today.ToString("s")
            }.LoadBase();

            PNRTermsAndConditionsRS termsData = null;

            // The client call runs on the thread pool via Task.Run, off the calling thread. Both
            // catch blocks set an app-wide flag, log and report to App Center, then carry on, so
            // termsData stays null and a page with an empty title and body is still built.
            try
            {
                // response
                termsData = await Task.Run(() => App.Instance.AirAPIClient.PNRTermsAndConditions(request));
            }
            catch (System.TimeoutException tex)
            {
                // timeout
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(tex);
                System.Console.WriteLine(tex.Message);
            }
            catch (System.Exception ex)
            {
                // error
                App.Instance.Haserrors = true;
                System.Console.WriteLine("Error getting web check-in print rules: " + ex.Message);
                Crashes.TrackError(ex);
            }

            // Appended after the terms body so the checkboxes already exist when the script runs;
            // it hides each checkbox's parent element, not only the box.
            var hideCheckbox =
                "<script>document.querySelectorAll('input[type=checkbox]').forEach(checkBox => checkBox.parentNode.setAttribute('style', 'display: none'));</script>";

            // Only the first terms entry is shown, and every target="_blank" attribute is removed
            // from its text.
            var html = " <html><head>" +
                       "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'>" +
                       "<style type=\"text/css\">" +
                       "@font-face {font-family: Arial, Verdana; }" +
                       "h2 { font-family: Arial, Verdana; }" +
                       "</style></head><body>" +
                       "<h2>" + (termsData?.TermsAndConditions?.FirstOrDefault()?.Title ?? string.Empty) + "</h2>" +
                       (termsData?.TermsAndConditions?.FirstOrDefault()?.Text.Replace(" target=\"_blank\"", string.Empty) ??
                        string.Empty) +
                       hideCheckbox + "</body></html>";

            var source = new HtmlWebViewSource
            {
                Html = html
            };

            // Assigning the property raises the change notification that the bound web view uses
            // to load the page.
            Source = source;
            IsLoading = false;
        }
        #endregion
    }
}
