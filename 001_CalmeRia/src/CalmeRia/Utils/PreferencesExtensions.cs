/*
 * Reads a stored string preference by its key, returning empty when unset.
 */
using Xamarin.Essentials;

namespace CalmeRia.Utils
{
    public static class PreferencesExtensions
    {
        public static string FromPrefs(this string key)
        {
            return Preferences.Get(key, "") ?? string.Empty;
        }
    }
}
