/*
 * Sends a password-recovery request for the entered email to the configured recovery URI as a form
 * post, after a local format check. A success status shows a confirmation and returns to the
 * previous page. A failure status is turned into an exception so it joins the general error path,
 * which records it with Crashes and sets the App error flag. IsLoading brackets the whole attempt.
 */
using CalmeRia.Base;
using CalmeRia.Utils;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using System;
using Microsoft.AppCenter.Crashes;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace CalmeRia.ViewModel
{
    public class PasswordRecoveryPageViewModel : BaseViewModel
	{
        private bool _isLoading;
        public string Email { get; set; }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        private IAsyncCommand _backButtonCommand;
        public IAsyncCommand BackButtonCommand => _backButtonCommand ?? (_backButtonCommand = new AsyncCommand(async () => await Shell.Current.Navigation.PopAsync()));

        private IAsyncCommand _continueCommand;
        public IAsyncCommand ContinueCommand => _continueCommand ?? (_continueCommand = new AsyncCommand( async () => await ContinueRecoveryProccess()));

        public async Task ContinueRecoveryProccess()
        {
            IsLoading = true;

            // Both App flags are cleared first so they describe only this attempt.
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;

            // An invalid address shows an alert and returns before any request is sent, resetting
            // IsLoading itself because the end of the method is not reached.
            if (!Email.IsValidEmail())
            {
                await Shell.Current.DisplayAlert("Error", "Enter valid email address.", "Ok");
                IsLoading = false;
                return;
            }

            try
            {
                var requestURI = ConfigHelper.GetPasswordRecoveryURI();

                using (var client = new HttpClient())
                {
                    // The form carries two fields, an action name and the email, encoded as
                    // application/x-www-form-urlencoded.
                    var values = new List<KeyValuePair<string, string>>();
                    values.Add(new KeyValuePair<string, string>("login_action", "forgotpassword"));
                    values.Add(new KeyValuePair<string, string>("email_password", Email));

                    using (var requestBody = new FormUrlEncodedContent(values))
                    {
                        using (var result = await client.PostAsync(requestURI, requestBody))
                        {
                            // Any status outside 200–299 reaches the throw below and is handled by
                            // the generic catch, which sets Haserrors.
                            if (result.IsSuccessStatusCode)
                            {
                                await Shell.Current.DisplayAlert("Success", "Your password was successfully sent to your email", "Ok");
                                await Shell.Current.Navigation.PopAsync();
                            }                            
                            else
                                throw new Exception("Password recovery failed");
                        }
                    }
                }
            }
            catch (TimeoutException timeoutException)
            {
                App.Instance.HasTimeOut = true;
                Crashes.TrackError(timeoutException);
                System.Console.WriteLine(timeoutException.Message);
            }
            catch (Exception exception)
            {
                App.Instance.Haserrors = true;
                Crashes.TrackError(exception);
                System.Console.WriteLine(exception.Message);
            }

            // Reached after success and after either catch, so the loading indicator clears in
            // those cases too.
            IsLoading = false;
        }

		public PasswordRecoveryPageViewModel()
		{
		}
	}
}
