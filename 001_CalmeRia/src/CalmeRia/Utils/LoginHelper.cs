/*
 * Logs a club member in against the Air API, with either a saved token or a member ID and hashed
 * password, and loads the returned member record through the member helper; it also fetches the
 * member's transactions and replaces the locally stored copy. The public entry points lead into
 * private TryLoginAsync overloads, which call Login or LoginAsync to build a ClubMemberGet request
 * and send it through App.Instance.AirAPIClient. Those overloads then check error codes, show
 * alerts or log out, and pass the response to LoadResponse. Failures go to App Center Crashes with
 * properties taken from step trackers and response errors. Shared state lives on App.Instance (API
 * client, logged-in flag, account view model, error flag) and in MemberDataHelper's saved token
 * and keep-logged-in setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using Xamarin.Essentials;
using Xamarin.Forms;
using Melmelor.Air.APICommon;
using ErrorType = Melmelor.Air.APICommon.ErrorType;
using TransactionData = Melmelor.Air.API.Client.TransactionData;
using CalmeRia.Database;
using CalmeRia.ViewModel;

namespace CalmeRia.Utils
{
    /// <summary>
    /// Holds no request state of its own, so one instance can serve repeated logins; every API call
    /// goes through App.Instance.AirAPIClient.
    /// </summary>
    public class LoginHelper
    {
        /// <summary>
        /// Source of the saved token and the sink that turns a ClubMemberGet response into stored
        /// member data.
        /// </summary>
        IMemberHelper _memberDataHelper;
        IPreferencesConfigHelper _prefsHelper;

        public LoginHelper(IAirAPI airAPIClient, IMemberHelper memberDataHelper, IPreferencesConfigHelper prefsHelper)
        {
            _memberDataHelper = memberDataHelper;
            _prefsHelper = prefsHelper;
        }

        public async Task<bool> RefreshUserData()
        {
            // This blocks on the saved-token task before checking the logged-in flag. When there
            // is no token, or the user is neither logged in nor kept logged in, all member data is
            // cleared and false is returned. A kept login not restored yet is left to the start-up
            // login (App's DoInternetStuff): nothing is cleared and false is returned.
            var memtoken = this._memberDataHelper.GetUserSavedTokenAsync().Result;
            // A token login runs only when the app already counts the user as logged in; it goes
            // through Task.Run so the token overload and its synchronous API call start on the
            // thread pool.
            if (memtoken != null && App.Instance.UserIsLoggedIn)
            {
                return await Task.Run(async () => await this.TryLoginAsync(memtoken));
            }
            if (memtoken == null || !MemberDataHelper.KeepMeLoggedIn)
                MemberDataHelper.RemoveAllMemberData();
            return false;
        }

        /// <summary>
        /// Restores a session at start-up from the saved token, but only when the keep-logged-in
        /// setting is on; otherwise it returns false without any API call.
        /// </summary>
        public async Task<bool> TryLoginAsync() 
        {
            bool loggedin = false;
            string token = String.Empty;
            try
            {
                token = await this._memberDataHelper.GetUserSavedTokenAsync();
                if (token != null && MemberDataHelper.KeepMeLoggedIn)
                {
                    loggedin = await this.TryLoginAsync(token);
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and tracked rather than thrown, so callers only ever see
                // false; the extra property marks whether the token was still empty when it
                // failed.
                Dictionary<string, string> props = new();
                if (String.IsNullOrEmpty(token))
                    props.Add("Empty token", "Token is null or empty");
                Crashes.TrackError(e, props);
                Console.WriteLine("Error Login In User. Message: " + e.Message);
                Analytics.TrackEvent("Error Login In User. Message: " + e.Message);
            }
            return loggedin;
        }

        public async Task<bool> TryLoginAsync(string memberID, string hashedpassword)
        {
            // A member ID that is not a whole number, such as "12a", returns false before any
            // request is built.
            if (!int.TryParse(memberID, out int memID))
            {
                return false;
            }
            return await this.TryLoginAsync((memID, hashedpassword));
        } 

        /// <summary>
        /// Credential login: when the credentials pass IsAnyNullorBlank the request is sent,
        /// otherwise response stays null and LoadResponse receives null.
        /// </summary>
        private async Task<bool> TryLoginAsync((int memberID, string hashedpassword)? userCredentials) //Overload where a MemberID & Hashedpassword is passsed in. 
        {
            ClubMemberGetRS? response = null;
            bool @return = false;
            try
            {
                if (!userCredentials.IsAnyNullorBlank())
                    response = await this.LoginAsync(userCredentials.Value);
                try
                {
                    // The null-conditional chain yields a nullable bool, and GetValueOrDefault
                    // turns a missing response or error list into false, so no alert is shown for
                    // it.
                    if ((response?.Errors?.Errors?.Any(e => e.Code == "803" || e.Code == "804")).GetValueOrDefault())
                    {
                        await App.Instance.MainPage.DisplayAlert("Error", "Incorrect username or password", "Ok");
                    }
                    else if ((response?.Errors?.Errors?.Any(e => e.Code == "197")).GetValueOrDefault())
                    {
                        await App.Instance.MainPage.DisplayAlert("Error", "There was a problem connecting to the server", "Ok");
                    }
                    // LoadResponse still runs after either alert, so the member helper alone
                    // decides the returned result even for an error response.
                    @return = await this._memberDataHelper.LoadResponse(response);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error loading Member Data. Message: " + e.Message);
                    // Errors while loading member data are tracked with the response's error
                    // details and swallowed, leaving the result false; only failures outside this
                    // inner block reach the rethrowing catch.
                    var props = Extensions.GetResponseErrors(response);
                    Crashes.TrackError(e, props);
                    props = null;
                }
            }
            catch (Exception e) { throw; }
            return @return;
        }

        /// <summary>
        /// Token login: a null token returns false at once; otherwise the synchronous Login runs on
        /// the thread pool.
        /// </summary>
        private async Task<bool> TryLoginAsync(string token)
        {
            ClubMemberGetRS? response = null;
            bool @return = false;
            try
            {
                if (token == null)
                    return @return;
                response = await Task.Run(() => this.Login(token));
                try
                {
                    // Throwing here sends a missing response into the catch below, where it is
                    // tracked with a "response is null" property instead of being passed to
                    // LoadResponse.
                    if (response is null)
                        throw new Exception("The ClubMemberGet response has returned null");
                    // Codes 801 and 803 trigger a logout through the account view model,
                    // marshalled to the main thread because it touches UI state; nothing is logged
                    // out if no view model exists yet.
                    if (response.Errors?.Errors?.Any(e => e.Code == "801" || e.Code == "803") ?? false) //If the token is expired or invalid then logout the user.
                    {
                        AccountViewModel? accountVM = App.Instance.AccountViewModelInstance;
                        if (accountVM != null)
                            await MainThread.InvokeOnMainThreadAsync(() => accountVM.Logout());
                        accountVM = null;
                    }
                    else if (response.Errors?.Errors?.Any(e => e.Code == "197") ?? false)
                    {
                        // The alert is shown on the main thread because this method may be running
                        // on a thread-pool thread after Task.Run.
                        await MainThread.InvokeOnMainThreadAsync(() => App.Instance.MainPage.DisplayAlert("Error", "There was a problem connecting to the server. Your user data could not be re-loaded", "Ok"));
                    }
                    @return = await this._memberDataHelper.LoadResponse(response);
                }
                catch (Exception e)
                {
                    Dictionary<string, string> props = new Dictionary<string, string>();
                    if (response?.Errors?.Errors?.Count() > 0)
                    {
                        // Each API error becomes one property keyed by its code, so the crash
                        // report shows code, short text and value together.
                        foreach (ErrorType er in response.Errors.Errors)
                        {
                            props.Add(er.Code, $"{er.Code} - {er.ShortText} - {er.Value}");
                        }
                    }
                    if (response == null)
                        props.Add("response", "ClubMemberGetRS is null");
                    if (App.Instance.AirAPIClient == null) props.Add("AirAPIClient", "AirAPIClient is null");
                    Console.WriteLine("Error loading Member Data. Message: " + e.Message);
                    Crashes.TrackError(e, props);
                    props = null;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return @return;
        }

        /// <summary>
        /// Synchronous token request; the tracker records build, send and finish steps plus the
        /// response size before it is sent to analytics.
        /// </summary>
        private ClubMemberGetRS? Login(string token)
        {
            StepTracker? tracker = new StepTracker("Building\u00A0\"ClubMemberGet - Token\"\u00A0Request");
            ClubMemberGetRQ request = Extensions.LoadBase(new ClubMemberGetRQ());
            request.Token = token;
            ClubMemberGetRS? response = null;
            try
            {
                tracker.AddStep("Sending\u00A0\"ClubMemberGet - Token\"\u00A0Request");
                response = App.Instance.AirAPIClient.ClubMemberGet(request);
                tracker.AddStep("Finished\u00A0\"ClubMemberGet - Token\"\u00A0Request");
                tracker.AddInfo("Response\u00A0Character\u00A0Count", response?.CharacterCount().ToString());
                tracker.Send("ClubMemberGet API Request with Token");
                return response;
            }
            catch(Exception e)
            {
                // Tracker properties are merged into the crash properties so the report shows
                // which step the failure reached; the method then returns null and never throws.
                var props = response.GetResponseErrors();
                if (App.Instance.AirAPIClient == null) props.Add("AirAPIClient", "AirAPIClient is null");
                if (tracker?.Properties is not null)
                    foreach (var kv in tracker.Properties)
                        props.Add(kv.Key, kv.Value);
                Console.WriteLine("Error: " + e.Message);
                Crashes.TrackError(e, props);
                return null;
            }
        }

        private ClubMemberGetRS? Login(int memberID, string hashedpassword) //calls the LoginAsync method synchronously
        {
            // Blocks the calling thread until LoginAsync completes.
            return this.LoginAsync((memberID, hashedpassword)).Result;
        }

        /// <summary>
        /// Sends the member ID and hashed password; a null AirAPIClient makes the call yield null,
        /// which is then returned as the response.
        /// </summary>
        private async Task<ClubMemberGetRS?> LoginAsync((int memberID, string hashedpassword) creds) 
        {
            StepTracker? tracker = new StepTracker("Building\u00A0\"ClubMemberGet - MemberID\"\u00A0Request");
            ClubMemberGetRQ request = Extensions.LoadBase(new ClubMemberGetRQ());
            request.MemberID = creds.memberID;
            request.HashedPassword = creds.hashedpassword;
            ClubMemberGetRS? response = null;
            try
            {
                tracker.AddStep("Sending\u00A0\"ClubMemberGet - MemberID\"\u00A0Request");
                response = await Task.Run(() => App.Instance.AirAPIClient?.ClubMemberGet(request));
                tracker.AddStep("Finished\u00A0\"ClubMemberGet - MemberID\"\u00A0Request");
                tracker.AddInfo("Response\u00A0Character\u00A0Count", response?.CharacterCount().ToString());
                tracker.Send("ClubMemberGet API Request with MemberID");
                return response;
            }
            catch (TimeoutException ex)
            {
                Console.WriteLine(ex.Message ?? "");
                // Timeouts and unreachable endpoints both show the same slow-connection alert and
                // fall through to return null.
                Shell.Current.DisplayAlert("Error", $"The connection has timed out. This may be due to a slow connection. Try again.", "Ok");
            }
            catch (EndpointNotFoundException ex)
            {
                Console.WriteLine(ex.Message ?? "");
                Shell.Current.DisplayAlert("Error", $"The connection has timed out. This may be due to a slow connection. Try again.", "Ok");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
                // Any other failure is tracked with the response errors and tracker steps, and
                // also ends in null.
                var props = response.GetResponseErrors();

                if (tracker?.Properties is not null)
                    foreach (var kv in tracker.Properties)
                        props.Add(kv.Key, kv.Value);

                Crashes.TrackError(e, props);
            }
            return null;
        }

        /// <summary>
        /// Fetches the transactions, stores them through LoadResponse, and returns them as a list,
        /// or an empty list when the request failed or had no transactions.
        /// </summary>
        public async Task<List<TransactionData>> GetMemberTransactions(DateTime? FromDate = null, DateTime? ToDate = null)
        {
            var responseRQ = this.GetTransactions(FromDate, ToDate);
            await this.LoadResponse(responseRQ);
            return responseRQ?.Transactions?.ToList() ?? new List<TransactionData>();
        }

        /// <summary>
        /// Null dates are passed to the request unchanged; the token is read by blocking on the
        /// static MemberDataHelper.
        /// </summary>
        private ClubMemberTransactionsRS? GetTransactions(DateTime? FromDate, DateTime? ToDate)
        {
            StepTracker? tracker = new StepTracker("Building \"ClubMemberTransaction Date Range\" Request");
            ClubMemberTransactionsRQ request = Extensions.LoadBase(new ClubMemberTransactionsRQ());
            request.StartDate = FromDate;
            request.EndDate = ToDate;
            request.Token = MemberDataHelper.GetUserSavedTokenAsync().Result;
            ClubMemberTransactionsRS response;
            try
            {
                tracker.AddStep("Sending \"ClubMemberTransaction Date Range\" Request");
                response = App.Instance.AirAPIClient!.ClubMemberTransactions(request);
                tracker.AddStep("Finished \"ClubMemberTransaction Date Range\" Request");
                tracker.AddInfo("Response Character Count", response?.CharacterCount().ToString());
                // The "g" format records dates in the general short date and time pattern; a null
                // date is recorded as null.
                tracker.AddInfo("Start Date", FromDate is null ? null : $"{FromDate:g}");
                tracker.AddInfo("End Date", ToDate is null ? null : $"{ToDate:g}");
                tracker.Send("ClubMemberTransaction API Request");
                return response;
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
                Crashes.TrackError(e, tracker?.Properties);
                return null;
            }
        }

        public async Task<bool> LoadResponse(ClubMemberTransactionsRS? response)
        {
            try
            {
                // Each API error sets the app-wide Haserrors flag and is tracked as its own
                // exception, yet the transactions that came back are still saved.
                if (response?.Errors?.Errors?.Count() > 0)
                    foreach (var error in response!.Errors!.Errors!)
                    {
                        App.Instance.Haserrors = true;
                        var exception = new Exception($"API Error: {error.ShortText}");
                        Crashes.TrackError(exception);
                    }
                // Returns false only when there are no transactions; otherwise the result comes
                // from SaveTransactions.
                if (response?.Transactions is not null)
                {
                    var @return = this.SaveTransactions(response?.Transactions, new MemberTransactionsDao());
                    return @return;
                }
                return false;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private bool SaveTransactions(TransactionData[]? transData, IMemberTransactionsDataAccessor memberTransactionsDao)
        {
            try
            {
                // An empty or null array leaves stored transactions untouched and still returns
                // true.
                if (transData?.Count() > 0)
                {
                    // Miles always takes Rewards, with null read as 0; TierMiles copies it only
                    // for tier-mile entries. For example, Rewards 500 with IsTierMile true gives
                    // 500 and 500, while IsTierMile null gives 500 and 0. Rows are stored newest
                    // entry date first.
                    var dbModels = transData.Select(t => new TransactionDBModel
                    {
                        ID = t.RecID,
                        Description = t.Description,
                        PNR = t.PNR,
                        EntryDate = t.EntryDate,
                        FlightDate = t.FlightDate,
                        FlightInfo = t.FlightInfo,
                        Miles = t.Rewards.GetValueOrDefault(),
                        TierMiles = t.IsTierMile.GetValueOrDefault() ? t.Rewards.GetValueOrDefault() : 0
                    }).OrderByDescending(t => t.EntryDate).ToList();
                    // Deleting before saving makes the stored set an exact replacement of this
                    // response rather than a merge with earlier rows.
                    memberTransactionsDao.DeleteAllTransactions();
                    memberTransactionsDao.SaveTransactionInfo(dbModels);
                }
                return true;
            }
            catch (Exception e)
            {
                // Database failures are tracked and reported as false rather than thrown.
                Console.WriteLine("Error: " + e.Message);
                Crashes.TrackError(e);
                return false;
            }
        }
    }
}
