/*
 * Registers, for the Xamarin.Forms dependency service, an Android handler factory whose
 * certificate callback accepts a server only when TLS validation reports no errors.
 */
using System;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.AndroidInsecureHTTPHandler))]
namespace CalmeRia.Droid
{
    public class AndroidInsecureHTTPHandler : IHTTPClientHandler
    {
        public HttpClientHandler GetInsecureHandler()
        {
            HttpClientHandler handler = new HttpClientHandler();
            handler.ServerCertificateCustomValidationCallback = (message, cert, chain, errors) =>
            {
                // Any name, chain or missing-certificate error yields false, which fails the
                // request.
                return SslPolicyErrors.None == errors;
            };
            return handler;

        }
    }
}
