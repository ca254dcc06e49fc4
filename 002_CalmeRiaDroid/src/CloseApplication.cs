/*
 * Closes the app by finishing the current activity and those below it in the task that share its
 * affinity, and does nothing when no activity is current.
 */
using Android.App;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.CloseApplication))]
namespace CalmeRia.Droid
{
    public class CloseApplication : ICloseApplication
    {
        public void closeApplication()
        {
            var activity = Xamarin.Essentials.Platform.CurrentActivity;
            activity?.FinishAffinity();
        }
    }
}
