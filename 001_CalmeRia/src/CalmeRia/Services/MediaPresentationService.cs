/*
 * Fetches media lists from the CMS service and turns media links into in-app navigation.
 * GetMediaByGroupName resolves a route for the group through ConfigHelper and sends a GET on the
 * HttpClient set up in the constructor. It returns the deserialized list, reporting failures to
 * App Center crash tracking instead of throwing. NavigateToMediaLinkAsync strips the website
 * domain from a link and reads its contenttype query parameter. It then opens the browser, opens
 * the in-app web page, or maps the remaining path to a Shell route, using GetQueryDictionary to
 * check required parameters before choosing a page.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Services.MediaPresentationService))]
namespace CalmeRia.Services
{
    /// <summary>
    /// The assembly attribute above registers this class with DependencyService, so it can be
    /// resolved for IMediaPresentationService.
    /// </summary>
    internal class MediaPresentationService : IMediaPresentationService
    {
        /// <summary>
        /// Configured once in the constructor, so each request passes a route that is resolved
        /// against its BaseAddress.
        /// </summary>
        private readonly HttpClient _client;
        public MediaPresentationService()
        {
            // The client comes from the IHTTPClient dependency. Its base address, 40-second
            // timeout and JSON Accept header are set here before any request is sent.
            _client = DependencyService.Get<IHTTPClient>()
                                      .GetClient();

            _client.BaseAddress = ConfigHelper.GetCMSServiceURI();
            _client.Timeout = new System.TimeSpan(0, 0, 40);
            _client.DefaultRequestHeaders.Add("Accept", "application/json");
        }
        /// <summary>
        /// Does not throw for HTTP or parse failures. A missing route returns an empty list, and a
        /// non-success status or an exception is reported with the group and URL and also yields
        /// the empty list.
        /// </summary>
        public async Task<List<MediaModel>> GetMediaByGroupName(MediaGroup group)
        {
            var mediaItems = new List<MediaModel>();
            try
            {
                var route = ConfigHelper.GetMediaByGroupNameRoute(group);
                // An empty route means there is nothing to request, so the empty list is returned
                // without a network call.
                if (!string.IsNullOrEmpty(route))
                {
                    var response = await _client.GetAsync(route);
                    // The body is read before the status check, but only a success body is parsed.
                    var responseBody = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode)
                    {
                        // A body of JSON null makes DeserializeObject return null, and ?.ToList()
                        // passes that on, so in this case the result is null rather than empty.
                        mediaItems = JsonConvert.DeserializeObject<IEnumerable<MediaModel>>(responseBody)?.ToList();
                    }
                    else
                    {
                        // Logged as the numeric status, for example 404, rather than the enum
                        // name.
                        var statusCodeText = $"{(int)response.StatusCode}";
                        var urlText = $"{ConfigHelper.GetCMSServiceURI()}{route}";
                        var groupName = group.ToString();

                        var errorProps = new Dictionary<string, string>()
                        {
                            { "statusCode", statusCodeText },
                            { "url", urlText },
                            { "group", groupName }
                        };

                        // The exception is created only to carry these properties into the crash
                        // report. It is never thrown, so the caller still gets the empty list.
                        Crashes.TrackError(new HttpRequestException("Error getting media assets."),
                                           errorProps);
                    }
                }
            }
            catch (Exception e)
            {

                // The route is looked up again because the try block's route variable is not in
                // scope inside the catch.
                var urlText = $"{ConfigHelper.GetCMSServiceURI()}{ConfigHelper.GetMediaByGroupNameRoute(group)}";
                var groupName = group.ToString();

                var errorProps = new Dictionary<string, string>()
                {
                    { "url", urlText },
                    { "group", groupName }
                };

                Crashes.TrackError(e, errorProps);
            }

            return mediaItems;
        }

        public async Task NavigateToMediaLinkAsync(string url)
        {
            // A null or empty link is ignored without navigating.
            if (string.IsNullOrEmpty(url))
                return;

            // The domain is lowercased, and Replace is case-sensitive. The domain is stripped only
            // when the link contains it in that exact lowercase form; otherwise the domain stays
            // as part of the path.
            var domain = ConfigHelper.GetWebsiteURI().ToString().ToLowerInvariant();
            var urlParts = url.Replace(domain, string.Empty)
                              .Trim()
                              .Split("?");
            var path = urlParts[0];
            // Splitting on ? puts the path in the first part and the query in the second. With no
            // ? in the link, queryParameters stays null.
            var queryParameters = urlParts.Length > 1 ? urlParts[1]
                                                        .Split("&") : null;
            // Takes the first parameter whose name contains contenttype in any case, then removes
            // a lowercase contenttype= prefix; for example, contenttype=apppage gives apppage. A
            // link without such a parameter leaves contentType null.
            var contentType = queryParameters?.FirstOrDefault(parameter => parameter.ToLowerInvariant().Contains("contenttype"))?.Replace("contenttype=", string.Empty);

            // Only the exact lowercase values below match. A null or any other content type falls
            // through and nothing is opened.
            switch (contentType)
            {
                case "weblink":
                    // The whole link is lowercased before the contenttype parameter is removed, so
                    // the browser receives a lowercase URL.
                    await Browser.OpenAsync(url.ToLowerInvariant()
                                               .Replace("contenttype=" + contentType, string.Empty));
                    break;
                case "webcontent":
                    // After the parameter is removed, trailing ? and & are trimmed and the link is
                    // escaped so it travels as a single url value. For example,
                    // page?contenttype=webcontent becomes page.
                    await Shell.Current.GoToAsync($"webpage?url={Uri.EscapeDataString(url.ToLowerInvariant().Replace("contenttype=" + contentType, string.Empty).TrimEnd('?', '&'))}");
                    break;

                case "apppage":
                    // The path, compared in lowercase, picks the Shell route. Routes starting with
                    // // are absolute and reset the navigation stack, while the others are pushed
                    // onto it.
                    switch (path.ToLowerInvariant())
                    {
                        // Signed-in users are sent to contactinfo instead of the login page, and
                        // everyone else goes to home.
                        case "login":
                            if (App.Instance.UserIsLoggedIn)
                                await Shell.Current.GoToAsync("contactinfo");
                            else
                                await Shell.Current.GoToAsync("//home");

                            break;
                        case "enroll":
                            if (App.Instance.UserIsLoggedIn)
                                await Shell.Current.GoToAsync("contactinfo");
                            else
                                await Shell.Current.GoToAsync("enroll");

                            break;
                        case "forgotpassword":
                            if (App.Instance.UserIsLoggedIn)
                                await Shell.Current.GoToAsync("contactinfo");
                            else
                                await Shell.Current.GoToAsync("forgotpassword");

                            break;
                        // Account pages need a signed-in user, so without one the enroll page is
                        // shown instead.
                        case "mywallet":
                            if (App.Instance.UserIsLoggedIn)
                                await Shell.Current.GoToAsync("mywallet");
                            else
                                await Shell.Current.GoToAsync("enroll");

                            break;
                        case "transactionhistory":
                            if (App.Instance.UserIsLoggedIn)
                                await Shell.Current.GoToAsync("transactionhistory");
                            else
                                await Shell.Current.GoToAsync("enroll");

                            break;
                        case "contactinfo":
                            if (App.Instance.UserIsLoggedIn)
                                await Shell.Current.GoToAsync("contactinfo");
                            else
                                await Shell.Current.GoToAsync("enroll");

                            break;
                        case "bookings":
                            // The link's own parameters are passed through unchanged. search=false
                            // is what separates this from flightsearchresults, which passes the
                            // same parameters with search=true.
                            await Shell.Current.GoToAsync($"//flight_selection?search=false&{string.Join("&", queryParameters)}");
                            break;
                        case "flightsearchresults":
                            await Shell.Current.GoToAsync($"//flight_selection?search=true&{string.Join("&", queryParameters)}");
                            break;
                        case "managebooking":
                            await Shell.Current.GoToAsync($"//manage_booking?{string.Join("&", queryParameters)}");
                            break;
                        case "pnr":
                            // The pnr page opens only when both pnr and lastname are present and
                            // non-empty. Keys must match these lowercase names exactly, because
                            // GetQueryDictionary keeps names as written.
                            var pnrQuery = GetQueryDictionary(queryParameters);
                            var pnrNumber = pnrQuery.TryGetValue("pnr", out var pnrNumberParameter) ? pnrNumberParameter : null;
                            var pnrLastName = pnrQuery.TryGetValue("lastname", out var pnrLastNameParameter) ? pnrLastNameParameter : null;
                            if (!string.IsNullOrEmpty(pnrNumber) && !string.IsNullOrEmpty(pnrLastName))
                                await Shell.Current.GoToAsync($"pnr?{string.Join("&", queryParameters)}");
                            else
                                await Shell.Current.GoToAsync($"//home");

                            break;
                        case "checkin":
                            var checkinQuery = GetQueryDictionary(queryParameters);
                            var pnrNumber1 = checkinQuery.TryGetValue("pnr", out var pnrNumberParameter1) ? pnrNumberParameter1 : null;
                            var pnrLastName1 = checkinQuery.TryGetValue("lastname", out var pnrLastNameParameter1) ? pnrLastNameParameter1 : null;
                            // A missing or non-numeric segment becomes int.MinValue as a marker.
                            // For example, segment=2 opens check-in with the seat map, while
                            // segment=0 or segment=x falls back to the pnr page when pnr and
                            // lastname are present.
                            var segmentNumber = checkinQuery.TryGetValue("segment", out var segmentParameter) ? int.TryParse(segmentParameter, out var segment) ? segment : int.MinValue : int.MinValue;
                            if (!string.IsNullOrEmpty(pnrNumber1) && !string.IsNullOrEmpty(pnrLastName1) && segmentNumber != int.MinValue && segmentNumber >= 1)
                                await Shell.Current.GoToAsync($"checkin?loadseatmap=true&{string.Join("&", queryParameters)}");
                            else if (!string.IsNullOrEmpty(pnrNumber1) && !string.IsNullOrEmpty(pnrLastName1))
                                await Shell.Current.GoToAsync($"pnr?{string.Join("&", queryParameters)}");
                            else
                                await Shell.Current.GoToAsync("//home");

                            break;
                        case "boardingpass":
                            // ismedialink=true is placed before the link's own parameters.
                            await Shell.Current.GoToAsync($"boardingpass?ismedialink=true&{string.Join("&", queryParameters)}");
                            break;
                        case "flightstatus":
                            await Shell.Current.GoToAsync($"//flight_status?{string.Join("&", queryParameters)}");
                            break;
                        case "flightstatusresults":
                            var flightStatusResultsQuery = GetQueryDictionary(queryParameters);
                            // The date is kept only when it is exactly yesterday, today or
                            // tomorrow, and any other value counts as missing.
                            var date = flightStatusResultsQuery.TryGetValue("date", out var dateParameter) ? (dateParameter == "yesterday" || dateParameter == "today" || dateParameter == "tomorrow") ? dateParameter : null : null;
                            var origin = flightStatusResultsQuery.TryGetValue("origin", out var originParemeter) ? originParemeter : null;
                            var destination = flightStatusResultsQuery.TryGetValue("destination", out var destinationParameter) ? destinationParameter : null;
                            var flightNumber = flightStatusResultsQuery.TryGetValue("flightnumber", out var flightNumberParameter) ? flightNumberParameter : null;

                            // Results need a valid date plus either both origin and destination or
                            // a flight number. For example, date=today&flightnumber=12 opens the
                            // results, while date=monday opens the flight status search with the
                            // same parameters.
                            if (!string.IsNullOrEmpty(date) && ((!string.IsNullOrEmpty(origin) && !string.IsNullOrEmpty(destination)) || !string.IsNullOrEmpty(flightNumber)))
                                await Shell.Current.GoToAsync($"flightstatusresults?{string.Join("&", queryParameters)}");
                            else
                                await Shell.Current.GoToAsync($"//flight_status?{string.Join("&", queryParameters)}");

                            break;
                        case "news":
                            await Shell.Current.GoToAsync($"news");
                            break;
                        case "contactus":
                            // A configured contact URI opens in the in-app web page. Without one,
                            // the contactus page is shown.
                            var contactUsURL = ConfigHelper.GetContactURI()?.ToString();
                            if (!string.IsNullOrEmpty(contactUsURL))
                                await Shell.Current.GoToAsync($"webpage?url={contactUsURL}");
                            else
                                await Shell.Current.GoToAsync($"contactus");

                            break;
                        case "privacypolicy":
                            // Without a configured privacy policy URI nothing is opened, and the
                            // same holds for terms and conditions below.
                            var privacyPolicyURL = ConfigHelper.GetPrivacyPolicyURI()?.ToString();
                            if (!string.IsNullOrEmpty(privacyPolicyURL))
                                await Shell.Current.GoToAsync($"webpage?url={privacyPolicyURL}");
                            break;
                        case "termsandconditions":
                            var termsAndConditionsURL = ConfigHelper.GetTermsofUseURI()?.ToString();
                            if (!string.IsNullOrEmpty(termsAndConditionsURL))
                                await Shell.Current.GoToAsync($"webpage?url={termsAndConditionsURL}");

                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a map of names to values from name=value pieces, keeping both exactly as written.
        /// A piece that does not split into exactly two parts, such as flag or a=b=c, is skipped. A
        /// name that appears twice makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public Dictionary<string, string> GetQueryDictionary(string[] queryParameters)
        {
            var result = new Dictionary<string, string>();
            foreach (var parameter in queryParameters)
            {
                var items = parameter.Split("=");
                if (items.Count() == 2)
                {
                    var parameterName = items[0];
                    var parameterValue = items[1];
                    result.Add(parameterName, parameterValue);
                }
            }

            return result;
        }
    }
}
