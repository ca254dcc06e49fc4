/*
 * After the app has started as on the phone, every service interface the shared code gets through
 * DependencyService must resolve to an object from the assembly that defines MainActivity. Three
 * effect names must also resolve through Effect.Resolve to effects from that assembly. A service
 * with no registration fails the check, because service?.GetType() is then null. Joining the "app"
 * collection ensures startup has registered them.
 */
using CalmeRia.AldaZo;
using CalmeRia.Database;
using CalmeRia.Droid;
using CalmeRia.Services;
using CalmeRia.Utils;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // once the program has started as on the phone, 001's DependencyService look-ups and RoutingEffect names reach
    // 002's platform implementations.
    [Collection("app")]
    public class PlatformJobsTests
    {
        [Fact]
        public void TheAppsCallersGetTheAndroidHeadsServicesAndEffects()
        {
            Assert.All(new object[]
            {
                DependencyService.Get<IConfigReader>(), DependencyService.Get<IDeviceInfo>(), DependencyService.Get<IDatabaseConnection>(),
                DependencyService.Get<IHTTPClient>(), DependencyService.Get<ICloseApplication>(), DependencyService.Get<IFontSizeReset>(),
                DependencyService.Get<IScreenshotService>(), DependencyService.Get<IOpenGalleryService>(), DependencyService.Get<IGoogleWalletService>(),
                DependencyService.Get<IWalletFileReader>(), DependencyService.Get<IRenroVik>(),
            }, service => Assert.Same(typeof(MainActivity).Assembly, service?.GetType().Assembly));
            // An effect name that resolves to no registered effect gets a type from another
            // assembly, so the check fails.
            Assert.All(new[] { "Xamarin.AllCapsEntryEffect", "Xamarin.ButtonEffect", "Xamarin.RoundedBoxViewEffect" },
                name => Assert.Same(typeof(MainActivity).Assembly, Effect.Resolve(name).GetType().Assembly));
        }
    }
}
