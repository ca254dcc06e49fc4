/*
 * Shows a message as a long-duration Android toast from the application context, and the Forms
 * dependency service exposes it.
 */
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.AndroidToastService))]
namespace CalmeRia.Droid
{
    public class AndroidToastService : CalmeRia.Utils.IToast
    {
        public void ShowToast(string message)
        {
            Android.Widget.Toast.MakeText(Android.App.Application.Context, message, Android.Widget.ToastLength.Long).Show();
        }
    }
}
