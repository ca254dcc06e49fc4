/*
 * Sends pass JSON to an endpoint with a bearer token and returns the reply. It can also open a
 * view intent on an address formed from a base address and a JWT. Both methods report exceptions
 * to App Center.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using CalmeRia.Services;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.GoogleWalletService))]
namespace CalmeRia.Droid
{
    public class GoogleWalletService : IGoogleWalletService
    {
        public GoogleWalletService()
        {
        }

        /// <summary>
        /// Returns an empty string when uri or passJson is empty, the response body on success, and
        /// the literal "unauthorized" on status 401. Any other status throws with the body as the
        /// message, which is tracked and rethrown. The token itself is never checked.
        /// </summary>
        public async Task<string> PreInsertBoardingInfo(string uri, string passJson, string token)
        {

            if (string.IsNullOrEmpty(uri) || string.IsNullOrEmpty(passJson))
            {
                return string.Empty;
            }

            try
            {

                // The client comes from the dependency service and is disposed after this call,
                // which is harmless because the Android factory creates a new one each time.
                using (HttpClient client = DependencyService.Get<IHTTPClient>().GetClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                    HttpResponseMessage response = await client.PostAsync(uri, new StringContent(passJson, Encoding.UTF8, "application/json"));

                    if (response.IsSuccessStatusCode)
                        return await response.Content.ReadAsStringAsync();
                    else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        return "unauthorized";
                    else
                        throw new Exception(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns false when either input is empty or starting the activity throws, and true
        /// otherwise.
        /// </summary>
        public bool SendActionViewIntent(string jwt, string gPayAddress)
        {
            if(string.IsNullOrEmpty(jwt))
            {
                return false;
            }

            if (string.IsNullOrEmpty(gPayAddress))
            {
                return false;
            }

            try
            {
                var activity = (Android.App.Activity)Xamarin.Forms.Forms.Context;
                Intent intent = new Intent();
                intent.SetAction("android.intent.action.VIEW");
                if (!string.IsNullOrEmpty(gPayAddress))
                {
                    // Joins the base and the token with one slash, so base "B" and token "T" give
                    // "B/T".
                    intent.SetData(Android.Net.Uri.Parse(gPayAddress + "/" + jwt));
                    activity.StartActivity(intent);
                }
            }
            catch (System.Exception exception)
            {
                Crashes.TrackError(exception);
                return false;
            }
            return true;
        }

    }
}
