// Stands in for Xamarin.Essentials Connectivity, AppInfo, DeviceDisplay, Browser, Launcher, Permissions and MainThread:
// the device's answers. The host may set the network access, the app's name and version and the display.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown, None, Local, ConstrainedInternet, Internet }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access) => NetworkAccess = access;

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        static NetworkAccess access = NetworkAccess.Internet;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        /// <summary>
        /// Settable here, raising ConnectivityChanged on change; in Xamarin.Essentials it is
        /// read-only and follows the device.
        /// </summary>
        public static NetworkAccess NetworkAccess
        {
            get => access;
            set
            {
                if (access == value) return;
                access = value;
                ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(value));
            }
        }
    }

    public static class AppInfo
    {
        public static string Name { get; set; } = "CalmeRia";
        public static string PackageName { get; set; } = "com.calmeria.droid";
        public static string VersionString { get; set; } = "1.0";
        public static string BuildString { get; set; } = "1";
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// Settable here with a fixed default, while Xamarin.Essentials only reads it from the
        /// device.
        /// </summary>
        public static DisplayInfo MainDisplayInfo { get; set; } = new DisplayInfo(1080, 1920, 3);
    }

    public enum BrowserLaunchMode { SystemPreferred, External }
    public enum BrowserTitleMode { Default, Show, Hide }

    public static class Browser
    {
        public static List<string> Opened { get; } = new List<string>();

        public static Task OpenAsync(string uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        public static Task OpenAsync(Uri uri) => OpenAsync(uri.AbsoluteUri, BrowserLaunchMode.SystemPreferred);

        /// <summary>
        /// Only records and prints the URI and ignores launchMode; Xamarin.Essentials opens a
        /// browser.
        /// </summary>
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            lock (Opened) Opened.Add(uri);
            Console.WriteLine("[Browser] " + uri);
            return Task.CompletedTask;
        }
    }

    public static class Launcher
    {
        public static List<string> Opened { get; } = new List<string>();

        public static Task OpenAsync(string uri)
        {
            lock (Opened) Opened.Add(uri);
            Console.WriteLine("[Launcher] " + uri);
            return Task.CompletedTask;
        }
    }

    public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }

    public static class Permissions
    {
        public abstract class BasePermission { }

        public class StorageRead : BasePermission { }

        public class StorageWrite : BasePermission { }

        /// <summary>
        /// Always Granted here without asking, while Xamarin.Essentials reports and requests the
        /// real status.
        /// </summary>
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(PermissionStatus.Granted);

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(PermissionStatus.Granted);
    }

    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action) => Xamarin.Forms.Device.BeginInvokeOnMainThread(action);

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(funcTask);
    }
}
