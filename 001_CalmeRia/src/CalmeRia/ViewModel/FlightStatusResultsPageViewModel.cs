/*
 * Backs the flight status results page. It holds the search criteria passed in from the search
 * page: a day word plus either an origin and destination code or a flight number. It turns them
 * into an air API request and publishes the response through FlightStatusResults for binding.
 * GetFlightStatus runs the blocking API call on a worker thread, picks one of the two private
 * CheckFlightStatus overloads, and maps each flight's legs into models before exposing the result.
 * Call failures are reported to App Center and shown as alerts. IsLoading and the shared
 * App.Instance flags bracket the whole search.
 */
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.API.Client;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using System.ServiceModel;
using sx = CalmeRia.Utils.Extensions;
using Microsoft.AppCenter.Analytics;

namespace CalmeRia.ViewModel
{
    public class FlightStatusResultsPageViewModel : BaseViewModel
    {

        #region Fields
        /// <summary>
        /// Backing field for FlightStatusResults. GetFlightStatus assigns it only when a search
        /// returns at least one flight.
        /// </summary>
        private FlightInfoRS _flightStatusResults;
        private bool _searching;
        private AsyncCommand _backbuttonCommand;
        private AsyncCommand _goToFlightStatusPage;

        #endregion

        /// <summary>
        /// Holds the Date of the flight 
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Gets the SearchDate based on the Date property value.
        /// The accepted values are yesterday,today and tomorrow and
        /// if it's none of them then it will default to today
        /// </summary>
        public DateTime SearchDate
        {
            get
            {
                // Matches without regard to case and falls back to today for null or unknown text.
                // For example, "Yesterday" becomes "yesterday" and yields the previous local
                // calendar day at midnight.
                return Date?.ToLower() switch
                {
                    "yesterday" => DateTime.Now.AddDays(-1).Date,
                    "tomorrow" => DateTime.Now.AddDays(1).Date,
                    "today" => DateTime.Now.Date,
                    _ => DateTime.Now.Date,
                };
            }
        }

        /// <summary>
        /// Holds the Origin if there is one
        /// </summary>
        public string Origin { get; set; }

        /// <summary>
        /// Holds the Destination if there is one
        /// </summary>
        public string Destination { get; set; }

        /// <summary>
        /// Holds the Flight number it there is one
        /// </summary>
        public string FlightNumber { get; set; }

        /// <summary>
        /// Handles the results returned from the search
        /// </summary>
        public FlightInfoRS FlightStatusResults
        {
            get => _flightStatusResults;
            set => SetProperty(ref _flightStatusResults, value);
        }

        /// <summary>
        /// Handles whether it's searching or not
        /// </summary>
        public bool IsLoading
        {
            get => _searching;
            set
            {
                SetProperty(ref _searching, value);
            }
        }

        /// <summary>
        /// The backbutton command
        /// </summary>
        public IAsyncCommand BackButtonCommand => _backbuttonCommand ??= new AsyncCommand(() => Shell.Current.Navigation.PopAsync());


        /// <summary>
        /// The Go To Flight Status Page Command
        /// </summary>
        public IAsyncCommand GoToFlightStatusPageCommand => _goToFlightStatusPage ??= new AsyncCommand(async () =>
                                                                                                    {

                                                                                                      // Navigates back to the search route with the
                                                                                                      // current criteria as query parameters. A null
                                                                                                      // criterion is interpolated as an empty string, so a
                                                                                                      // flight-number-only search produces "origin=" and
                                                                                                      // "destination=" with no values.
                                                                                                      await Shell.Current.GoToAsync($"//flight_status?date={Date}&origin={Origin}&destination={Destination}&flightnumber={FlightNumber}");

                                                                                                    });


        /// <summary>
        /// Checks whether the user can get the Flight status or not
        /// </summary>
        public bool CanGetFlightStatus()
        {
            // This check is case-insensitive, like SearchDate, so the capitalised "Today", "Yesterday" or "Tomorrow"
            // that the search page passes in is accepted.
            bool canGetFromDate = !string.IsNullOrEmpty(Date) && (Date.ToLower() == "yesterday" || Date.ToLower() == "today" || Date.ToLower() == "tomorrow");

            // Only null is rejected here, so an empty origin or destination string still counts as
            // a route.
            bool canGetFromOriginDestination = Origin != null && Destination != null;
            // The flight number must parse as a positive integer, so "0", "-5" or "AB12" all fail.
            // This matches the int.Parse that GetFlightStatus later applies to it.
            bool canGetFromFlightnumber = FlightNumber != null && (int.TryParse(FlightNumber, out int number) && number > 0);

            // A valid day word is required in every case, plus either a route or a flight number.
            // For example, Date "Today" with FlightNumber "0" and no route returns false.
            return canGetFromDate && (canGetFromOriginDestination || canGetFromFlightnumber);
        }

