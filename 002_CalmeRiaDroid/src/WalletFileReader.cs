[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Droid.WalletFileReader))]
namespace CalmeRia.Droid
{
    using CalmeRia.Utils;

    public partial class WalletFileReader : IWalletFileReader
    {
        public void ShowPass(System.IO.FileStream file)
        {
            // The pass file is handed to the app on the phone that opens passes.
            Android.Content.Intent intent = new Android.Content.Intent();
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);
            intent.SetAction(Android.Content.Intent.ActionView);
            // Only the stream's file name is used. NewTask is needed because the start comes from
            // the application context.
            intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(file.Name)), "application/vnd.apple.pkpass");
            Android.App.Application.Context.StartActivity(intent);
        }
    }
}
