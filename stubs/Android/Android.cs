// Stands in for the Android device API of Mono.Android (Android.App, Content, OS, Provider, Util, Views, Widget,
// Graphics, Webkit, Text, Net), the Material type the shell renderer uses and Org.Apache.Http.Util, as far as
// 002 and 003 call them. A headless phone: one main thread (its looper) for the app's UI work, one application context,
// its resources and display metrics, the assets shipped beside the running program, and intents and toasts written to
// the console. Its one window shows a blank screen of the Forms screen's size; bitmaps are SkiaSharp ones; the media
// store saves images in the Pictures folder of the host's data folder; a web view posts and loads over HTTP as a
// browser does. What else needs a screen or the Java VM fails as it would with the SDK missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Android.Runtime;

namespace Android
{
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int StateEnabled = 16842910;
            public const int StateChecked = 16842912;
        }
    }
}

namespace Android.App
{
    using Android.Content;
    using Android.Content.PM;
    using Android.Views;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : System.Attribute
    {
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public bool HardwareAccelerated { get; set; }
    }

    public class Activity : ContextWrapper
    {
        public Activity() : base(Application.Context) { }

        public virtual IWindowManager WindowManager { get; } = new HeadlessWindowManager();

        Window window;

        // A headless phone draws nothing: the window shows a blank screen.
        public virtual Window Window => window ??= new HeadlessWindow();

        internal int Theme { get; private set; }

        public virtual void SetTheme(int resid) { Theme = resid; }

        /// <summary>
        /// Only writes a console line, and the activity keeps running, unlike Android, which
        /// finishes this activity and those beneath it in the same task.
        /// </summary>
        public virtual void FinishAffinity() => Console.WriteLine("[activity] " + GetType().Name + " finished with its task");

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        sealed class HeadlessWindow : Window
        {
            public override View DecorView { get; } = new ScreenView();
        }

        // The screen the window covers: its drawing cache is a blank bitmap of the screen's size in pixels.
        sealed class ScreenView : View
        {
            public override int Width => (int)Xamarin.Forms.Device.Info.PixelScreenSize.Width;
            public override int Height => (int)Xamarin.Forms.Device.Info.PixelScreenSize.Height;
            public override Android.Graphics.Bitmap DrawingCache => DrawingCacheEnabled ? new Android.Graphics.Bitmap(Width, Height) : null;
        }

        sealed class HeadlessWindowManager : Java.Lang.Object, IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display();
        }
    }

    public class Application : ContextWrapper
    {
        Application() : base(null) { }

        // The one application context of the running program.
        public static Context Context { get; } = new Application();
    }

    public enum NotificationImportance { Max = 5 }

    public sealed class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// Keeps only the id and drops the name and importance, unlike Android's
        /// NotificationChannel, which stores both and reports them through its getters.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
        }

        internal string Id { get; }
        public string Description { get; set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal readonly Dictionary<string, NotificationChannel> Channels = new Dictionary<string, NotificationChannel>();

        public void CreateNotificationChannel(NotificationChannel channel) => Channels[channel.Id] = channel;
    }

    public class Dialog : Java.Lang.Object
    {
        public virtual bool IsShowing { get; private set; }

        public virtual void Show() { IsShowing = true; }

        // A headless dialog has no layout, so no view is found.
        public virtual View FindViewById(int id) => null;
    }

    public class DatePickerDialog : Dialog { }
}

namespace Android.Content
{
    using Android.Content.Res;

    public abstract class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";

        internal Resources resources;

        public virtual AssetManager Assets => Device.Assets;
        public virtual ContentResolver ContentResolver => Device.ContentResolver;
        public virtual Resources Resources => resources ?? Device.Resources;

        public virtual Context CreateConfigurationContext(Configuration overrideConfiguration) =>
            new ContextWrapper(this) { resources = new Resources(overrideConfiguration, Resources.DisplayMetrics) };

        /// <summary>
        /// Only the notification service is answered and every other name gives null, where Android
        /// returns the matching system service for any known name.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) => name == NotificationService ? Device.Notifications : null;

        /// <summary>
        /// Nothing is launched and the intent is only written to the console, where Android would
        /// start the activity the intent resolves to.
        /// </summary>
        public virtual void StartActivity(Intent intent) => Console.WriteLine("[activity] start " + intent);

