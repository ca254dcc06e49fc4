// Stands in for Android.App.Instrumentation, the system's side of an activity's life, for the program that starts
// the app (stubs/AndroidHost) and the tests: CallActivityOnCreate runs the activity's OnCreate on the main thread as
// Android does when the app is launched, and RunOnMainSync runs the host's or a test's work there and waits for it.
// Before OnCreate, as Android gives each app its own files folder, the app's Personal folder is made the host's data
// folder ($CALMERIA_DATA, or CalmeRia in the user's local application data, as Xamarin.Essentials'
// FileSystem.AppDataDirectory), so the app's database lands there.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.OS;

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
            RunOnMainSync(() => typeof(Activity).GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(activity, BindingFlags.DoNotWrapExceptions, null, new object[] { icicle }, null));
        }

        // Runs the action on the main thread and waits until it has run; what it throws is thrown here. As on Android,
        // not from the main thread itself, whose queue would wait on itself.
        public virtual void RunOnMainSync(Action runner)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                throw new InvalidOperationException("This method can not be called from the main application thread");
            ExceptionDispatchInfo thrown = null;
            using var done = new ManualResetEventSlim();
            Looper.MainLooper.Post(() =>
            {
                try { runner(); }
                catch (Exception e) { thrown = ExceptionDispatchInfo.Capture(e); }
                finally { done.Set(); }
            });
            done.Wait();
            thrown?.Throw();
        }
    }
}
