/*
 * Writes a member's account, contact, document and preference fields to the platform's key-value
 * Preferences store under fixed keys. It also removes those keys again along with several sign-in
 * related keys. Both methods catch any exception, log it to App Center Crashes and the console,
 * and return false. An exception partway through can therefore leave some keys written or removed
 * and others not.
 */
using System;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public class MemberPreferences : IPreferencesMemberDataHelper
    {
        public bool SaveMember(MemberData memdata)
        {
            try
            {
                // A null memdata, or a missing nested object, sets each string key to an empty
                // string rather than removing it. Readers then cannot tell a missing value from an
                // empty one.
                Preferences.Set("MemberID", memdata?.MemberID?.ToString() ?? string.Empty);
                Preferences.Set("MilesBalance", memdata?.MilesBalance.ToString() ?? string.Empty);
                Preferences.Set("TierMilesBalance", memdata?.TierMilesBalance.ToString() ?? string.Empty);

                Preferences.Set("CardStatus", memdata?.AccountData?.CardStatus ?? string.Empty);
                // Dates are stored as text. MemberSinceDate uses the culture's short date format,
                // LastLogin uses the general "g" date-time format, and DateOfBirth uses a fixed
                // day/abbreviated-month/year pattern whose month name still follows the culture.
                Preferences.Set("MemberSinceDate", memdata?.AccountData?.MemberSinceDate.ToShortDateString() ?? string.Empty);
                Preferences.Set("LastLogin", memdata?.AccountData?.LastLoginDate.ToString("g") ?? string.Empty);
                // VIP and ReceiveNews fall back to their type's default value, not an empty
                // string, when any part of the path is null.
                Preferences.Set("VIP", memdata?.AccountData?.VIP ?? default);
                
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
                // DateOfBirth is nullable, so a member without one also gets an empty string here.
                Preferences.Set("DateOfBirth", memdata?.DocumentData?.DateOfBirth?.ToString("dd/MMM/yyyy") ?? string.Empty);
                Preferences.Set("NICPassport", memdata?.DocumentData?.NICPassport ?? string.Empty);

                Preferences.Set("ReceiveNews", memdata?.PreferencesData?.ReceiveNews ?? default);                
            }
            catch (Exception exc)
            {
                // The false return is the caller's only sign that saving failed.
                Crashes.TrackError(exc);
                Console.WriteLine("Error: " + exc.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes every key that SaveMember writes, plus UpdateContactInfo, CreateAccount and
        /// KeepMeLoggedIn, which SaveMember never sets. A key added to SaveMember must also be
        /// removed here, or it survives sign-out clearing.
        /// </summary>
        public bool RemoveMemberDatPreferences()
        {
            try
            {
                Preferences.Remove("MemberID");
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

                Preferences.Remove("KeepMeLoggedIn");
            }
            catch (Exception exc)
            {
                // As in SaveMember, a failure stops the removals partway and returns false.
                Crashes.TrackError(exc);
                Console.WriteLine("Error: " + exc.Message);
                return false;
            }

            return true;
        }
    }
}
