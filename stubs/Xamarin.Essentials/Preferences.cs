// Stands in for Xamarin.Essentials Preferences, SecureStorage and FileSystem.AppDataDirectory: preferences and secure
// values are kept in one file, store.json, in the app's data folder so they outlive a restart as on a phone.
// The data folder is $CALMERIA_DATA, or CalmeRia under the user's local application data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory =>
            Environment.GetEnvironmentVariable("CALMERIA_DATA") is { Length: > 0 } folder ? folder
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CalmeRia");
    }

    internal class Store
    {
        public Dictionary<string, string> Preferences { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> SecureStorage { get; set; } = new Dictionary<string, string>();

        static readonly object gate = new object();
        static Store current;
        static string currentPath;

        static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "store.json");

        internal static T Use<T>(Func<Store, T> read, bool write = false)
        {
            lock (gate)
            {
                var path = FilePath;
                if (current == null || currentPath != path)
                {
                    current = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
                    currentPath = path;
                }
                var result = read(current);
                if (write)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, JsonSerializer.Serialize(current));
                }
                return result;
            }
        }
    }

    public static class Preferences
    {
        static string Get(string key) => Store.Use(s => s.Preferences.TryGetValue(key, out var v) ? v : null);

        static void Put(string key, string value) => Store.Use(s => value == null ? s.Preferences.Remove(key) : (s.Preferences[key] = value) != null, true);

        public static string Get(string key, string defaultValue) => Get(key) ?? defaultValue;

        public static bool Get(string key, bool defaultValue) => Get(key) is string v ? bool.Parse(v) : defaultValue;

        public static int Get(string key, int defaultValue) => Get(key) is string v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;

        public static DateTime Get(string key, DateTime defaultValue) =>
            Get(key) is string v ? DateTime.Parse(v, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : defaultValue;

        public static void Set(string key, string value) => Put(key, value);

        public static void Set(string key, bool value) => Put(key, value.ToString());

        public static void Set(string key, int value) => Put(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, DateTime value) => Put(key, value.ToString("o", CultureInfo.InvariantCulture));

        public static void Remove(string key) => Store.Use(s => s.Preferences.Remove(key), true);
    }

    public static class SecureStorage
    {
        public static Task<string> GetAsync(string key) =>
            Task.FromResult(Store.Use(s => s.SecureStorage.TryGetValue(key, out var v) ? v : null));

        public static Task SetAsync(string key, string value)
        {
            // Values are stored unencrypted, in the same file as the preferences, whereas the
            // library encrypts them with the platform's key store. A null value is stored here,
            // where the library throws.
            Store.Use(s => s.SecureStorage[key] = value, true);
            return Task.CompletedTask;
        }
    }
}
