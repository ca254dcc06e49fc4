// Stands in for Android.App.Instrumentation, the system's side of an activity's life, for the program that starts
// the app (stubs/AndroidHost) and the tests: CallActivityOnCreate runs the activity's OnCreate as Android does when
// the app is launched. Before that, as Android gives each app its own files folder, the app's Personal folder is made
// the host's data folder ($CALMERIA_DATA, or CalmeRia in the user's local application data, as Xamarin.Essentials'
// FileSystem.AppDataDirectory), so the app's database lands there.
using System;
using System.IO;
using System.Reflection;

namespace Android.App
{
    public class Instrumentation : Java.Lang.Object
    {
        // The host's data folder: $CALMERIA_DATA, or CalmeRia in the user's local application data.
        internal static string DataFolder => Environment.GetEnvironmentVariable("CALMERIA_DATA") is { Length: > 0 } folder ? folder
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CalmeRia");

        public virtual void CallActivityOnCreate(Activity activity, Android.OS.Bundle icicle)
        {
            string data = DataFolder;
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", data); // where .NET finds the Personal folder on Linux
            typeof(Activity).GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(activity, BindingFlags.DoNotWrapExceptions, null, new object[] { icicle }, null);
        }
    }
}