        /// <summary>
        /// Gets the Flight status if there is one available
        /// </summary>
        public async Task GetFlightStatus()
        {
            // Clears the app-wide error and timeout flags before a new attempt and turns on the
            // loading state.
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
            IsLoading = true;

            FlightInfoRS flightDetailsResult = null;
            try
            {
                const string dateFormat = "yyyy-MM-dd";

                // The API client call is synchronous, so the whole lookup runs on a worker thread.
                // Exceptions thrown inside surface at this await and reach the catch blocks below.
                flightDetailsResult = await Task.Run(() =>
                                                     {

                                                         App.Instance.IsFinishedLoading = false;

                                                         // IsLoading is bound to the UI, so this change is
                                                         // posted back to the main thread from the worker.
                                                         Device.BeginInvokeOnMainThread(() => IsLoading = true);
                                                         FlightInfoRS searchResult = null;
                                                         // When a flight number and a full route are both
                                                         // present, both calls run and the route result,
                                                         // assigned second, is the one returned. A
                                                         // non-numeric flight number makes int.Parse throw,
                                                         // which lands in the general catch below.
                                                         if (!string.IsNullOrEmpty(FlightNumber))
                                                             searchResult = CheckFlightStatus(int.Parse(FlightNumber), SearchDate.ToString(dateFormat));

                                                         if (Origin != null && Destination != null)
                                                             searchResult = CheckFlightStatus(Origin, Destination, SearchDate.ToString(dateFormat));

                                                         return searchResult;

                                                     });


            }
            catch (TimeoutException exception)
            {
                // The timeout is logged and reported before the retry alert is shown.
                // flightDetailsResult stays null, so the result handling below publishes nothing.
                System.Console.WriteLine($"{exception.Message}");
                Crashes.TrackError(exception);
                await Shell.Current.DisplayAlert($"TimeOut", "The connection has timed out. This may be due to a slow connection. Please try again", "Ok");

            }
            catch (EndpointNotFoundException)
            {
                // A missing endpoint shows the same timeout alert but is not reported here,
                // because both CheckFlightStatus overloads track it before rethrowing.
                await Shell.Current.DisplayAlert($"TimeOut", "The connection has timed out. This may be due to a slow connection. Please try again", "Ok");

            }
            catch (Exception e)
            {

                System.Console.WriteLine($"Error: {e.Message}");
                Crashes.TrackError(e);
                await Shell.Current.DisplayAlert($"Error", "There was an error while calling the API. Please try again later.", "Ok");
            }

            // Results are published only when at least one flight came back. Each flight's leg
            // array is replaced by the FlightLegInfoModel conversion of its entries before the
            // property is set.
            if (flightDetailsResult != null && flightDetailsResult.FlightsData != null && flightDetailsResult.FlightsData.Count() > 0)
            {
                foreach (FlightInfoData fs in flightDetailsResult.FlightsData)
                {
                    fs.FlightLegsInfo = fs.FlightLegsInfo.Select(fdx => FlightLegInfoModel.ToModel(fdx)).ToArray();
                }
                FlightStatusResults = flightDetailsResult;
            }
            else if (flightDetailsResult?.FlightsData?.Count() == 0)
            {
                // An empty flight list gets a "no flights" message. A null response, after a
                // caught error or a null return from CheckFlightStatus, shows nothing further
                // here.
                await Shell.Current.DisplayAlert(String.Empty, "No flights found on selected date", "Ok");
            }

            // Runs after both a successful search and a handled error, so the loading indicator is
            // cleared in either case.
            IsLoading = false;
            App.Instance.IsFinishedLoading = true;
        }



        /// <summary>
        /// Builds a route query for the given day, upper-casing the codes and the date string, and
        /// calls the API synchronously, which is why GetFlightStatus calls it from a worker thread.
        /// Timeouts and missing endpoints are reported and rethrown to the caller. Any other
        /// exception is logged and reported, and the method then returns null.
        /// </summary>
        private FlightInfoRS CheckFlightStatus(string origin, string destination, string date)
        {
            var flightInfoRQ = new FlightInfoRQ
            {
                FlightQuery = new FlightQuery
                {
                    DepartureDate = date?.ToUpper(),
                    DestinationCode = destination.ToUpper(),
                    OriginCode = origin?.ToUpper()
                }
            }.LoadBase();

            var client = App.Instance.AirAPIClient;
            try
            {
                var searchresult = client.FlightInfo(flightInfoRQ);
                return searchresult;
            }
            catch (System.TimeoutException ex)
            {
                Crashes.TrackError(ex);
                throw ex;
            }
            catch (EndpointNotFoundException e)
            {
                Crashes.TrackError(e);
                throw e;
            }
            catch (Exception e)
            {
                System.Console.WriteLine($"Error: {e.Message}");
                Crashes.TrackError(e);
            }

            return null;
        }


        /// <summary>
        /// Same request flow for a flight number query, but every caught exception is reported and
        /// rethrown, so the method only ever returns the API's response. A timeout is logged and
        /// tracked here and then again by the caller's TimeoutException branch.
        /// </summary>
        private FlightInfoRS CheckFlightStatus(int flightNumber, string date)
        {
            var flightInfoRQ = new FlightInfoRQ
            {
                FlightQuery = new FlightQuery
                {
                    FlightNumber = flightNumber,
                    DepartureDate = date,
                }
            }.LoadBase();


            try
            {
                var client = App.Instance.AirAPIClient;
                var searchresult = client.FlightInfo(flightInfoRQ);


                return searchresult;
            }
            catch (EndpointNotFoundException e)
            {
                Crashes.TrackError(e);
                throw e;
            }
            catch (Exception e)
            {
                System.Console.WriteLine($"Error: {e.Message}");
                Crashes.TrackError(e);
                throw;
            }

            return null;
        }

    }
}
