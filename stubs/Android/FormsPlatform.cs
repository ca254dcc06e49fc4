// Stands in for Xamarin.Forms.Platform.Android (FormsAppCompatActivity, Forms.Init, ExportRenderer, the renderer
// and effect base classes 002 derives from, ColorExtensions) and for the Android half of Xamarin.Essentials
// (Platform: the current activity). Headless: Forms.Init gives Xamarin.Forms platform services with no screen
// (main-thread work, timers' callbacks and the animation ticker run on the phone's main thread, Android.OS.Looper's),
// and LoadApplication starts the app. Renderers are registered but made for web views alone, which load over HTTP;
// the rest have nothing to draw on (scroll requests alone are answered, as the ScrollView renderer does).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static class Forms
    {
        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        public static void SetFlags(params string[] flags) => Device.SetFlags(flags);

        public static void Init(Context activity, Android.OS.Bundle bundle)
        {
#pragma warning disable CS0618
            Context = activity;
#pragma warning restore CS0618
            Device.PlatformServices = new Platform.Android.HeadlessPlatformServices(activity.GetType().Assembly);
            Device.Info = new Platform.Android.HeadlessDeviceInfo(activity.Resources.DisplayMetrics.Density);
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.HeadlessSystemResources>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    using global::Android.Views;

    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState) => base.OnCreate(savedInstanceState);

        protected void LoadApplication(Application application)
        {
            Application.Current = application;
            application.DescendantAdded += (sender, e) => Track(e.Element);
            foreach (Element element in ((IElementController)application).Descendants())
                Track(element);
            application.SendStart();
        }

        static readonly ConditionalWeakTable<WebView, WebViewRenderer> renderers = new ConditionalWeakTable<WebView, WebViewRenderer>();

        // The ScrollView renderer's part: a requested scroll lands at once and is reported finished (ScrollToAsync waits for it).
        // A web view gets its renderer as on the phone: the one registered for its type (ExportRenderer), else Forms' own.
        void Track(Element element)
        {
            if (element is WebView web)
                renderers.GetValue(web, _ =>
                {
                    var renderer = (WebViewRenderer)Activator.CreateInstance(Registrar.Registered.GetHandlerTypeForObject(web) ?? typeof(WebViewRenderer), this);
                    renderer.SetElement(web);
                    return renderer;
                });
            if (element is not ScrollView scroll)
                return;
            scroll.ScrollToRequested -= Scrolled;
            scroll.ScrollToRequested += Scrolled;
        }

        static void Scrolled(object sender, ScrollToRequestedEventArgs e)
        {
            var scroll = (ScrollView)sender;
            Point to = e.Mode == ScrollToMode.Element ? scroll.GetScrollPositionForElement((VisualElement)e.Element, e.Position) : new Point(e.ScrollX, e.ScrollY);
            scroll.SetScrolledPosition(to.X, to.Y);
            scroll.SendScrollFinished();
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) => new global::Android.Graphics.Color(
            (int)(self.A * 255) << 24 | (int)(self.R * 255) << 16 | (int)(self.G * 255) << 8 | (int)(self.B * 255));
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public abstract class VisualElementRenderer<TElement> : ViewGroup where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) { }

        public TElement Element { get; private set; }

        public void SetElement(TElement element)
        {
            Element = element;
            element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(null, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : Xamarin.Forms.View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control) { Control = control; }
    }

    public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
    {
        public EntryRenderer(Context context) : base(context) { }
    }

    public class DatePickerRenderer : ViewRenderer<DatePicker, global::Android.Widget.EditText>
    {
        public DatePickerRenderer(Context context) : base(context) { }

        protected virtual global::Android.App.DatePickerDialog CreateDatePickerDialog(int year, int month, int day) => new global::Android.App.DatePickerDialog();
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
                return;
            var web = new global::Android.Webkit.WebView();
            web.SetWebViewClient(new FormsWebViewClient(this));
            SetNativeControl(web);
        }
    }

    // Tells the element of each page its web view lands on, as its Source and by Navigated.
    public class FormsWebViewClient : global::Android.Webkit.WebViewClient
    {
        readonly WebViewRenderer renderer;

        public FormsWebViewClient(WebViewRenderer renderer) { this.renderer = renderer; }

        public override void OnPageFinished(global::Android.Webkit.WebView view, string url)
        {
            var source = new UrlWebViewSource { Url = url };
            ((IElementController)renderer.Element).SetValueFromRenderer(WebView.SourceProperty, source);
            ((IWebViewController)renderer.Element).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, WebNavigationResult.Success));
        }
    }

    public abstract class PlatformEffect : PlatformEffect<ViewGroup, global::Android.Views.View> { }

    public interface IShellContext { }

    public interface IShellItemRenderer : IDisposable { }

    public interface IShellBottomNavViewAppearanceTracker : IDisposable
    {
        void SetAppearance(Google.Android.Material.BottomNavigation.BottomNavigationView bottomView, IShellAppearanceElement appearance);
        void ResetAppearance(Google.Android.Material.BottomNavigation.BottomNavigationView bottomView);
    }

    public class ShellRenderer : IShellContext
    {
        public ShellRenderer(Context context) { }

        protected virtual IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem) => new ShellItemRenderer(this);
        protected virtual IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem) => null;

        // A tap on the bottom bar's tab already shown, as the phone's platform takes it: the shell's renderer (the one
        // registered for it, else this) makes the item's renderer, which is told the tab is reselected.
        public static void TabReselected(ShellSection shellSection)
        {
            var shellItem = (ShellItem)shellSection.Parent;
            var renderer = (ShellRenderer)Activator.CreateInstance(Registrar.Registered.GetHandlerTypeForObject(shellItem.Parent) ?? typeof(ShellRenderer), global::Android.App.Application.Context);
            ((ShellItemRenderer)renderer.CreateShellItemRenderer(shellItem)).Reselect(shellSection);
        }
    }

    public class ShellItemRenderer : IShellItemRenderer
    {
        public ShellItemRenderer(IShellContext shellContext) { }

        protected virtual void OnTabReselected(ShellSection shellSection) { }
        internal void Reselect(ShellSection shellSection) => OnTabReselected(shellSection);

        public void Dispose() { }
    }

    // Xamarin.Forms' view of the platform, for a phone with no screen.
    sealed class HeadlessPlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();
        readonly Assembly app;

        internal HeadlessPlatformServices(Assembly app) { this.app = app; }

        // Main-thread work is queued for the phone's main thread, as Android's handler posts it, even from that thread.
        public bool IsInvokeRequired => global::Android.OS.Looper.MyLooper() != global::Android.OS.Looper.MainLooper;
        public void BeginInvokeOnMainThread(Action action) => global::Android.OS.Looper.MainLooper.Post(action);

        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        // The running assemblies and those the app's head refers to, so their [assembly: ...] registrations are found.
        public Assembly[] GetAssemblies()
        {
            var referenced = app.GetReferencedAssemblies().Select(name => { try { return Assembly.Load(name); } catch (FileNotFoundException) { return null; } });
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Concat(referenced).Where(a => a != null).Append(app).Distinct().ToArray();
        }

        public Ticker CreateTicker() => new HeadlessTicker();

        // The callback runs on the main thread after each interval until it answers false.
        public void StartTimer(TimeSpan interval, Func<bool> callback) => BeginInvokeOnMainThread(async () =>
        {
            do await Task.Delay(interval); while (callback());
        });

        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        // Android's text sizes in dp.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Caption => 12,
            NamedSize.Subtitle => 16,
            NamedSize.Title => 24,
            _ => 14,
        };

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = await http.GetAsync(uri, cancellationToken);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync(cancellationToken) : null;
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new HeadlessStore();

        public void OpenUriAction(Uri uri) => Console.WriteLine("[launcher] " + uri);

        public void QuitApplication() => Console.WriteLine("[activity] quit");

        // Nothing is drawn, so a view asks for no room of its own.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
    }

    // The app's isolated storage (Forms caches downloaded images in it): a folder in the host's data folder.
    sealed class HeadlessStore : IIsolatedStorageFile
    {
        static readonly string Root = Path.Combine(global::Android.App.Instrumentation.DataFolder, "isolated");

        static string Full(string path) => Path.Combine(Root, path);
        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }

    // Drives Xamarin.Forms animations about 60 times a second on the main thread while any is running.
    sealed class HeadlessTicker : Ticker
    {
        int run; // the timer's current run; a stopped run ends at its next tick

        protected override void EnableTimer()
        {
            int mine = ++run;
            Device.BeginInvokeOnMainThread(async () =>
            {
                while (true)
                {
                    await Task.Delay(16);
                    if (mine != run)
                        return;
                    SendSignals();
                }
            });
        }

        protected override void DisableTimer() => run++;
    }

    sealed class HeadlessDeviceInfo : DeviceInfo
    {
        readonly double density;

        internal HeadlessDeviceInfo(double density) { this.density = density; }

        // A 360 x 640 dp portrait screen.
        public override Size PixelScreenSize => new Size(360 * density, 640 * density);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => density;
    }

    sealed class HeadlessSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class PickerRenderer : ViewRenderer<Picker, global::Android.Widget.EditText>
    {
        public PickerRenderer(Context context) : base(context) { }
    }
}

namespace Xamarin.Essentials
{
    // The Android half of Xamarin.Essentials: the activity it works for.
    public static class Platform
    {
        public static global::Android.App.Activity CurrentActivity { get; private set; }

        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle) { CurrentActivity = activity; }

        // Permissions are answered at once on the headless phone; there is no request to complete.
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults) { }
    }
}
