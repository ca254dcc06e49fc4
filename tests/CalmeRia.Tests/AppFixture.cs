using System;
using System.IO;
using System.Threading;
using Android.App;
using CalmeRia.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace CalmeRia.Tests
{
    // Starts the program as the host does: the servers in this process on a free port, the app's own config.xml
    // pointed at that port through the assets folder the phone's stand-in reads ($CALMERIA_ASSETS), a fresh data
    // folder ($CALMERIA_DATA), then MainActivity.OnCreate on the phone's main thread, which loads new App(). The tests
    // drive the app there too (OnMain), as a user's touches reach it, and wait off it.
    public sealed class AppFixture : IDisposable
    {
        public int Port { get; }

        public AppFixture()
        {
            data = Directory.CreateTempSubdirectory("calmeria-data").FullName;
            assets = Directory.CreateTempSubdirectory("calmeria-assets").FullName;
            Environment.SetEnvironmentVariable("CALMERIA_DATA", data);
            Environment.SetEnvironmentVariable("CALMERIA_ASSETS", assets);
            Port = Servers.Server.Start();
            string config = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "config.xml"));
            File.WriteAllText(Path.Combine(assets, "config.xml"), config.Replace("127.0.0.1:5080", "127.0.0.1:" + Port));
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, a) => { Alerts.Enqueue(a.Title); a.SetResult(Accept); });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, a) => { Alerts.Enqueue(a.Title); a.SetResult(Choice ?? a.Cancel); });
            instrumentation.CallActivityOnCreate(new MainActivity(), null);
            Wait(() => App.Instance.IsFinishedLoading && App.Instance.Currencies != null && App.Instance.Countries.Length > 0);
            OnMain(() => Xamarin.Forms.Application.Current.MainPage.IsPlatformEnabled = true); // as if drawn: Xamarin.Forms now sends the alerts
        }

        static readonly Instrumentation instrumentation = new Instrumentation();

        // Runs the test's work on the app's main thread and waits for it; a task it starts goes on there, waited for off it.
        public static void OnMain(Action action) => instrumentation.RunOnMainSync(action);

        public static T OnMain<T>(Func<T> func)
        {
            T result = default;
            instrumentation.RunOnMainSync(() => result = func());
            return result;
        }

        // The alerts the app raised (titles), answered as a user taps: the accept button when Accept is set.
        public static readonly System.Collections.Concurrent.ConcurrentQueue<string> Alerts = new();
        public static bool Accept = true;
        public static string Choice; // the action sheet's button the user taps (its cancel button when null)

        // Polls until the app has done what the test waits for (its start-up and server calls run in the background);
        // it looks on the main thread and waits off it.
        public static void Wait(Func<bool> done, int seconds = 60)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!OnMain(() => Try(done)))
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("The app did not get there in time.");
                Thread.Sleep(100);
            }
        }

        static bool Try(Func<bool> done)
        {
            try { return done(); }
            catch (Exception) { return false; } // what a test looks at may not be there yet
        }

        readonly string data, assets;

        public void Dispose()
        {
            Servers.Server.Stop();
            Directory.Delete(data, true);
            Directory.Delete(assets, true);
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
