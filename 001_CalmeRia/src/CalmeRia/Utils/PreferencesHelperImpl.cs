/*
 * Supplies API client and agent credentials, the version and the target from stored preferences.
 * Each value is read as a string that is empty when unset. Some preference keys differ from the
 * method names, for example agent ID comes from WebsiteAgentUsername.
 */
using Xamarin.Essentials;
using Melmelor.ServicesCommon;

namespace CalmeRia.Utils
{
    public class PreferencesHelperImpl : IPreferencesConfigHelper
    {
        public string GetAgentID() => PreferencesExtensions.FromPrefs("WebsiteAgentUsername");

        public string GetAPIClientID() => PreferencesExtensions.FromPrefs("APIClientID");

        public string GetAPIClientKey() => PreferencesExtensions.FromPrefs("APIClientKey");

        public string GetAPIUserKey() => PreferencesExtensions.FromPrefs("UserAPIKey");

        public string GetAPIUserPassword() => PreferencesExtensions.FromPrefs("WebsiteAgentPassword");

        /// <summary>
        /// Configuration.GetTarget turns the stored text into a Target; an unset key passes it an
        /// empty string.
        /// </summary>
        public Target GetTarget() => Configuration.GetTarget(PreferencesExtensions.FromPrefs("Target"));

        public string GetVersion() => PreferencesExtensions.FromPrefs("Version");
    }
}
