/*
 * Drives the flight status search page. The user picks a day tab and either an origin/destination
 * pair from the cities picker or a flight number, and SearchCommand then pushes a results page
 * carrying those values. TripSegment holds the chosen cities, and its PropertyChanged handler
 * re-checks whether searching is allowed and clears the flight number once a city is set. The
 * cities list is loaded on demand through App.Instance.SetCities when the picker opens, and the
 * picker is bound to the segment's Origin or Destination. The write-only SelectedDateTabText,
 * OriginText and DestinationText setters let plain text choose the day and the cities.
 */
using CalmeRia.Base;
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.Views;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
    public class FlightStatusViewModel : BaseViewModel
    {

        #region Fields
        private string _selectedDayTab;
        private string _flightNumber;
        private bool _searching;
        private string _flightNumberPlaceholder;
        private AsyncCommand _backButtonCommand;
        private AsyncCommand _searchCommand;
        private AsyncCommand _goToSignInPageCommand;
        private Command _swapCitiesCommand;
        private AsyncCommand<string> _openCitiesPickerCommand;
        private Command<string> _selectDayCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Find which tab is select
        /// </summary>
        public string SelectedDateTabText
        {
            // Routes through ToggleDay, so any casing of yesterday, tomorrow or today is
            // normalised and any other text becomes "Today".
            set => ToggleDay(value);
        }

        /// <summary>
        /// Finds the orign from the cities.
        /// </summary>
        public string OriginText
        {
            // Resolves the text against the loaded cities by code or by name, ignoring case. No
            // match, a null value or an empty city list sets Origin to null.
            set => TripSegment.Origin = CitiesService.GetCities().FirstOrDefault(city => city.OriginCode.ToUpperInvariant() == value?.ToUpperInvariant() || city.Name.ToUpperInvariant() == value?.ToUpperInvariant());
        }

        /// <summary>
        /// Finds the destination form the cities.
        /// </summary>
        public string DestinationText
        {
            // Same lookup as OriginText, applied to Destination.
            set => TripSegment.Destination = CitiesService.GetCities().FirstOrDefault(city => city.OriginCode.ToUpperInvariant() == value?.ToUpperInvariant() || city.Name.ToUpperInvariant() == value?.ToUpperInvariant());
        }

        /// <summary>
        /// Gets the airline prefix, so it can be added 
        /// before the flight number.
        /// </summary>
        public string FlightNumberAirline { get; } = $"{ConfigHelper.Airline}-";

        /// <summary>
        /// The Trip Segments
        /// </summary>
        public TripSegments TripSegment { get; set; }

        /// <summary>
        /// Handles which of the days have been selected
        /// </summary>
        public string SelectedDayTab
        {
            get => _selectedDayTab;
            set
            {
                SetProperty(ref _selectedDayTab, value);
            }
        }

        /// <summary>
        /// Handles the flight number property
        /// </summary>
        public string FlightNumber
        {
            get => _flightNumber;
            set
            {
                SetProperty(ref _flightNumber, value);
                // Typing a flight number can enable or disable SearchCommand, so its CanExecute is
                // re-queried. The null check covers edits made before the command is first
                // created.
                _searchCommand?.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Handles whether it's searching or not
        /// </summary>
        public bool Searching
        {
            get => _searching;
            set
            {
                SetProperty(ref _searching, value);
            }
        }

        /// <summary>
        /// Flight number placeholder.
        /// </summary>
        public string FlightNumberPlaceHolder
        {
            get => _flightNumberPlaceholder;
            set
            {
                SetProperty(ref _flightNumberPlaceholder, value);
            }
        }

        /// <summary>
        /// The backbutton command
        /// </summary>
        public AsyncCommand BackButtonCommand => _backButtonCommand ??= new AsyncCommand(() => Shell.Current.Navigation.PopAsync());

        /// <summary>
        /// Pushes a new results page with the current day tab, both cities' codes and the flight
        /// number, with CanSearch as the command's CanExecute. The day is passed as "Today",
        /// "Yesterday" or "Tomorrow", which the results view model accepts without regard to case.
        /// </summary>
        public IAsyncCommand SearchCommand => _searchCommand ??= new AsyncCommand(async () =>
                                                                                         {
                                                                                             await Shell.Current.Navigation.PushAsync(new FlightStatusResultsPage()
                                                                                             {
                                                                                                 Date = SelectedDayTab,
                                                                                                 Origin = TripSegment?.Origin?.OriginCode,
                                                                                                 Destination = TripSegment?.Destination?.OriginCode,
                                                                                                 FlightNumber = FlightNumber
                                                                                             });

                                                                                         },
                                               () => CanSearch());

        /// <summary>
        /// The command for the go to sign in page
        /// </summary>
        public IAsyncCommand GoToSignInPageCommand => _goToSignInPageCommand ??= new AsyncCommand(async () =>
                                                                                                        {
                                                                                                            // Marks on the main page view model that this
                                                                                                            // navigation comes from the sign-in button, then
                                                                                                            // switches to the home route.
                                                                                                            App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton = true;
                                                                                                            await Shell.Current.GoToAsync("//home");
                                                                                                        });

        /// <summary>
        /// The command for switching the origin and destination cities.
        /// </summary>
        public ICommand SwapCitiesCommand => _swapCitiesCommand ??= new Command(() => SwapCities());

        /// <summary>
        /// The Command to Open up the cities picker control.
        /// </summary>
        public IAsyncCommand<string> OpenCitiesPickerCommand => _openCitiesPickerCommand ??= new AsyncCommand<string>(async (arg) => await OpenFilteredSearchAsync((TripSegment, bool.Parse(arg))));

        /// <summary>
        /// The command for SelectSelectDayCommand
        /// </summary>
        public ICommand SelectDayCommand => _selectDayCommand ??= new Command<string>((day) => ToggleDay(day));

        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new FlightStatusViewModel.
        /// </summary>
        public FlightStatusViewModel()
        {

            // TripSegment is created before the PropertyChanged subscription, so setting IsOneWay
            // in the initializer does not run the handler.
            TripSegment = new TripSegments
            {
                IsOneWay = true,
            };

            FlightNumberPlaceHolder = "Flight Number";

            TripSegment.PropertyChanged += TripSegment_PropertyChanged;
            // Default day for the tabs, matching the results page's fallback to today.
            SelectedDayTab = "Today";
        }

        #endregion
        #region Methods

        /// <summary>
        /// Swaps the values of the Origin and Destination properties.
        /// </summary>
        private void SwapCities()
        {

            // With only one city set, the swap does nothing.
            if (TripSegment.Origin != null && TripSegment.Destination != null)
            {
                var temp = TripSegment.Origin;
                TripSegment.Origin = TripSegment.Destination;
                TripSegment.Destination = temp;
            }
        }
        /// <summary>
        /// Checks whether it can search or not
        /// </summary>
        public bool CanSearch()
        {
            // Looser than the results page's check: any non-empty flight number enables search
            // here. CanGetFlightStatus later also requires a positive integer and a valid day.
            return (TripSegment.Origin != null && TripSegment.Destination != null) || !string.IsNullOrEmpty(FlightNumber);
        }

        /// <summary>
        /// Does some changes when the TripSegment's property changes
        /// </summary>
        private void TripSegment_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Any TripSegment change may alter CanSearch, so the command's CanExecute is refreshed
            // first, for every property name.
            _searchCommand?.RaiseCanExecuteChanged();

            // Once a city is set, the flight number is cleared and its placeholder reset, so a
            // search uses either the route or the flight number. When both cities are null this
            // branch is skipped and the flight number is kept. Setting FlightNumber also refreshes
            // SearchCommand again.
            if ((e.PropertyName.Equals("Origin") || e.PropertyName.Equals("Destination")) && (TripSegment.Origin != null || TripSegment.Destination != null))
            {
                FlightNumber = string.Empty;
                FlightNumberPlaceHolder = "Flight Number";
            }
        }

        /// <summary>
        /// Fires when one of the tabs is tapped
        /// </summary>
        private void ToggleDay(string day)
        {
            // Normalises input to one of three display values: "TOMORROW" becomes "Tomorrow", and
            // an unknown word becomes "Today".
            switch (day.ToLower())
            {
                case "yesterday":
                    SelectedDayTab = "Yesterday";
                    break;
                case "tomorrow":
                    SelectedDayTab = "Tomorrow";
                    break;
                case "today":
                default:
                    SelectedDayTab = "Today";
                    break;
            }
        }

        /// <summary>
        /// Opening of the FilteredSearchcontrol
        /// </summary>
        /// <param name="args">Passes in a tuple to determine the tripsegment and whether its for the origin or destination property.</param>
        private async Task OpenFilteredSearchAsync((TripSegments tripSegments, bool origin) args)
        {
            // Searching drives the busy indicator. The finally block resets it on every exit,
            // including the early returns below.
            Searching = true;

            List<City> cities = new List<City>();

            try
            {
                // Cities are fetched only when the cached list is null or empty. Offline, the
                // alert is shown at once. Otherwise SetCities runs on a worker thread, and a false
                // result shows the same alert.
                if ((CitiesService.GetCities()?.Count ?? 0) == 0)
                {
                    if (Connectivity.NetworkAccess == NetworkAccess.None)
                    {
                        await Shell.Current.DisplayAlert("Error", "Error getting cities. Please reconnect and try again", "Ok");

                        Searching = false;
                        return;
                    }
                    else if (!await Task.Run(() => App.Instance.SetCities()))
                    {
                        await Shell.Current.DisplayAlert("Error", "Error getting cities. Please reconnect and try again", "Ok");
                        return;
                    }

                }


                (TripSegments tripSegment, bool origin) = args;


                FilteredSearchViewModel<City> vm = new FilteredSearchViewModel<City>(CitiesService.GetCities(), FilteredSearchItemType.City);

                // The picker control is constructed on a worker thread and awaited before it is
                // used.
                var pageTask = Task.Run(() => new FilteredSearchControl(vm));


                var page = await pageTask;
                // Ties the picker's SelectedItem to Origin or Destination on the passed segment,
                // chosen by the origin flag, so the picker reads and can update that city.
                page.SetBinding(FilteredSearchControl.SelectedItemProperty, new Binding(origin ? "Origin" : "Destination", source: tripSegment));

                await Shell.Current.Navigation.PushModalAsync(page);


            }
            catch (TimeoutException e)
            {
                // Only timeouts are caught here. Other exceptions propagate after the finally
                // block clears Searching.
                await Shell.Current.DisplayAlert("Error", "Error getting cities. Please reconnect and try again", "Ok");
                Searching = false;
            }
            finally
            {
                Searching = false;
            }

        }
        /// <summary>
        /// Clears the origin and destination items
        /// </summary>
        public void ClearOriginDestination()
        {
            // Clearing both cities leaves the flight number alone, because the handler's clearing
            // condition needs at least one city to be set.
            TripSegment.Origin = null;
            TripSegment.Destination = null;
        }

        #endregion

    }
}