        /// <summary>
        /// No receiver is reached and the broadcast is only printed, where Android delivers it to
        /// every registered matching receiver.
        /// </summary>
        public virtual void SendBroadcast(Intent intent) => Console.WriteLine("[broadcast] " + intent);
    }

    public class ContextWrapper : Context
    {
        readonly Context baseContext;

        public ContextWrapper(Context @base) { baseContext = @base; }

        public virtual Context BaseContext => baseContext ?? this;
    }

    public class ContentResolver : Java.Lang.Object { }

    // What the one headless phone holds for every context.
    static class Device
    {
        internal static readonly AssetManager Assets = new AssetManager();
        internal static readonly ContentResolver ContentResolver = new ContentResolver();
        internal static readonly Resources Resources = new Resources(new Configuration(), new Android.Util.DisplayMetrics());
        internal static readonly Android.App.NotificationManager Notifications = new Android.App.NotificationManager();
    }

    [Flags]
    public enum ActivityFlags { NewTask = 268435456 }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        string action, type;
        Android.Net.Uri data;
        ActivityFlags flags;

        public Intent() { }
        public Intent(string action) { this.action = action; }

        public virtual Intent AddFlags(ActivityFlags flags) { this.flags |= flags; return this; }
        public virtual Intent SetAction(string action) { this.action = action; return this; }
        public virtual Intent SetData(Android.Net.Uri data) { this.data = data; return this; }
        public virtual Intent SetDataAndType(Android.Net.Uri data, string type) { this.data = data; this.type = type; return this; }

        public override string ToString() => $"{action} {data} {type}".TrimEnd() + (flags != 0 ? " (" + flags + ")" : "");
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, UiMode = 512, ScreenSize = 1024 }

    public enum ScreenOrientation { Portrait = 1 }

    public enum Permission { }
}

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        // The app's assets ship in the Assets folder beside the running program; a test may name its own folder in
        // $CALMERIA_ASSETS (a config.xml pointing at the port of its servers).
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(Environment.GetEnvironmentVariable("CALMERIA_ASSETS") is { Length: > 0 } folder
            ? folder : Path.Combine(AppContext.BaseDirectory, "Assets"), fileName));
    }

    public class ColorStateList : Java.Lang.Object
    {
        readonly int[][] states;
        readonly int[] colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            this.states = states;
            this.colors = colors;
        }
    }

    public sealed class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1;
    }

    public class Resources : Java.Lang.Object
    {
        internal Resources(Configuration configuration, Android.Util.DisplayMetrics metrics)
        {
            Configuration = configuration;
            DisplayMetrics = metrics;
        }

        public virtual Configuration Configuration { get; }
        public virtual Android.Util.DisplayMetrics DisplayMetrics { get; }

        // The headless phone has no resource tables: no name is found, which Android answers with 0.
        public virtual int GetIdentifier(string name, string defType, string defPackage) => 0;
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        internal Color(int argb) { this.argb = argb; }

        public static implicit operator int(Color color) => color.argb;
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        readonly SkiaSharp.SKBitmap pixels;

        Bitmap(SkiaSharp.SKBitmap pixels) { this.pixels = pixels; }

        // A blank (white) bitmap.
        internal Bitmap(int width, int height) : this(new SkiaSharp.SKBitmap(width, height)) { pixels.Erase(SkiaSharp.SKColors.White); }

        public static Bitmap CreateBitmap(Bitmap src) => new Bitmap(src.pixels.Copy());

        // PNG is the one format the phone is asked for.
        public bool Compress(CompressFormat format, int quality, Stream stream) => pixels.Encode(stream, SkiaSharp.SKEncodedImageFormat.Png, quality);

        public sealed class CompressFormat : Java.Lang.Enum
        {
            CompressFormat() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

            public static CompressFormat Png { get; } = new CompressFormat();
        }
    }

    public sealed class Outline : Java.Lang.Object
    {
        /// <summary>
        /// Always throws here, where Android sets the outline to a rectangle with corners of the
        /// given radius.
        /// </summary>
        public void SetRoundRect(int left, int top, int right, int bottom, float radius) => throw Java.Interop.Jvm.Missing("Outline.setRoundRect");
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }
    public class StateListDrawable : Drawable { }
}

namespace Android.Animation
{
    public class ValueAnimator : Java.Lang.Object { }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        readonly string uri;

        Uri(string uri) { this.uri = uri; }

        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.Path);

        public override string ToString() => uri;
    }
}

namespace Android.OS
{
    using System.Collections.Concurrent;
    using System.Threading;

    // The app's main thread and its queue, as Android's main looper: what is posted runs there, one piece after another,
    // and there SynchronizationContext.Current posts to the queue, so the app's code goes on there after each await.
    // What the queue's work throws ends the program, as an uncaught exception on the phone's main thread crashes the app.
    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;

