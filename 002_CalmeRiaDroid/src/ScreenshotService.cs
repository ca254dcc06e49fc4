/*
 * Captures the current Android activity's window as a bitmap and adds it to the device's image
 * gallery, returning where it was stored. Capture gets the top activity from Xamarin.Essentials
 * and renders its decor view through getScreenShot. It then passes the bitmap to SaveScreenshot,
 * which inserts it through MediaStore and broadcasts a media-scan request. A save failure becomes
 * a faulted task, but a missing activity throws directly.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.Views;
using CalmeRia.Utils;
using File = Java.IO.File;
using Uri = Android.Net.Uri;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Droid.ScreenshotService))]
namespace CalmeRia.Droid
{
    public class ScreenshotService : IScreenshotService
    {
        public Task<string> Capture()
        {

            Activity currentActivity = Xamarin.Essentials.Platform.CurrentActivity;
            if (currentActivity == null)
            {                
                throw new Exception("You have to set ScreenshotManager.Activity in your Android project");
            }
            // DecorView is the window's top-level view, so the capture covers everything drawn in
            // the window.
            Bitmap screenShot = getScreenShot(currentActivity.Window.DecorView);

            using (MemoryStream memory = new MemoryStream())
            {
                screenShot.Compress(Bitmap.CompressFormat.Png, 0, memory);
                byte[] bitmapData = memory.ToArray();
            }

            if (SaveScreenshot($"{DateTime.Now.ToString("yyyyMMddHHmmssfff")}.png", screenShot, out string filePath))
            {
                return Task.FromResult(filePath);
            }
            else
            {
                return Task.FromException<string>(new Exception("Failed to save image to gallery"));
            }

        }

        public static Bitmap getScreenShot(View view)
        {
            View screenView = view.RootView;
            screenView.DrawingCacheEnabled = true;
            // CreateBitmap copies the drawing cache, so the returned bitmap stays usable after the
            // cache is turned off on the next line.
            Bitmap bitmap = Bitmap.CreateBitmap(screenView.DrawingCache);
            screenView.DrawingCacheEnabled = false;
            return bitmap;
        }

        public static bool SaveScreenshot(string filename, Bitmap bitmap, out string filePath)
        {
            try
            {
                // InsertImage returns a content URI string for the new gallery entry. The string
                // is parsed back into a Uri for the scan broadcast.
                filePath = MediaStore.Images.Media.InsertImage(Application.Context.ContentResolver, bitmap, "Test", null);
                Intent mediaScanIntent = new Intent("android.intent.action.MEDIA_SCANNER_SCAN_FILE");
                mediaScanIntent.SetData(Uri.Parse(filePath));
                Application.Context.SendBroadcast(mediaScanIntent);
                return true;
            }
            catch (Exception ex)
            {
                // An out parameter must be assigned on every path, so a failure returns null along
                // with false.
                filePath = null;
                return false;
            }
        }
    }
}
