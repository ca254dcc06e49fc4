/*
 * Opens a file path in an app that handles PNG images and starts a view intent from the
 * application context. The returned task is already complete with true once the intent starts.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using CalmeRia.Utils;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.OpenGalleryService))]
namespace CalmeRia.Droid
{
    public class OpenGalleryService : CalmeRia.Utils.IOpenGalleryService
    {
        public Task<bool> OpenImage(string filePath)
        {
            Intent intent = new Intent();
            // The NewTask flag is required because the intent is started from the application
            // context rather than from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            intent.SetAction(Intent.ActionView);
            // The path is parsed as a URI and always marked "image/png", whatever the file
            // actually contains.
            intent.SetDataAndType(global::Android.Net.Uri.Parse(filePath), "image/png");

            Android.App.Application.Context.StartActivity(intent);

            return Task.FromResult(true);
        }
    }
}