        Looper()
        {
            thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new MainContext(this));
                foreach (Action action in queue.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public static Looper MyLooper() => Thread.CurrentThread == MainLooper.thread ? MainLooper : null;

        internal void Post(Action action) => queue.Add(action);

        sealed class MainContext : SynchronizationContext
        {
            readonly Looper looper;

            internal MainContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));
        }
    }

    public sealed class Bundle : Java.Lang.Object { }

    public sealed class Message : Java.Lang.Object { }

    public enum BuildVersionCodes { O = 26 }

    public static class Build
    {
        // The stand-in phone runs Android 13 (API level 33).
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)33;
            public static string Release => "13";
        }
    }
}

namespace Android.Provider
{
    public sealed class Settings
    {
        public sealed class Secure
        {
            public const string AndroidId = "android_id";

            // The device id: 64 bits in hex, fixed for this machine and user.
            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                // Every name but the Android id gives null here, where Android looks up the stored
                // secure setting of any name.
                if (name != AndroidId)
                    return null;
                byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            }
        }
    }

    public sealed class MediaStore
    {
        public sealed class Images
        {
            public sealed class Media
            {
                // Saves the image in the Pictures folder of the host's data folder ($CALMERIA_DATA, or CalmeRia in the
                // user's local application data) and answers where it is: the file's path.
                public static string InsertImage(Android.Content.ContentResolver cr, Android.Graphics.Bitmap source, string title, string description)
                {
                    // Android answers a content URI string for the new image, or null when it
                    // fails, while this stub answers the file path and ignores the description. A
                    // title of "receipt" gives a file named receipt- followed by the current ticks
                    // and .png.
                    string folder = Path.Combine(Android.App.Instrumentation.DataFolder, "Pictures");
                    string path = Path.Combine(Directory.CreateDirectory(folder).FullName, $"{title}-{DateTime.Now.Ticks}.png");
                    using (var file = File.Create(path))
                        source.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, file);
                    return path;
                }
            }
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        // The headless screen is a baseline (mdpi) one: one pixel a dp.
        public float Density { get; set; } = 1;
        public float ScaledDensity { get; set; } = 1;
    }
}

namespace Android.Text
{
    [Flags]
    public enum InputTypes { TextFlagCapCharacters = 4096 }

    public interface IInputFilter : IJavaObject { }

    public class InputFilterAllCaps : Java.Lang.Object, IInputFilter { }
}

namespace Android.Views
{
    using Android.Graphics;

    public class View : Java.Lang.Object
    {
        readonly List<View> children = new List<View>();

        public virtual Android.Content.Res.Resources Resources => Android.App.Application.Context.Resources;
        public virtual View RootView => this;
        public virtual IViewParent Parent => null;
        public virtual int Width => 0;
        public virtual int Height => 0;
        public virtual bool DrawingCacheEnabled { get; set; }
        public virtual Bitmap DrawingCache => null;
        public virtual Android.Graphics.Drawables.Drawable Background { get; set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public virtual bool ClipToOutline { get; set; }
        public virtual ViewOutlineProvider OutlineProvider { get; set; }

        internal List<View> Children => children;

        /// <summary>
        /// Always null, even for a view group holding children, where Android matches the view's
        /// own id and then searches its descendants.
        /// </summary>
        public virtual View FindViewById(int id) => null;
        public virtual bool DispatchTouchEvent(MotionEvent e) => false;
        /// <summary>
        /// Ignored here, where Android stores the padding and applies it when the view is laid out.
        /// </summary>
        public virtual void SetPadding(int left, int top, int right, int bottom) { }
        public virtual void SetClipToOutline(bool clipToOutline) { ClipToOutline = clipToOutline; }
        public virtual void SetBackgroundColor(Color color) { }
    }

    public abstract class ViewGroup : View
    {
        public virtual void AddView(View child) => Children.Add(child);
        public virtual void RemoveAllViews() => Children.Clear();

        public class LayoutParams : Java.Lang.Object { }

        public class MarginLayoutParams : LayoutParams
        {
            int left, top, right, bottom;

            /// <summary>
            /// The source is ignored, so width and height are not copied from it as Android does,
            /// and only SetMargins stores anything.
            /// </summary>
            public MarginLayoutParams(LayoutParams source) { }

            public virtual void SetMargins(int left, int top, int right, int bottom)
            {
                this.left = left;
                this.top = top;
                this.right = right;
                this.bottom = bottom;
            }
        }
    }

    public interface IViewParent : IJavaObject
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    public class Display : Java.Lang.Object
    {
        public virtual void GetMetrics(Android.Util.DisplayMetrics outMetrics)
        {
            // Only Density is copied from the application's metrics, where Android fills every
            // field, such as the pixel width and height and the scaled density.
            outMetrics.Density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
        }
    }

    public abstract class Window : Java.Lang.Object
    {
        public abstract View DecorView { get; }
    }

