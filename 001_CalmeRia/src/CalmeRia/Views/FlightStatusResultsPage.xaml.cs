/*
 * Passes flight search values, which arrive as Shell navigation query parameters, to a
 * FlightStatusResultsPageViewModel and asks it to load flight status each time the page appears.
 */
using CalmeRia.ViewModel;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [QueryProperty(nameof(Date), "date")]
    [QueryProperty(nameof(Origin), "origin")]
    [QueryProperty(nameof(Destination), "destination")]
    [QueryProperty(nameof(FlightNumber), "flightnumber")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightStatusResultsPage : Xamarin.Forms.ContentPage
    {
        FlightStatusResultsPageViewModel _viewModel;

        string _Date;
        string _origin;
        string _destination;
        string _flightNumber;
        bool _navigatedToFlightStatusPage;

        /// <summary>
        /// Each query setter stores the value and also copies it into the view model through a cast
        /// of BindingContext. Replacing BindingContext with another type would make these setters
        /// throw InvalidCastException.
        /// </summary>
        public string Date
        {
            get => _Date;
            set
            {
                _Date = value;
                ((FlightStatusResultsPageViewModel)BindingContext).Date = value;
            }
        }

        public string Origin
        {
            get => _origin;
            set
            {
                _origin = value;
                ((FlightStatusResultsPageViewModel)BindingContext).Origin = value;
            }
        }

        public string Destination
        {
            get => _destination;
            set
            {
                _destination = value;
                ((FlightStatusResultsPageViewModel)BindingContext).Destination = value;
            }
        }

        public string FlightNumber
        {
            get => _flightNumber;
            set
            {
                _flightNumber = value;
                ((FlightStatusResultsPageViewModel)BindingContext).FlightNumber = value;
            }
        }

        public FlightStatusResultsPage()
        {
            _viewModel = new FlightStatusResultsPageViewModel();
            // This is set before InitializeComponent so that the XAML bindings resolve against the
            // view model as they are created.
            BindingContext = _viewModel;
            InitializeComponent();
        }

        /// <summary>
        /// This runs on every appearance, not only the first, so returning to the page fetches the
        /// status again. Exceptions from GetFlightStatus are not caught here.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _viewModel.GetFlightStatus();
        }
    }
}
