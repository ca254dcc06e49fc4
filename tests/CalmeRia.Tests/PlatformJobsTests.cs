/*
 * Checks that, with the app started as on the phone, services and effects the shared code asks for
 * by interface or name resolve to types in MainActivity's assembly. It also checks that the HTTP
 * handler from that assembly rejects a certificate that fails validation.
 */
using System;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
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
            // Each service must come from MainActivity's assembly. A null service gives a null
            // assembly, which fails Assert.Same instead of throwing.
            Assert.All(new object[]
            {
                DependencyService.Get<IConfigReader>(), DependencyService.Get<IDeviceInfo>(), DependencyService.Get<IDatabaseConnection>(),
                DependencyService.Get<IHTTPClient>(), DependencyService.Get<ICloseApplication>(), DependencyService.Get<IFontSizeReset>(),
                DependencyService.Get<IScreenshotService>(), DependencyService.Get<IOpenGalleryService>(), DependencyService.Get<IGoogleWalletService>(),
                DependencyService.Get<IWalletFileReader>(), DependencyService.Get<IRenroVik>(),
            }, service => Assert.Same(typeof(MainActivity).Assembly, service?.GetType().Assembly));
            // Effect.Resolve looks each effect up by its group-qualified name, and all three must
            // resolve to classes in the same assembly.
            Assert.All(new[] { "Xamarin.AllCapsEntryEffect", "Xamarin.ButtonEffect", "Xamarin.RoundedBoxViewEffect" },
                name => Assert.Same(typeof(MainActivity).Assembly, Effect.Resolve(name).GetType().Assembly));
        }

        // the handler 002 hands out takes a server's certificate only when it validates: a self-signed one named
        // localhost, presented by another host, is refused.
        [Fact]
        public void TheHttpHandlerRefusesACertificateThatDoesNotValidate()
        {
            using var key = RSA.Create(2048);
            // A fresh RSA key signs a CN=localhost certificate valid from yesterday to tomorrow,
            // so its dates are fine and only the flags passed below report errors.
            using var cert = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            // Only the handler's callback is taken and called directly, so no connection is made.
            var check = DependencyService.Get<IHTTPClientHandler>().GetInsecureHandler().ServerCertificateCustomValidationCallback;
            // The request host is not the certificate's name, and the flags report an untrusted
            // chain and a name mismatch. The callback must answer false.
            Assert.False(check(new HttpRequestMessage(HttpMethod.Get, "https://example.com/"), cert, null, SslPolicyErrors.RemoteCertificateChainErrors | SslPolicyErrors.RemoteCertificateNameMismatch));
        }
    }
}
