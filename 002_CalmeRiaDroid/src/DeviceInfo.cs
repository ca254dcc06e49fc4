/*
 * Reports the device's Android ID and OS release string, and checks whether that release matches a
 * given major and minor version.
 */
using Android.OS;
using Android.Provider;
using Xamarin.Forms;
using static Android.Provider.Settings;

[assembly: Dependency(typeof(CalmeRia.Droid.DeviceInfo))]
namespace CalmeRia.Droid
{
    public class DeviceInfo : CalmeRia.Utils.IDeviceInfo
    {
        public string GetDeviceID()
        {
            return Secure.GetString(Android.App.Application.Context.ContentResolver, Secure.AndroidId);
        }
        public string GetSystemVersion()
        {
            return Build.VERSION.Release;
        }
        public bool IsVersion(int major, int minor)
        {
            string[] v = Build.VERSION.Release.Split('.');
            int min = 0;
            // A release with no minor part counts as minor 0, so "11" matches (11, 0), and
            // "12.1.3" matches (12, 1). A non-numeric part makes the result false.
            return int.TryParse(v[0], out var maj) && (v.Length < 2 || int.TryParse(v[1], out min)) && maj == major && min == minor;
        }
    }
}
