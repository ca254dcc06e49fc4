/*
 * Keeps a signed-in member's data on the device: the profile in key/value preferences, the token
 * in secure storage, and payment options, transactions and upcoming travel in local tables through
 * data accessors. LoadResponse is the entry point for an API member response. It wipes all stored
 * member data on the credential error codes and stops on any error. Otherwise it stores a changed
 * token and chains the payment, transaction and travel savers before writing the profile fields to
 * preferences. GetMemberDataPreferences reads back the keys SaveMemberDataPreferences writes,
 * substituting defaults for missing or unparsable values, and the Remove methods undo each store
 * for RemoveAllMemberData.
 */
using CalmeRia.Database;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    /// <summary>
    /// Provides unified accessor method for member related data store in the user preferences.
    /// </summary>
    public static class MemberDataHelper
    {

        /// <summary>
        /// Keep logged in option from preference store.
        /// </summary>
        public static bool KeepMeLoggedIn
        {
            // Reads false when the key was never set; RemoveMemberDataPreferences deletes this
            // key, so the option falls back to false after a wipe.
            get => Preferences.Get(nameof(KeepMeLoggedIn), false);
            set => Preferences.Set(nameof(KeepMeLoggedIn), value);
        }

        /// <summary>
        /// Retrieve/Sets Member ID from preferences 
        /// </summary>
        public static string MemberID
        {
            // Same "MemberID" key that SaveMemberDataPreferences writes and
            // GetMemberDataPreferences parses as an int, so storing a non-numeric string here
            // makes the loaded MemberData.MemberID come back as -1.
            get => Preferences.Get(nameof(MemberID), string.Empty);
            set => Preferences.Set(nameof(MemberID), value);
        }

        /// <summary>
        /// Retrieve/Sets email from preferences 
        /// </summary>
        public static string Email
        {
            // The "Email" key is shared with ContactData.Email in the save and load methods, so
            // whichever writes last wins.
            get => Preferences.Get(nameof(Email), string.Empty);
            set => Preferences.Set(nameof(Email), value);
        }

        /// <summary>
        /// Retrieve full name from preferences 
        /// </summary>
        public static string FullName => $"{Preferences.Get("Title", string.Empty)} {Preferences.Get("Firstname", string.Empty)} {Preferences.Get("Lastname", string.Empty)}";

        /// <summary>
        /// Retrieve last login date from preferences 
        /// </summary>
        public static DateTimeOffset? LastlogIn => DateTimeOffset.TryParse(Preferences.Get("LastLogin", string.Empty), out var lastLogin) ? lastLogin : (DateTimeOffset?)null;

        /// <summary>
        /// Loads the response from the provided API response object.
        /// </summary>
        /// <param name="response">The response from the API</param>
        /// <returns>
        /// True - Member data is valid
        /// False - Could not validate member data.
        /// </returns>
        public static async Task<bool> LoadResponse(this ClubMemberGetRS response)
        {
            // Becomes true only when the response carries a non-blank token; member data without a
            // token still gets saved but leaves this false.
            bool dataIsAcceptable = false;
            bool hasErrors = false;

            // Check if errors were returned
            if (response?.Errors?.Errors?.Any() == true)
                hasErrors = true;

            // Member ID or/and Password invalid
            if (response?.Errors?.Errors?.Any(e => e.Code == "801") == true 
                || response?.Errors?.Errors?.Any(e => e.Code == "802") == true
                || response?.Errors?.Errors?.Any(e => e.Code == "803") == true
                || response?.Errors?.Errors?.Any(e => e.Code == "804") == true)
                RemoveAllMemberData();

            // Any error returns false, after the credential-code wipe above has already run, so an
            // error response never writes token or member data. A null response has no errors and
            // no token, so it falls through and also ends with false.
            if (hasErrors)
                return dataIsAcceptable;

            // save token.
            dataIsAcceptable |= !string.IsNullOrWhiteSpace(response?.Token);

            // The stored token is read only so that secure storage is written when the value
            // actually changes; a blank stored token comes back as null, so any non-blank response
            // token differs from it.
            var savedToken = await GetUserSavedTokenAsync();

            if (!string.IsNullOrWhiteSpace(response?.Token)
                && response?.Token != savedToken)
            {
                await SecureStorage.SetAsync("Token", response.Token);
            }

            // Save Member data and store appropriately
            if (response?.MemberData != null)
            {
                // Each saver gets a fresh accessor and returns the same response, which lets the
                // calls chain. Payment options and transactions leave their tables untouched when
                // the response list is empty, while upcoming travel is always cleared and
                // rewritten.
                var memberResponse = response.SavePaymentOptions(new MemberPaymentOptionsDao());
                memberResponse = memberResponse.SaveTransactions(new MemberTransactionsDao());
                memberResponse = memberResponse.SaveUpcomingTravel(new UpcomingTravelsDao());

                var mData = memberResponse.MemberData;

                if (mData == null)
                    return dataIsAcceptable;

                // The boolean result is ignored, so a failed preference write does not change what
                // LoadResponse returns.
                mData.SaveMemberDataPreferences();
            }

            // Example: no errors, token "abc" and null MemberData returns true; no errors, no
            // token but full member data saves everything and returns false.
            return dataIsAcceptable;
        }

        /// <summary>
        /// Provides the saved token from device secure storage
        /// </summary>
        public static async Task<string> GetUserSavedTokenAsync()
        {
            var token = await SecureStorage.GetAsync("Token");

            // Blank or whitespace-only values become null, which is how the empty string stored by
            // RemoveUserSavedTokenAsync reads as no token.
            if (string.IsNullOrWhiteSpace(token))
                return null;

            return token;
        }

        /// <summary>
        /// Sets the provided token to the device secure storage
        /// </summary>
        public static async Task SaveUserSavedTokenAsync(string token)
        {   
           // Stores the value as given, with no blank check; LoadResponse does its own check
           // before writing.
           await SecureStorage.SetAsync("Token", token);
        }

        /// <summary>
        /// Delete the stored token
        /// </summary>
        public static async Task<bool> RemoveUserSavedTokenAsync()
        {
            try
            {
                // Clears by overwriting with an empty string rather than deleting the entry;
                // GetUserSavedTokenAsync turns that back into null. Exceptions are reported to App
                // Center Crashes and the console, and the method returns false.
                await SecureStorage.SetAsync("Token", string.Empty);

                return true;
            }

            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Retrieves <see cref="MemberData"/> from preferences 
        /// </summary>
        public static MemberData MemberData => GetMemberDataPreferences();

        /// <summary>
        /// Returns <see cref="MemberData"/> values to the Preferences key values.
        /// </summary>
        public static MemberData GetMemberDataPreferences()
        {
            // Missing or unparsable values fall back as follows: MemberID -1, miles balances 0,
            // member-since and last-login dates the current local time, passport expiry and birth
            // date null. Example: "MilesBalance" stored as "1500" gives 1500, while a never-saved
            // key reads "" and gives 0. Nationality is read from "CountryCode", the same key as
            // ContactData.CountryCode, so both report the contact country.
            MemberData md = new MemberData
            {
                MemberID = int.TryParse(Preferences.Get(nameof(MemberID), string.Empty), out int m) ? m : -1,
                MilesBalance = int.TryParse(Preferences.Get("MilesBalance", string.Empty), out int mb) ? mb : 0,
                TierMilesBalance = int.TryParse(Preferences.Get("TierMilesBalance", string.Empty), out int tmb) ? tmb : 0,
                AccountData = new AccountData
                {
                    CardStatus = Preferences.Get("CardStatus", string.Empty),
                    MemberSinceDate = DateTime.TryParse(Preferences.Get("MemberSinceDate", null), out var msd) ? msd : DateTime.Now,
                    LastLoginDate = DateTime.TryParse(Preferences.Get("LastLogin", string.Empty), out var lld) ? lld : DateTime.Now,
                    VIP = Preferences.Get("VIP", false)
                },
                ContactData = new ContactData
                {
                    Title = Preferences.Get("Title", string.Empty),
                    FirstName = Preferences.Get("Firstname", string.Empty),
                    LastName = Preferences.Get("Lastname", string.Empty),
                    Email = Preferences.Get("Email", string.Empty),
                    Address1 = Preferences.Get("Address1", string.Empty),
                    Address2 = Preferences.Get("Address2", string.Empty),
                    City = Preferences.Get("City", string.Empty),
                    StateProvince = Preferences.Get("StateProvince", string.Empty),
                    PostalCode = Preferences.Get("PostalCode", string.Empty),
                    CountryCode = Preferences.Get("CountryCode", string.Empty),
                    PhoneCountryCode = Preferences.Get("PhoneCountryCode", string.Empty),
                    Phone = Preferences.Get("Phone", string.Empty),
                    PhoneTypeCode = Preferences.Get("PhoneTypeCode", string.Empty),
                },
                DocumentData = new DocumentData
                {
                    PassportNumber = Preferences.Get("PassportNumber", string.Empty),
                    PassportIssuingCountry = Preferences.Get("PassportIssuingCountryCode", string.Empty),
                    PassportExpiration = DateTime.TryParse(Preferences.Get("PassportDateOfExpiry", string.Empty), out var poe) ? poe : (DateTime?)null,
                    DateOfBirth = DateTime.TryParse(Preferences.Get("DateOfBirth", string.Empty), out var dob) ? dob : (DateTime?)null,
                    Nationality = Preferences.Get("CountryCode", string.Empty),
                    NatIDNumber = Preferences.Get("NationalIDNumber", string.Empty),
                    NatIDIssuingCountry = Preferences.Get("NationalIDIssuingCountryCode", string.Empty),
                    NICPassport = Preferences.Get("NICPassport", string.Empty)
                },
                PreferencesData = new PreferenceData
                {
                    ReceiveNews = Preferences.Get("ReceiveNews", false)
                }
            };

            return md;
        }

        /// <summary>
        /// Converts <see cref="MemberData"/> values to the Preferences API.
        /// </summary>
        public static bool SaveMemberDataPreferences(this MemberData memdata)
        {
            // A null argument returns false with nothing written.
            if (memdata == null)
                return false;

            try
            {
                // A null MemberID is stored as an empty string, which GetMemberDataPreferences
                // reads back as -1.
                Preferences.Set(nameof(MemberID), memdata?.MemberID?.ToString() ?? string.Empty);
                Preferences.Set("MilesBalance", memdata?.MilesBalance.ToString() ?? string.Empty);
                Preferences.Set("TierMilesBalance", memdata?.TierMilesBalance.ToString() ?? string.Empty);

                Preferences.Set("CardStatus", memdata?.AccountData?.CardStatus ?? string.Empty);
                // Member-since keeps only the short date and last login uses the "g" short
                // date/time pattern, so time of day and seconds respectively are lost. Both use
                // the current culture, as does the DateTime.TryParse that reads them; if the
                // culture changes in between, a failed parse falls back to DateTime.Now.
                Preferences.Set("MemberSinceDate", memdata?.AccountData?.MemberSinceDate.ToShortDateString() ?? string.Empty);
                Preferences.Set("LastLogin", memdata?.AccountData?.LastLoginDate.ToString("g") ?? string.Empty);
                Preferences.Set("VIP", memdata?.AccountData?.VIP ?? false);

                Preferences.Set("Title", memdata?.ContactData?.Title ?? string.Empty);
                Preferences.Set("Firstname", memdata?.ContactData?.FirstName ?? string.Empty);
                Preferences.Set("Lastname", memdata?.ContactData?.LastName ?? string.Empty);
                Preferences.Set("Email", memdata?.ContactData?.Email ?? string.Empty);
                Preferences.Set("Address1", memdata?.ContactData?.Address1 ?? string.Empty);
                Preferences.Set("Address2", memdata?.ContactData?.Address2 ?? string.Empty);
                Preferences.Set("City", memdata?.ContactData?.City ?? string.Empty);
                Preferences.Set("StateProvince", memdata?.ContactData?.StateProvince ?? string.Empty);
                Preferences.Set("PostalCode", memdata?.ContactData?.PostalCode ?? string.Empty);
                Preferences.Set("CountryCode", memdata?.ContactData?.CountryCode ?? string.Empty);
                Preferences.Set("PhoneCountryCode", memdata?.ContactData?.PhoneCountryCode ?? string.Empty);
                Preferences.Set("Phone", memdata?.ContactData?.Phone ?? string.Empty);
                Preferences.Set("PhoneTypeCode", memdata?.ContactData?.PhoneTypeCode ?? string.Empty);

                // Dates use the "dd/MMM/yyyy" pattern, e.g. 05/Mar/1990, and a missing date is
                // stored as an empty string, which the reader turns into null.
                Preferences.Set("DateOfBirth", memdata?.DocumentData?.DateOfBirth?.ToString("dd/MMM/yyyy") ?? string.Empty);
                Preferences.Set("NICPassport", memdata?.DocumentData?.NICPassport ?? string.Empty);

                Preferences.Set("ReceiveNews", memdata?.PreferencesData?.ReceiveNews ?? false);

                Preferences.Set("NationalIDNumber", memdata?.DocumentData?.NatIDNumber ?? string.Empty);
                Preferences.Set("NationalIDIssuingCountryCode", memdata?.DocumentData?.NatIDIssuingCountry ?? string.Empty);
                Preferences.Set("PassportNumber", memdata?.DocumentData?.PassportNumber ?? string.Empty);
                Preferences.Set("PassportIssuingCountryCode", memdata?.DocumentData?.PassportIssuingCountry ?? string.Empty);
                Preferences.Set("PassportDateOfExpiry", memdata?.DocumentData?.PassportExpiration?.ToString("dd/MMM/yyyy") ?? string.Empty);

                // True only if every Set completes; an exception partway through leaves the
                // earlier keys already written, since nothing is rolled back.
                return true;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Remove all the Member preferences data.
        /// </summary>
        public static bool RemoveMemberDataPreferences()
        {
            try
            {
                // Removes every key SaveMemberDataPreferences writes, plus "UpdateContactInfo",
                // "CreateAccount" and KeepMeLoggedIn; the secure-storage token is left to
                // RemoveUserSavedTokenAsync.
                Preferences.Remove(nameof(MemberID));
                Preferences.Remove("MilesBalance");
                Preferences.Remove("TierMilesBalance");
                Preferences.Remove("CardStatus");
                Preferences.Remove("MemberSinceDate");
                Preferences.Remove("LastLogin");
                Preferences.Remove("VIP");

                Preferences.Remove("Title");
                Preferences.Remove("Firstname");
                Preferences.Remove("Lastname");
                Preferences.Remove("DateOfBirth");
                Preferences.Remove("Email");
                Preferences.Remove("Address1");
                Preferences.Remove("Address2");
                Preferences.Remove("City");
                Preferences.Remove("StateProvince");
                Preferences.Remove("PostalCode");
                Preferences.Remove("CountryCode");
                Preferences.Remove("PhoneCountryCode");
                Preferences.Remove("Phone");
                Preferences.Remove("PhoneTypeCode");
                Preferences.Remove("NICPassport");
                Preferences.Remove("UpdateContactInfo");
                Preferences.Remove("CreateAccount");

                Preferences.Remove("ReceiveNews");

                Preferences.Remove("NationalIDNumber");
                Preferences.Remove("NationalIDIssuingCountryCode");
                Preferences.Remove("PassportNumber");
                Preferences.Remove("PassportIssuingCountryCode");
                Preferences.Remove("PassportDateOfExpiry");

                // Clearing KeepMeLoggedIn here makes the option read false again after a wipe.
                Preferences.Remove(nameof(KeepMeLoggedIn));
                return true;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }


        /// <summary>
        /// Removes all the member data stored in the preferences
        /// </summary>
        public static bool RemoveAllMemberData()
        {
            // The token removal is async, so it is run on a pool thread and waited on
            // synchronously before the remaining steps, keeping this method synchronous for
            // LoadResponse.
            try
            {
                // Remove data 
                bool success = Task.Run(async () => await RemoveUserSavedTokenAsync()).Result;
                // The non-short-circuit & makes every later step run even after a failure.
                // Example: if clearing the token fails, preferences, transactions, travel and
                // payment options are still removed and the method returns false.
                success = success & RemoveMemberDataPreferences();
                success = success & RemoveTransactions();
                success = success & RemoveUpcomingTravel();
                success = success & RemovePaymentOptions();

                return success;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Stores only active payment options, replacing the table contents with this response's
        /// set. RecID is converted to a string when it is an int and otherwise left as the default.
        /// A null or empty list skips both delete and save, so earlier rows remain. Returns the
        /// same response for chaining.
        /// </summary>
        public static ClubMemberGetRS SavePaymentOptions(this ClubMemberGetRS response, IMemberPaymentOptionsDataAccessor memberPaymentOptionsDao)
        {
            if (response?.MemberData?.PaymentOptions?.Count() > 0)
            {
                var paymentOptions = response.MemberData.PaymentOptions
                    .Where(paymentOption => paymentOption.Active)
                    .Select(paymentOption => new PaymentOptionDBModel
                    {
                        CardHolderName = paymentOption.CardHolderName,
                        GatewayID = paymentOption.CCAirlineGatewayID,
                        CCNumber = paymentOption.CCNumber,
                        ExpDate = paymentOption.ExpDate,
                        Verified = paymentOption.Verified,
                        PaymentToken = paymentOption.PaymentToken,
                        MemberPaymentTokenRecId = paymentOption.RecID is int recId ? recId.ToString() : default
                    }).ToList();
                // Delete must precede save; the reverse order would wipe the rows just written.
                memberPaymentOptionsDao.DeleteAllPaymentOptions();
                memberPaymentOptionsDao.SavePaymentOptionsInfo(paymentOptions);
            }
            return response;
        }

        /// <summary>
        /// Uses its own accessor instance; any exception is logged and reported as false.
        /// </summary>
        public static bool RemovePaymentOptions()
        {
            try
            {
                var memberPaymentOptionsDao = new MemberPaymentOptionsDao();
                memberPaymentOptionsDao.DeleteAllPaymentOptions();
                return true;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Miles takes Rewards or 0, and TierMiles copies Rewards only when IsTierMile is true.
        /// Example: Rewards 500 with IsTierMile true gives 500 and 500; IsTierMile false or null
        /// gives 500 and 0; null Rewards gives 0 and 0. Rows are ordered newest entry date first.
        /// An empty or null list leaves the stored transactions unchanged.
        /// </summary>
        public static ClubMemberGetRS SaveTransactions(this ClubMemberGetRS response, IMemberTransactionsDataAccessor memberTransactionsDao)
        {
            if (response?.MemberData?.Transactions?.Count() > 0)
            {
                var transactions = response.MemberData.Transactions.Select(t => new TransactionDBModel
                {
                    ID = t.RecID,
                    Description = t.Description,
                    PNR = t.PNR,
                    EntryDate = t.EntryDate,
                    FlightDate = t.FlightDate,
                    FlightInfo = t.FlightInfo,
                    Miles = t.Rewards ?? 0,
                    TierMiles = t.IsTierMile == true ? t.Rewards ?? 0 : 0
                }).OrderByDescending(t => t.EntryDate).ToList();
                // Delete before save, so the table ends up holding exactly this response's
                // transactions.
                memberTransactionsDao.DeleteAllTransactions();
                memberTransactionsDao.SaveTransactionInfo(transactions);
            }
            return response;
        }

        /// <summary>
        /// Same pattern as RemovePaymentOptions: a fresh accessor, true on success, false after
        /// logging an exception.
        /// </summary>
        public static bool RemoveTransactions()
        {
            try
            {
                var memberTransactionsDao = new MemberTransactionsDao();
                memberTransactionsDao.DeleteAllTransactions();
                return true;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Unlike the other two savers, this always clears and rewrites the table. A null response,
        /// member data or travel list yields an empty list, which removes all stored travel.
        /// </summary>
        public static ClubMemberGetRS SaveUpcomingTravel(this ClubMemberGetRS response, IUpcomingTravelsDataAccessor upcomingTravelsDao)
        {
            var memberData = response?.MemberData;
            // Entries are kept only when their lowercased description is contained in this array
            // built from "reservation" and "ticket sale"; a null description never matches.
            string[] validTransactionType = new[] { "reservation", "ticket sale" }.ToLower();

            var upcomingTravelModels = memberData?.UpcomingTravelData?
                .Select(t => new UpcomingTravelDBModel
                {
                    PNR = t.PNR,
                    FlightDate = t.FirstFlightDate,
                    FlightNumber = t.FlightNumber,
                    FlightRoute = t.FlightRoute,
                    Description = t.Description,
                    CouponRef = t.CouponRef
                })
                .Where(t => validTransactionType.Contains(t.Description?.ToLower()))
                .OrderByDescending(t => t.FlightDate).ToList() ?? new List<UpcomingTravelDBModel>();

            // Runs even for an empty list, so stale upcoming travel does not survive a load.
            // Survivors are stored latest flight date first.
            upcomingTravelsDao.DeleteAllUpcomingTravels();
            upcomingTravelsDao.SaveUpcomingTravelInfo(upcomingTravelModels);

            return response;
        }

        /// <summary>
        /// Same pattern as the other Remove methods: a fresh accessor, true on success, false after
        /// logging an exception.
        /// </summary>
        public static bool RemoveUpcomingTravel()
        {
            try
            {
                var upcomingTravelsDao = new UpcomingTravelsDao();
                upcomingTravelsDao.DeleteAllUpcomingTravels();
                return true;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                System.Console.WriteLine("Error: " + e.Message);
            }

            return false;
        }
    }
}
