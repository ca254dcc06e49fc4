/*
 * Supplies the Android HTTP client factory through the Forms dependency service, and each call
 * returns a new default HttpClient that the caller owns and disposes.
 */
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.AndroidHTTPClient))]
namespace CalmeRia.Droid
{
    public class AndroidHTTPClient : IHTTPClient
    {
        public HttpClient GetClient()
        {
            var httpClient = new HttpClient();
            return httpClient;
        }
    }
}
