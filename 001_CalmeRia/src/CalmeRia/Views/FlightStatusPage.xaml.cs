/*
 * Builds the flight status page. One view model is set as binding context and receives the Shell
 * navigation query values for date, origin, destination and flight number. The constructor picks
 * the swap icon from application resources based on the airline code. Each time the page appears,
 * it raises the media carousel's event.
 */
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
    [QueryProperty("Date", "date")]
    [QueryProperty("Origin", "origin")]
    [QueryProperty("Destination", "destination")]
    [QueryProperty("FlightNumber", "flightnumber")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightStatusPage : ContentPage
    {
        FlightStatusViewModel _viewModel;
        /// <summary>
        /// These setters cast BindingContext, so they rely on the constructor having set it to the
        /// view model.
        /// </summary>
        public string Date { set => ((FlightStatusViewModel)BindingContext).SelectedDateTabText = value; }
        public string Origin { set => ((FlightStatusViewModel)BindingContext).OriginText = value; }
        public string Destination { set => ((FlightStatusViewModel)BindingContext).DestinationText = value; }
        public string FlightNumber { set => ((FlightStatusViewModel)BindingContext).FlightNumber = value; } 

        public FlightStatusPage()
        {
            this._viewModel = new FlightStatusViewModel();
           
            // Set before InitializeComponent so that the XAML bindings resolve against this view
            // model.
            BindingContext = _viewModel;
            
            InitializeComponent();

            flightNumberEntry.EntryFocused += (o, s) =>
            {
                _viewModel.ClearOriginDestination();
            };

            // A missing AirlineCode resource gives an empty string, which sends control to the SVG
            // branch.
            string airlineCode = App.Instance.Resources.TryGetValue("AirlineCode", out var value) ? (string)value : string.Empty;

            // If the code is PA but the PNG resource is absent, the else branch still tries the
            // SVG icon.
            if (airlineCode.Equals("PA") && App.Instance.Resources.TryGetValue("pngIconSwapHorizontalFilledWhite", out var imageSource))
            {
                swapImage.ImageSource = (string)imageSource;
            }
            else
            {
                if (App.Instance.Resources.TryGetValue("svgIconSwapVerticalFilledWhite", out var imageSource2))
                {
                    swapImage.ImageSource = (string)imageSource2;

                    double swapImageIconSize = App.Instance.Resources.TryGetValue("svgBig", out var size) ? (double)size : 25;
                    swapImage.IconHeight = swapImageIconSize;
                    swapImage.IconWidth = swapImageIconSize;

                    swapImage.IconImageColor = App.Instance.Resources.TryGetValue("PrimaryColor", out var iconColor) ? (Color)iconColor : Color.White;
                }
            }

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            mediaCarousel.GetCMSMediaEvent.Invoke(null, null);
        }

    }
}
