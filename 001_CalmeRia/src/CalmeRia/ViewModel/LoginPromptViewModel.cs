/*
 * Drives a password prompt that either confirms an existing login or creates an account and then
 * signs in. LoginCommand runs Login only after CanLogin has validated the password fields and set
 * PasswordInvalid on the shared LoginPromptModel. When ConfirmationRequired is set, CreateAccount
 * sends a club member create request built from the model and stores the returned MemberID.
 * LoginUser then logs in with that MemberID and a SHA-256 hex hash of the password. Without
 * confirmation the prompt simply closes, and all navigation goes through Shell.Current.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using static CalmeRia.App;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using CalmeRia.Base;
using Melmelor.Air.APICommon;
using CalmeRia.Views;
using CalmeRia.Services;
using Newtonsoft.Json;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// Event data holding a list of error message strings.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public List<string> Errors { get; set; }

    }

    public class LoginPromptViewModel : BaseViewModel
    {
        #region Local Properties

        private LoginPromptModel _loginPromptData;

        #endregion Local Properties

        #region Public Properties

        /// <summary>
        /// Keyed by name: "CancelCommand" closes the prompt, and "LoginCommand" runs Login guarded
        /// by CanLogin.
        /// </summary>
        public Dictionary<string, Command> Commands { get; set; }

        public LoginPromptModel LoginPromptData
        {
            get => _loginPromptData;
            set => SetProperty(ref _loginPromptData, value, nameof(LoginPromptData));
        }

        #endregion Public Properties

        #region Constructors

        public LoginPromptViewModel(LoginPromptModel model)
        {
            LoginPromptData = model;
            Commands = new Dictionary<string, Command>
            {
                {"CancelCommand", new Command(async()=> await Shell.Current.Navigation.PopAsync()) },
                {"LoginCommand", new Command(async()=> await Login(), () => CanLogin()) }
            };
        }

        /// <summary>
        /// Validates the password fields and shows an alert describing the first problem found.
        /// PasswordInvalid is reset to false first, so an earlier failure does not stick. With
        /// confirmation required, both fields must be non-empty and equal; otherwise only the
        /// password must be non-empty. The result is the negation of PasswordInvalid.
        /// </summary>
        private bool CanLogin()
        {
            LoginPromptData.PasswordInvalid = false;
            if (LoginPromptData.ConfirmationRequired)
            {
                if (string.IsNullOrEmpty(LoginPromptData.Password) || string.IsNullOrEmpty(LoginPromptData.PasswordConfirmation))
                {
                    Shell.Current.DisplayAlert("Missing Information", "Please enter both password and password confirmation in order to proceed.", "Ok");
                    LoginPromptData.PasswordInvalid = true;
                }
                else if (!LoginPromptData.Password.Equals(LoginPromptData.PasswordConfirmation))
                {
                    Shell.Current.DisplayAlert("Passwords Do Not Match", "Make sure your password and password confirmation match in order to proceed.", "Ok");
                    LoginPromptData.PasswordInvalid = true;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(LoginPromptData.Password))
                {
                    Shell.Current.DisplayAlert("Missing Information", "Please enter your password in order to proceed.", "Ok");
                    LoginPromptData.PasswordInvalid = true;
                }
            }
            return LoginPromptData.PasswordInvalid ? false : true;
        }

        /// <summary>
        /// Loading stays true for the whole sequence, so account creation, login and navigation all
        /// happen while the model reports loading.
        /// </summary>
        private async Task Login()
        {
            LoginPromptData.Loading = true;
            if (LoginPromptData.ConfirmationRequired)
            {
                // Creation must finish first because it sets the MemberID that LoginUser reads. If
                // creation fails and no MemberID was set earlier, LoginUser does nothing and the
                // prompt stays open.
                await CreateAccount();
                await LoginUser();
            }
            else
            {
                await Shell.Current.Navigation.PopAsync();
            }
            LoginPromptData.Loading = false;
        }


        private async Task LoginUser()
        {
            var memberID = LoginPromptData?.MemberID?.ToString();
            // The password is passed to the login call as a SHA-256 hex hash rather than in plain
            // text.
            var hasedPassword = HashHelper.Sha256HashHexString(LoginPromptData.Password);
            if(!string.IsNullOrEmpty(memberID))
            {
                bool displayAlert = false;
                var count = 0;
                var maxRetries = 3;
                // Tries at most three times: after each failure the user is asked whether to
                // retry, and the loop continues only on Yes. A success stores the keep-logged-in
                // choice, sets the app-wide logged-in flag and ends the loop.
                do
                {
                    var isSignInSuccessful = await App.Instance.MemberLogin.TryLoginAsync(memberID, hasedPassword);
                    if (!isSignInSuccessful)
                    {
                        displayAlert = await Shell.Current.DisplayAlert("Failed to log in", "Would you like to try again", "Yes", "No");
                    }
                    else
                    {
                        MemberDataHelper.KeepMeLoggedIn = LoginPromptData.KeepUserLoggedIn;
                        App.Instance.UserIsLoggedIn = true;
                        displayAlert = false;
                    }
                    count++;
                }
                while (displayAlert && count < maxRetries);

                // Pages are removed here whether or not the login succeeded. Extra pages are
                // removed only when more than one pop is requested and the stack is deeper than
                // that count. For example, with NavigationPopsAfterLoggin 2 and five pages, the
                // top two are removed, then PopAsync takes a third, leaving two.
                if (LoginPromptData.NavigationPopsAfterLoggin > 1 && Shell.Current.Navigation.NavigationStack.Count > LoginPromptData.NavigationPopsAfterLoggin)
                {
                    for (int i = 1; i <= LoginPromptData.NavigationPopsAfterLoggin; i++)
                    {
                        var navigationStackCount = Shell.Current.Navigation.NavigationStack.Count;
                        Shell.Current.Navigation.RemovePage(Shell.Current.Navigation.NavigationStack[navigationStackCount-1]);
                    }
                }
                await Shell.Current.Navigation.PopAsync();
            }
        }

        private async Task CreateAccount()
        {
            // When the app already counts as logged in but no member id is stored, the saved token
            // is fetched; an empty token stops account creation without any alert.
            if (App.Instance.UserIsLoggedIn && string.IsNullOrEmpty(MemberDataHelper.MemberID))
            {
                var memberId = await MemberDataHelper.GetUserSavedTokenAsync();
                if (string.IsNullOrEmpty(memberId))
                {
                    return;
                }
            }

            var heading = string.Empty;
            var message = string.Empty;
            try
            {
                // The synchronous API call runs on a worker thread so it does not block the
                // caller.
                var memberCreateRS = await Task.Run(() => { return ClubMemberCreate(); });
                if (memberCreateRS.Errors?.Errors?.Length > 0)
                {
                    heading = "Error";
                    // Only the first returned error's ShortText is shown.
                    message = "Error creating account: " + memberCreateRS.Errors.Errors.FirstOrDefault().ShortText;
                }
                else
                {
                    // The new MemberID is written to the model, where LoginUser picks it up.
                    LoginPromptData.MemberID = memberCreateRS.MemberData.MemberID;
                    heading = "Success";
                    message = $"Your account was created with the id {LoginPromptData.MemberID}.";
                }
                memberCreateRS = null;
            }
            catch (Exception e)
            {
                heading = "Error";
                message = "Error creating account.\nPlease try again.";
            }
            // A single alert reports the outcome of either branch.
            await Shell.Current.DisplayAlert(heading, message, "Continue");
        }
        private ClubMemberCreateRS ClubMemberCreate()
        {
            // The request carries the model's contact and document data and the plain password.
            var clubMemberCreateRQ = Extensions.LoadBase(new ClubMemberCreateRQ());
            clubMemberCreateRQ.ContactData = LoginPromptData.ContactData;
            clubMemberCreateRQ.DocumentData = LoginPromptData?.DocumentData;
            clubMemberCreateRQ.Password = LoginPromptData.Password;
            return App.Instance.AirAPIClient.ClubMemberCreate(clubMemberCreateRQ);
        }
        #endregion Public Methods
    }
}
