/*
 * Backs the manage-booking page, where a booking reference and last name open the PNR display
 * page. GetPNRCommand runs GetPNR only when CanGetPNR finds both fields filled, and alerts the
 * user otherwise. SignInCommand flags the main page view model and navigates to the home route.
 * OnAppearingAsync sets the sign-in link text from the login state and loads the page's media
 * through the media presentation service.
 */
using CalmeRia.Base;
using CalmeRia.Services;
using CalmeRia.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using CalmeRia.Utils;
using CalmeRia.Model;
using static CalmeRia.App;
using Xamarin.Essentials;

namespace CalmeRia.ViewModel
{
    class ManageBookingViewModel : BaseViewModel
    {
        private readonly IMediaPresentationService _mediaPresentationService;

        public ManageBookingViewModel()
        {
            // The media service is resolved once here and used on every appearance.
            _mediaPresentationService = DependencyService.Get<IMediaPresentationService>();
        }

        private List<MediaModel> _media;
        private string _bookingNumber;
        private string _lastName;
        public List<MediaModel> Media { get => _media; set => SetProperty(ref _media, value, "Media"); }
        public string BookingNumber { get => _bookingNumber; set => SetProperty(ref _bookingNumber, value); }
        public string LastName { get => _lastName; set => SetProperty(ref _lastName, value); }
        /// <summary>
        /// Created lazily on first access and reused afterwards.
        /// </summary>
        public IAsyncCommand GetPNRCommand => _getPNRCommand ??= new AsyncCommand(GetPNR, () => CanGetPNR());
        public ICommand SignInCommand
        {
            // Each read builds a new command instance.
            get
            {
                return new AsyncCommand(async () =>
                    {
                        App.Instance.MainPageViewModelInstance.NavigatingFromSignInButton = true;
                        await Shell.Current.GoToAsync("//home");
                    }
                );
            }
        }

        private AsyncCommand _getPNRCommand;
        private AsyncCommand _signInCommand;

        bool _searching;

        string _buttonLinkMessage;
        public bool Searching
        {
            get => _searching;
            set
            {
                // Notifies only when the value actually changes.
                if (_searching != value)
                {
                    _searching = value;
                    OnPropertyChanged("Searching");
                }
            }
        }
        public string ButtonLinkMessage { get => _buttonLinkMessage; set => SetProperty(ref _buttonLinkMessage, value); }

        private bool CanGetPNR()
        {
            bool IsCorrect = String.IsNullOrEmpty(BookingNumber) || String.IsNullOrEmpty(LastName) ? false : true;
            if (!IsCorrect)
            {
                // The alert wording uses the app's "LastName" resource text, lowercased, when it
                // exists as a string; otherwise it says last name.
                if (App.Instance.Resources.TryGetValue("LastName", out var LabelText) && LabelText is string)
                    Shell.Current.DisplayAlert("Missing info", "Please enter booking reference and " + ((string)LabelText).ToLower() + ".", "Ok");
                else
                    Shell.Current.DisplayAlert("Missing info", "Please enter booking reference and last name.", "Ok");
            }
            return IsCorrect;
        }
        private async Task GetPNR()
        {
            await Shell.Current.Navigation.PushAsync(new PNRDisplayPage() { PNRNumber = BookingNumber, PNRLastName = LastName });
        }

        public async Task OnAppearingAsync()
        {
            ButtonLinkMessage = App.Instance.UserIsLoggedIn ? "View all your upcoming trips" : "Sign in to view all your upcoming trips";
            // Media is reloaded every time the page appears.
            Media = await _mediaPresentationService.GetMediaByGroupName(MediaGroup.ManageBookingPage);
        }
    }
}