    public sealed class MotionEvent : Java.Lang.Object { }

    public abstract class ViewOutlineProvider : Java.Lang.Object
    {
        /// <summary>
        /// Null here, where Android's Background provider gives a view the outline of its
        /// background drawable.
        /// </summary>
        public static ViewOutlineProvider Background => null;

        public abstract void GetOutline(View view, Outline outline);
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem GetItem(int index);
    }

    public interface IMenuItem : IJavaObject
    {
        bool IsChecked { get; }
        IMenuItem SetIcon(int iconRes);
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Next = 5, Done = 6 }
}

namespace Android.Widget
{
    using Android.Text;
    using Android.Views.InputMethods;

    public enum ToastLength { Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        /// <summary>
        /// Context and duration are ignored, and Show only prints the text.
        /// </summary>
        public static Toast MakeText(Android.Content.Context context, string text, ToastLength duration) => new Toast(text);

        public virtual void Show() => Console.WriteLine("[toast] " + text);
    }

    public class TextView : Android.Views.View
    {
        IInputFilter[] filters = new IInputFilter[0];

        public virtual InputTypes InputType { get; set; }

        public virtual IInputFilter[] GetFilters() => filters;
        public virtual void SetFilters(IInputFilter[] filters) { this.filters = filters; }
        public virtual void SetAllCaps(bool allCaps) { }
        public virtual void SetImeActionLabel(string label, ImeAction actionId) { }
    }

    public class EditText : TextView { }
    public class Button : TextView { }
    public class ImageView : Android.Views.View { }
    public class LinearLayout : Android.Views.ViewGroup { }
    public class NumberPicker : LinearLayout { }
}

namespace Android.Webkit
{
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    // Loads over HTTP with no screen: it follows the server's redirects and a page's refresh as a browser does, and
    // tells its client of each page it lands on (when it has loaded).
    public class WebView : Android.Views.ViewGroup
    {
        static readonly HttpClient http = new HttpClient();
        WebViewClient client;

        public virtual WebSettings Settings { get; } = new KeptSettings();

        public virtual void SetWebViewClient(WebViewClient client) { this.client = client; }

        public virtual async void PostUrl(string url, byte[] postData)
        {
            Console.WriteLine("[webview] POST " + url);
            var form = new ByteArrayContent(postData);
            form.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
            await Open(http.PostAsync(url, form));
        }

        async Task Open(Task<HttpResponseMessage> request)
        {
            try
            {
                using HttpResponseMessage response = await request;
                string url = response.RequestMessage.RequestUri.ToString();
                string page = await response.Content.ReadAsStringAsync();
                client?.OnPageFinished(this, url);
                Match refresh = Regex.Match(page, "<meta http-equiv=\"refresh\" content=\"\\d+;\\s*url=([^\"]+)\"", RegexOptions.IgnoreCase);
                if (refresh.Success)
                    await Open(http.GetAsync(new Uri(new Uri(url), System.Net.WebUtility.HtmlDecode(refresh.Groups[1].Value))));
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine("[webview] " + e.Message);
            }
        }

        sealed class KeptSettings : WebSettings
        {
            public override bool BuiltInZoomControls { get; set; }
            public override bool DisplayZoomControls { get; set; }
            public override bool LoadWithOverviewMode { get; set; }
            public override bool UseWideViewPort { get; set; }

            public override void SetSupportZoom(bool support) { }
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public abstract class WebSettings : Java.Lang.Object
    {
        public abstract bool BuiltInZoomControls { get; set; }
        public abstract bool DisplayZoomControls { get; set; }
        public abstract bool LoadWithOverviewMode { get; set; }
        public abstract bool UseWideViewPort { get; set; }

        public abstract void SetSupportZoom(bool support);
    }
}

namespace Org.Apache.Http.Util
{
    public sealed class EncodingUtils
    {
        // A charset the platform does not know falls back to the default one.
        public static byte[] GetBytes(string data, string charset)
        {
            try
            {
                return Encoding.GetEncoding(charset).GetBytes(data);
            }
            catch (ArgumentException)
            {
                return Encoding.UTF8.GetBytes(data);
            }
        }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : global::Android.Views.ViewGroup
    {
        /// <summary>
        /// Always throws here, where Android returns the bar's menu of items.
        /// </summary>
        public virtual global::Android.Views.IMenu Menu => throw Java.Interop.Jvm.Missing("BottomNavigationView.getMenu");
        public virtual global::Android.Content.Res.ColorStateList ItemIconTintList { get; set; }
        public virtual global::Android.Content.Res.ColorStateList ItemTextColor { get; set; }
    }
}
