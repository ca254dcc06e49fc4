using Android.App;
using Xamarin.Forms;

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
