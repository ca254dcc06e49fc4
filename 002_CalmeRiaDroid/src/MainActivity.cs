/*
 * Starts the app as the launcher activity. OnCreate sets Forms flags, sets up the image renderer
 * and picks the tab and toolbar layouts, then swaps the splash theme for the main theme before the
 * base OnCreate runs. It then pins the font scale and initializes Essentials, the HTML label
 * renderer and Forms, in that order, before loading the shared App. The font-scale method is
 * public so FontSizeReset can apply it again to the live activity.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using CalmeRia.Utils;
using FFImageLoading.Forms.Platform;
using Xamarin.Essentials;
using Xamarin.Forms;
using Configuration = Android.Content.Res.Configuration;

namespace CalmeRia.Droid
{
    /// <summary>
    /// The activity handles screen-size, orientation and UI-mode changes itself instead of being
    /// recreated, and it stays in portrait.
    /// </summary>
    [Activity(Icon = "@mipmap/ic_launcher_round", Theme = "@style/SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode, ScreenOrientation = ScreenOrientation.Portrait, HardwareAccelerated = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        const string CHANNEL_ID = "TestNotifications";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // These flags must be set before Forms.Init runs further down.
            Forms.SetFlags("CollectionView_Experimental", "Expander_Experimental");

            CachedImageRenderer.Init(true);
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Applying the main theme before base.OnCreate replaces the splash theme for the views
            // created from here on.
            SetTheme(Resource.Style.MainTheme);
            
            base.OnCreate(savedInstanceState);

            AdjustFontScale(Resources.Configuration);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            LabelHtml.Forms.Plugin.Droid.HtmlLabelRenderer.Initialize();
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }

        /// <summary>
        /// Forces a font scale of 1, so scaled density equals density and sp sizes render like dp
        /// regardless of the user's font setting. For example, a density of 2.75 gives a scaled
        /// density of 2.75.
        /// </summary>
        public void AdjustFontScale(Configuration configuration)
        {
            
            configuration.FontScale = 1;
            DisplayMetrics metrics = Resources.DisplayMetrics;
            // Refreshes the shared metrics from the default display before the scaled density is
            // overwritten.
            WindowManager.DefaultDisplay.GetMetrics(metrics);
            metrics.ScaledDensity = configuration.FontScale * metrics.Density;
            BaseContext.CreateConfigurationContext(configuration);
        }
        void CreateNotificationChannel()
        {
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                // Notification channels are new in API 26 (and not a part of the
                // support library). There is no need to create a notification
                // channel on older versions of Android.
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID,
                                                  "FCM Notifications",
                                                  NotificationImportance.Max)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(Android.Content.Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);

        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Essentials needs these results to complete its own permission requests, and the base
            // class receives them afterwards.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
