/*
 * Reads an XML configuration element at startup, copies its settings into Xamarin.Essentials
 * Preferences, and serves each setting back as a static property that reads Preferences again on
 * every access. LoadConfig has to run first: until then string properties return empty text and
 * flags return the default passed to each Get. The URI builders combine the stored hosts and
 * routes with a scheme chosen from SSLEnabled and a port split off the host text, returning null
 * or throwing depending on the method. The rest manages session IDs, a push token fetched with a
 * blocking HTTP POST, and currency symbol lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Linq;
using CalmeRia.Validation;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CalmeRia.Utils
{
    /// <summary>
    /// Declares no fields of its own. Preferences is the shared state, so values written by
    /// SaveConfigSettings persist between launches and are read back lazily by each property below.
    /// </summary>
    public static class ConfigHelper
    {
        #region Device information

        /*
         * Static properties automatically initialized in LoadConfig()
         */
        public static string DeviceID =>
            Preferences.Get("DeviceID", string.Empty);
        /// <summary>
        /// Both device values are written by LoadDeviceInfo from IDeviceInfo each time LoadConfig
        /// runs, and are empty before that.
        /// </summary>
        public static string DeviceSystemVersion =>
            Preferences.Get("DeviceSystemVersion", string.Empty);

        #endregion

        #region Airline Settings

        /// <summary>
        /// GetCMSServiceURI lower-cases this value to form the CMS path, and SetNewMobilePushToken
        /// sends it as the airlinecode form field.
        /// </summary>
        public static string Airline =>
            Preferences.Get("Airline", String.Empty);
        /// <summary>
        /// Set by SetNewMobilePushToken after an OK response and reset to empty by
        /// ClearMobilePushToken. LoadConfig does not write it.
        /// </summary>
        public static string MobilePushToken =>
            Preferences.Get("MobilePushToken", String.Empty);
        /// <summary>
        /// Copied from the AndroidAppCenterKey element by SaveConfigSettings, as is the iOS key
        /// below.
        /// </summary>
        public static string AndroidAppCenterKey =>
            Preferences.Get("AndroidAppCenterKey", String.Empty);
        public static string IOSAppCenterKey =>
            Preferences.Get("IOSAppCenterKey", String.Empty);
      

        //ID Document Security
        public static DestinationType RequireAddressAtReservation => 
            Enum.TryParse<DestinationType>(Preferences.Get("RequireAddressAtReservation", string.Empty), out var requireAddressAtReservation) ? requireAddressAtReservation : DestinationType.None;
        /// <summary>
        /// Each DestinationType property parses the enum name that SaveConfigSettings stored with
        /// ToString(). Empty or unknown text yields DestinationType.None, and Enum.TryParse also
        /// accepts numeric text such as "2", mapping it to that underlying value.
        /// </summary>
        public static DestinationType RequireIDDocsAtReservation => 
           Enum.TryParse<DestinationType>(Preferences.Get("RequireIDDocsAtReservation", string.Empty), out var requireIDDocsAtReservation) ? requireIDDocsAtReservation : DestinationType.None;
        /// <summary>
        /// Same name round trip as the reservation settings above, using the check-in key.
        /// </summary>
        public static DestinationType ValidateAddressAtCheckin => 
            Enum.TryParse<DestinationType>(Preferences.Get("ValidateAddressAtCheckin", string.Empty), out var validateAddressAtCheckin) ? validateAddressAtCheckin : DestinationType.None;
        public static DestinationType ValidateIDDocsAtCheckin =>
            Enum.TryParse<DestinationType>(Preferences.Get("ValidateIDDocsAtCheckin", string.Empty), out var validateIDDocsAtCheckin) ? validateIDDocsAtCheckin : DestinationType.None;

        //Name validation
        public static bool TitleRequired =>
            Preferences.Get("RequiredNameFields", string.Empty).Contains("Title", StringComparison.InvariantCultureIgnoreCase);
        /// <summary>
        /// RequiredNameFields is stored comma-joined, so these checks are case-insensitive
        /// substring matches. For example, stored "FirstName,LastName" makes FirstNameRequired and
        /// LastNameRequired true and TitleRequired false. An empty stored list leaves all three
        /// false.
        /// </summary>
        public static bool FirstNameRequired =>
            Preferences.Get("RequiredNameFields", string.Empty).Contains("FirstName",StringComparison.InvariantCultureIgnoreCase);
        public static bool LastNameRequired =>
            Preferences.Get("RequiredNameFields", string.Empty).Contains("LastName",StringComparison.InvariantCultureIgnoreCase);

        //BirthDate validation
        public static bool BirthdateADTRequired =>
            Preferences.Get("BirthdateValidationRules", string.Empty).Contains("BirthdateADT", StringComparison.InvariantCultureIgnoreCase);
        /// <summary>
        /// Uses the same substring test over BirthdateValidationRules. For example, stored
        /// "BirthdateADT,BirthdateINF" gives true for ADT and INF and false for CHD.
        /// </summary>
        public static bool BirthdateCHDRequired =>
            Preferences.Get("BirthdateValidationRules", string.Empty).Contains("BirthdateCHD", StringComparison.InvariantCultureIgnoreCase);
        public static bool BirthdateINFRequired =>
            Preferences.Get("BirthdateValidationRules", string.Empty).Contains("BirthdateINF", StringComparison.InvariantCultureIgnoreCase);

        //ContactInfo validation
        public static bool PhoneInfoRequired =>
            Preferences.Get("RequiredContactInfoFields", string.Empty).Contains("PhoneNumber",StringComparison.InvariantCultureIgnoreCase );
        /// <summary>
        /// Reads RequiredContactInfoFields in the same way as the name checks; "PhoneNumber,Email"
        /// sets both flags.
        /// </summary>
        public static bool EmailRequired =>
            Preferences.Get("RequiredContactInfoFields", string.Empty).Contains("Email", StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Reads its own key; while none is stored, enrollment asks for an ID document.
        /// </summary>
        public static bool IDDocumentRequiredOnEnrollment =>
            Preferences.Get("IDDocumentRequiredOnEnrollment", true);

        //Minimun age required to enroll
        public static int? MinimumEnrollAge => 
            int.TryParse(Preferences.Get("MinimumEnrollAge", string.Empty), out var age) ? age : null as int?;

        /// <summary>
        /// Stays false until SaveConfigSettings writes it. LoadConfigFromFile maps a missing or
        /// unparsable element to false before storing.
        /// </summary>
        public static bool ShowPaxAddressFields =>
            Preferences.Get("ShowPaxAddressFields", false);

        /// <summary>
        /// Reads the ShowEmailFields key, which is the name SaveConfigSettings writes, rather than
        /// a key matching the property name.
        /// </summary>
        public static bool ShowPaxEmailFields =>
            Preferences.Get("ShowEmailFields", false);

        /// <summary>
        /// Defaults to true here, and LoadConfigFromFile also treats a missing element as "true"
        /// before parsing.
        /// </summary>
        public static bool TicketDetailsPageShowPricing =>
            Preferences.Get("TicketDetailsPageShowPricing", true);

        /// <summary>
        /// Backed by the NationalityRequired key, which is filled from the NationalityRequired
        /// element and is false when that element is missing.
        /// </summary>
        public static bool ShowNationalitySwitch =>
            Preferences.Get("NationalityRequired", false);

        /// <summary>
        /// Returned exactly as stored; nothing in this class interprets the text.
        /// </summary>
        public static string NationalCurrencyOverride =>
           Preferences.Get("NationalCurrencyOverride", string.Empty);

        public static string APIClientID =>
            Preferences.Get("APIClientID", string.Empty);

        public static string APIClientKey => 
            Preferences.Get("APIClientKey", string.Empty);

        /// <summary>
        /// Reads the WebsiteAgentUsername key, so the property name and the stored key differ; the
        /// password below follows the same pattern.
        /// </summary>
        public static string APIAgentID =>
            Preferences.Get("WebsiteAgentUsername", string.Empty);
        public static string APIAgentPassword => 
            Preferences.Get("WebsiteAgentPassword", string.Empty);

        /// <summary>
        /// Host text for GetServiceRoot, which prepends the scheme itself, so the stored value has
        /// to carry no scheme of its own. An optional ":port" stays part of the text here.
        /// </summary>
        public static string ServiceAddress => 
            Preferences.Get("ServiceAddress", string.Empty);
        /// <summary>
        /// SaveConfigSettings stores the raw text of the SSLEnabled element, or "true" when the
        /// element is absent. GetProtocal parses that text to choose the scheme.
        /// </summary>
        public static bool SSLEnabled => 
            Preferences.Get("SSLEnabled", true);

        public static string Version => 
            Preferences.Get("Version", string.Empty);
        /// <summary>
        /// Filled from Configuration.TargetString, which LoadConfigFromFile reads from the Target
        /// element.
        /// </summary>
        public static string Target =>
            Preferences.Get("Target", string.Empty);

        //Content Routes
        public static string CMSAPIAddress =>
            Preferences.Get("CMSAPIAddress", string.Empty);
        /// <summary>
        /// GetNewsArticlesRoute joins this route segment with a group GUID.
        /// </summary>
        public static string CMSAPIArticlegroupidroute => 
            Preferences.Get("CMSAPIArticleGroupIDRoute", string.Empty);
        /// <summary>
        /// GetArticlesGroupGuid returns this for NewsGroup.SiteAlerts; the next property is its
        /// value for NewsGroup.MainNews.
        /// </summary>
        public static string CMSAPIArticlessitealertguid => 
            Preferences.Get("CMSArticlesSiteAlertGUID", string.Empty);
        public static string CMSAPIArticlesMainNewsGUID =>
            Preferences.Get("CMSArticlesMainNewsGUID", string.Empty);
        /// <summary>
        /// GetMediaByGroupNameRoute uses this as the prefix, followed by the group name and the app
        /// version.
        /// </summary>
        public static string CMSAPIMediaByGroupNameRoute =>
            Preferences.Get("CMSAPIMediaByGroupNameRoute", string.Empty);
        /// <summary>
        /// GetMediaImageRoute resolves this relative route against the website root, and returns
        /// null when it is blank.
        /// </summary>
        public static string CMSAPIMediaImageRoute =>
            Preferences.Get("CMSAPIMediaImageRoute", string.Empty);

        /// <summary>
        /// Uses the same key and default as GetShowPNROnReservation. LoadConfigFromFile also maps a
        /// missing element to true.
        /// </summary>
        public static bool ShowPnrOnReservation => Preferences.Get("ShowPNROnReservation", true);

        //Travel
        public static bool IDDocsRequiredForDomesticTravel =>
            Preferences.Get("IDDocsRequiredForDomesticTravel", false);

        /// <summary>
        /// Defaults to false here. The loader also maps a missing or unparsable element to false,
        /// and the same holds for RefundAllowed.
        /// </summary>
        public static bool SeatSelectionAllowed =>
            Preferences.Get("SeatSelectionAllowed", false);

        public static bool RefundAllowed =>
            Preferences.Get("RefundAllowed", false);

        //Loyalty
        public static string LoyaltyKey =>
            Preferences.Get("LoyaltyName", string.Empty);
        /// <summary>
        /// Parses the MinimumEnrollAge key, which is also the key read by MinimumEnrollAge. Both 0
        /// and unparsable text become null here: "18" gives 18, while "0" or "" gives null. For
        /// "0", MinimumEnrollAge returns 0 instead.
        /// </summary>
        public static int? LoyaltyMinimumAge 
        {
            get
            {
                // Zero acts as the "not set" marker, so the next line can map both parse failure
                // and a literal 0 to null.
                var minAge = int.TryParse(Preferences.Get("MinimumEnrollAge", string.Empty), out var age) ? age : 0;
                return minAge == 0 ? null as int? : minAge;
            }
        }

        /// <summary>
        /// SaveConfigSettings writes a fixed 6 to this key instead of a value from the XML.
        /// </summary>
        public static string SeatsRemainingThreshold =>
            Preferences.Get("SeatsRemainingThreshold", string.Empty);

        /// <summary>
        /// The code and the symbol come from the first key and the first value of
        /// Configuration.CurrencyMapping. GetCurrencySymbol compares its argument against both.
        /// </summary>
        public static string CurrencyCode =>
            Preferences.Get("CurrencyCode", string.Empty);
        public static string CurrencySymbol =>
            Preferences.Get("CurrencySymbol", string.Empty);
        /// <summary>
        /// Holds "{0}{1}" when a symbol was loaded and "{0} {1}" when it was not. The same text is
        /// also placed in the application resources under this key.
        /// </summary>
        public static string CurrencyLabelFormat =>
            Preferences.Get("CurrencyLabelFormat", string.Empty);

        /// <summary>
        /// Stored from the PrimaryPhoneTypeRestricted element, and false when that element is
        /// missing or unparsable.
        /// </summary>
        public static bool PrimaryPhoneTypeRestriced =>
            Preferences.Get("PrimaryPhoneTypeRestricted", false);

        //Website
        public static string WebsiteAddress => 
            Preferences.Get("WebsiteAddress", string.Empty);

        /// <summary>
        /// GetContactURI passes this to new Uri as an absolute URI, so unlike WebsiteAddress it has
        /// to include its own scheme.
        /// </summary>
        public static string ContactWebsiteAddress =>
            Preferences.Get("ContactWebsiteAddress", string.Empty);

        /// <summary>
        /// Returned as stored; no URI is built from it in this class.
        /// </summary>
        public static string LiveChatWebsiteAddress =>
            Preferences.Get("LiveChatWebsiteAddress", string.Empty);

        /// <summary>
        /// GetAirAPIURI resolves this relative to GetServiceRoot, and the next two routes are
        /// resolved the same way.
        /// </summary>
        public static string AirAPIRoute =>
            Preferences.Get("AirAPIRoute", string.Empty);
        /// <summary>
        /// Reads the AppVerionRoute key, which matches both the XML element name and the key
        /// written by SaveConfigSettings.
        /// </summary>
        public static string AppVersionRoute =>
            Preferences.Get("AppVerionRoute", string.Empty);
        public static string CCGatewayRoute => 
            Preferences.Get("CCGatewayRoute", string.Empty);
        /// <summary>
        /// Routes from here through PasswordRecoveryRoute are relative to GetWebsiteURI. The
        /// getters for EnrollTerms, TermsofUse, PrivacyPolicy and PasswordRecovery return null when
        /// the route is blank.
        /// </summary>
        public static string EnrollTermsRoute =>
            Preferences.Get("EnrollTermsRoute", string.Empty);
        /// <summary>
        /// Reads the CreditCardRoute key. GetCreditCardProcessingURI resolves it without a blank
        /// check.
        /// </summary>
        public static string CreditCardprocessingRoute =>
            Preferences.Get("CreditCardRoute", string.Empty);
        public static string TermsOfUseRoute =>
            Preferences.Get("TermsofUseRoute", string.Empty);
        public static string PrivacyPolicyRoute =>
            Preferences.Get("PrivacyPolicyRoute", string.Empty);
        public static string PasswordRecoveryRoute =>
            Preferences.Get("PasswordRecoveryRoute", string.Empty);
        /// <summary>
        /// Path that GetWebsiteNewsArticleURI combines with an id query; the next property does the
        /// same for GetWebsiteSiteAlertsArticleURI.
        /// </summary>
        public static string WebsiteNewsArticleUrl =>
            Preferences.Get("WebsiteNewsArticleRoute", string.Empty);
        public static string WebsiteSiteAlertsArticleUrl =>
            Preferences.Get("WebsiteSiteAlertsArticleRoute", string.Empty);

        //Melmelor
        public static string MelmelorWalletAddress =>
            Preferences.Get("MelmelorWalletAPIAddress", string.Empty);
        /// <summary>
        /// All wallet and push URIs use the host in MelmelorWalletAddress. These properties supply
        /// only the path.
        /// </summary>
        public static string MelmelorMobilePushAuthenticateRoute => 
            Preferences.Get("MelmelorMobilePushAuthenticateRoute", string.Empty);
        public static string MelmelorAndroidWalletInsertRoute =>
            Preferences.Get("MelmelorAndroidWalletInsertRoute", string.Empty);
        public static string MelmeloriOSWalletInsertRoute =>
            Preferences.Get("MelmeloriOSWalletInsertRoute", string.Empty);
        /// <summary>
        /// Returned as stored. GetiOSWalletPostRoute can receive it as routeconfig to build a URI
        /// on the wallet host.
        /// </summary>
        public static string MelmeloriOSWalletRedirectRoute =>
            Preferences.Get("MelmeloriOSWalletRedirectRoute", string.Empty);
        /// <summary>
        /// Returned as stored; no builder in this class combines it with a host.
        /// </summary>
        public static string GoogleWalletRoute =>
            Preferences.Get("GoogleWalletRoute", string.Empty);

        //Misc
        public static int AirlineAgencyID =>
            int.Parse(Preferences.Get("AirlineAgencyID", "1001"));

        /// <summary>
        /// Reads the preference twice. Blank text yields null; any other value has to be an
        /// absolute URI, or new Uri throws UriFormatException.
        /// </summary>
        public static Uri GoogleAppStoreLink => 
            string.IsNullOrWhiteSpace(Preferences.Get(Constants.GOOGLE_APPSTORE_LINK, string.Empty)) ? null : new Uri(Preferences.Get(Constants.GOOGLE_APPSTORE_LINK, string.Empty));

        /// <summary>
        /// Same null-or-absolute rule as GoogleAppStoreLink, using the iOS key.
        /// </summary>
        public static Uri iOSAppStoreLink =>
            string.IsNullOrWhiteSpace(Preferences.Get(Constants.IOS_APPSTORE_LINK, string.Empty)) ? null : new Uri(Preferences.Get(Constants.IOS_APPSTORE_LINK, string.Empty));

        #endregion

        #region API Utility methods

        /// <summary>
        /// Resolves AirAPIRoute against the service root with the Uri(Uri, string) constructor.
        /// When the root path does not end in a slash, its last segment is replaced. A route that
        /// starts with a slash replaces the whole root path.
        /// </summary>
        public static Uri GetAirAPIURI()
        {
            var apiAddress = AirAPIRoute;
            var uri = new Uri(GetServiceRoot(), apiAddress);
            return uri;
        }

        /// <summary>
        /// Resolves the route the same way as GetAirAPIURI, using AppVersionRoute.
        /// </summary>
        public static Uri GetAppVersionURI()
        {
            var apiAddress = AppVersionRoute;
            var uri = new Uri(GetServiceRoot(), apiAddress);
            return uri;
        }

        /// <summary>
        /// Resolves the route the same way as GetAirAPIURI, using CCGatewayRoute.
        /// </summary>
        public static Uri GetCCGatewayClientURI()
        {
            var apiAddress = CCGatewayRoute;
            var uri = new Uri(GetServiceRoot(), apiAddress);
            return uri;
        }
        #endregion

        #region API Routes

        /// <summary>
        /// Builds the website root by plain concatenation of the scheme and WebsiteAddress, so the
        /// stored address has to contain no scheme. An empty address leaves no host for new Uri to
        /// parse.
        /// </summary>
        public static Uri GetWebsiteURI()
        {
            var address = WebsiteAddress;
            string prefix = GetProtocal();
            var uri = new Uri(prefix + address);
            return uri;
        }

        /// <summary>
        /// Appends LocationsRoute by string interpolation rather than Uri resolution. Uri.ToString
        /// of a bare host ends in a slash, so a route without a leading slash lands right after
        /// that slash.
        /// </summary>
        public static Uri GetLocationsURI()
        {
            var uri = GetWebsiteURI();
            var route = Preferences.Get("LocationsRoute", string.Empty);
            return new Uri($"{uri}{route}");
        }

        /// <summary>
        /// Returns null for a blank route before the website root is built. With a blank route, a
        /// missing WebsiteAddress therefore cannot make this method throw.
        /// </summary>
        public static Uri GetEnrollTermsAndConditionsURI()
        {
            var url = EnrollTermsRoute;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            var baseUrl = GetWebsiteURI();
            var uri = new Uri(baseUrl, url);
            return uri;
        }

        /// <summary>
        /// Follows the same null-on-blank and resolve-against-website pattern as
        /// GetEnrollTermsAndConditionsURI; the next two methods do too.
        /// </summary>
        public static Uri GetTermsofUseURI()
        {
            var url = TermsOfUseRoute;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            var baseUrl = GetWebsiteURI();
            var uri = new Uri(baseUrl, url);
            return uri;
        }

        public static Uri GetPrivacyPolicyURI()
        {
            var url = PrivacyPolicyRoute;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            var baseUrl = GetWebsiteURI();
            var uri = new Uri(baseUrl, url);
            return uri;
        }

        public static Uri GetPasswordRecoveryURI()
        {
            var url = PasswordRecoveryRoute;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            var baseUrl = GetWebsiteURI();
            var uri = new Uri(baseUrl, url);
            return uri;
        }

        /// <summary>
        /// Returns null for blank text. Otherwise the stored text is used as an absolute URI and is
        /// not resolved against the website root.
        /// </summary>
        public static Uri GetContactURI()
        {
            var url = ContactWebsiteAddress;
            if (string.IsNullOrWhiteSpace(url))
                return null;
            var uri = new Uri(url);
            return uri;
        }
        /// <summary>
        /// Has no blank check, unlike the other website routes. An empty route resolves to the
        /// website root itself.
        /// </summary>
        public static Uri GetCreditCardProcessingURI()
        {
            Uri baseUrl = GetWebsiteURI();
            var relativeUri = CreditCardprocessingRoute;
            var creditCardProcessingUri = new Uri(baseUrl, relativeUri);
            return creditCardProcessingUri;
        }

        public static Uri GetCMSServiceURI()
        {
            try
            {
                var scheme = GetProtocal();
                var address = CMSAPIAddress;
                // GetPort rewrites address in place to drop the ":port" suffix, so Host receives
                // only the name.
                int? port = GetPort(ref address);
                var airline = Airline?.ToLower();

                if (!string.IsNullOrWhiteSpace(address))
                {
                    var uri = new UriBuilder
                    {
                        Scheme = scheme,
                        Host = address,
                        Path = airline + "/"
                    };

                    // With no port, the builder keeps its default, so the scheme's standard port
                    // applies.
                    if (port != null)
                        uri.Port = port.Value;

                    return uri.Uri;
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the console and reported to Crashes, then thrown again
                // so that callers still see them.
                Console.WriteLine("Error building news article API address. Message: " + ex.Message);
                Crashes.TrackError(ex);
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// Joins the route and the group GUID with a slash. It returns empty only when both are
        /// empty, so if only one part is empty the result is "route/" or "/guid".
        /// </summary>
        public static string GetNewsArticlesRoute(NewsGroup group)
        {
            try
            {
                var route = CMSAPIArticlegroupidroute;
                var guid = GetArticlesGroupGuid(group);

                if (string.IsNullOrEmpty(route) && string.IsNullOrEmpty(guid))
                    return string.Empty;

                return route + "/" + guid;
            }
            catch (Exception ex)
            {
                // Logs and reports the failure to Crashes, then rethrows it to the caller.
                Console.WriteLine("Error getting news articles route. Message: " + ex.Message);
                Crashes.TrackError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Produces route/name/version. For example, route "media", group name "home" and
        /// AppInfo.VersionString "2.1" give "media/home/2.1". The empty-result rule is the same as
        /// in GetNewsArticlesRoute.
        /// </summary>
        public static string GetMediaByGroupNameRoute(MediaGroup group)
        {
            var route = CMSAPIMediaByGroupNameRoute;
            var name = GetMediaGroupName(group);

            if (string.IsNullOrEmpty(route) && string.IsNullOrEmpty(name))
                return string.Empty;

            return route + "/" + name + "/" + AppInfo.VersionString;
        }

        /// <summary>
        /// Returns null for a blank route. Otherwise it resolves the route against GetWebsiteURI,
        /// which needs WebsiteAddress to be set.
        /// </summary>
        public static Uri GetMediaImageRoute()
        {
            if (string.IsNullOrWhiteSpace(CMSAPIMediaImageRoute))
                return null;

            var baseUri = GetWebsiteURI();
            var uri = new Uri(baseUri, CMSAPIMediaImageRoute);

            return uri;
        }

        public static Uri GetWebsiteSiteAlertsArticleURI(string articleGuid)
        {
            if (!string.IsNullOrWhiteSpace(articleGuid))
            {
                try
                {
                    var scheme = GetProtocal();
                    var address = WebsiteAddress;
                    var port = GetPort(ref address);
                    var route = WebsiteSiteAlertsArticleUrl;

                    if (!string.IsNullOrWhiteSpace(address) && !string.IsNullOrWhiteSpace(route))
                    {
                        var uri = new UriBuilder
                        {
                            Scheme = scheme,
                            Host = address,
                            Path = route
                        };

                        if (port != null)
                            uri.Port = port.Value;


                        // ParseQueryString on the builder's empty query returns a collection whose
                        // ToString URL-encodes each value, so the GUID is escaped when it is
                        // written into Query.
                        var querystring = HttpUtility.ParseQueryString(uri.Query);
                        querystring["id"] = articleGuid;
                        uri.Query = querystring.ToString();
                        return uri.Uri;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error building news article link. Message: " + ex.Message);
                    Crashes.TrackError(ex);
                    throw ex;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same construction and null rules as GetWebsiteSiteAlertsArticleURI, with
        /// WebsiteNewsArticleUrl as the path.
        /// </summary>
        public static Uri GetWebsiteNewsArticleURI(string articleGuid)
        {
            if (!string.IsNullOrWhiteSpace(articleGuid))
            {
                try
                {
                    var scheme = GetProtocal();
                    var address = WebsiteAddress;
                    var port = GetPort(ref address);
                    var route = WebsiteNewsArticleUrl;

                    if (!string.IsNullOrWhiteSpace(address) && !string.IsNullOrWhiteSpace(route))
                    {
                        var uri = new UriBuilder
                        {
                            Scheme = scheme,
                            Host = address,
                            Path = route
                        };

                        if (port != null)
                            uri.Port = port.Value;

                        var querystring = HttpUtility.ParseQueryString(uri.Query);
                        querystring["id"] = articleGuid;
                        uri.Query = querystring.ToString();
                        return uri.Uri;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error building news article link. Message: " + ex.Message);
                    Crashes.TrackError(ex);
                    throw ex;
                }
            }

            return null;
        }

        /// <summary>
        /// Compares the argument with the Device.Android and Device.iOS platform strings. Any other
        /// value, including null, falls to the default and gets null.
        /// </summary>
        public static Uri GetMobilePushAPIBoardingPassCreateRoute(string runtimePlatform)
        {
            switch (runtimePlatform)
            {
                case Device.Android:
                    return GetAndroidWalletPostRoute();
                case Device.iOS:
                    return GetiOSWalletPostRoute();
                default:
                    return null;
            }
        }

        /// <summary>
        /// A null routeconfig falls back to the iOS insert route. An empty string does not fall
        /// back, and the blank check below then returns null.
        /// </summary>
        public static Uri GetiOSWalletPostRoute(string routeconfig = null)
        {
            if (routeconfig is null)
                routeconfig = ConfigHelper.MelmeloriOSWalletInsertRoute;

            var scheme = GetProtocal();
            var address = ConfigHelper.MelmelorWalletAddress;
            var port = GetPort(ref address);
            var route = routeconfig;

            // Both the host and the path have to be non-blank; otherwise the method returns null
            // without throwing.
            if (!string.IsNullOrWhiteSpace(address) && !string.IsNullOrWhiteSpace(route))
            {
                var uri = new UriBuilder
                {
                    Scheme = scheme,
                    Host = address,
                    Path = route
                };

                if (port != null)
                    uri.Port = port.Value;

                return uri.Uri;
            }

            return null;
        }

        /// <summary>
        /// Same construction as GetiOSWalletPostRoute, but always uses the Android insert route and
        /// offers no override parameter.
        /// </summary>
        public static Uri GetAndroidWalletPostRoute()
        {
            var scheme = GetProtocal();
            var address = ConfigHelper.MelmelorWalletAddress;
            var port = GetPort(ref address);
            var route = ConfigHelper.MelmelorAndroidWalletInsertRoute;

            if (!string.IsNullOrWhiteSpace(address) && !string.IsNullOrWhiteSpace(route))
            {
                var uri = new UriBuilder
                {
                    Scheme = scheme,
                    Host = address,
                    Path = route
                };

                if (port != null)
                    uri.Port = port.Value;

                return uri.Uri;
            }

            return null;
        }

        /// <summary>
        /// Wallet and push addresses share MelmelorWalletAPIAddress, and only the route differs.
        /// Returns null if either part is blank.
        /// </summary>
        public static Uri GetMelmelorMobliePushAuthenticateRoute()
        {
            var scheme = GetProtocal();
            var address = ConfigHelper.MelmelorWalletAddress;
            // The port is split off before the blank check, so text such as ":443" leaves an empty
            // host and the method returns null.
            var port = GetPort(ref address);
            var route = ConfigHelper.MelmelorMobilePushAuthenticateRoute;

            if (!string.IsNullOrWhiteSpace(address) && !string.IsNullOrWhiteSpace(route))
            {
                var uri = new UriBuilder
                {
                    Scheme = scheme,
                    Host = address,
                    Path = route
                };

                if (port != null)
                    uri.Port = port.Value;

                return uri.Uri;
            }

            return null;
        }

        #endregion

        #region Save/Load Config

        /// <summary>
        /// Stores the device info first, then overwrites the settings from the file.
        /// SaveConfigSettings uses App.Instance.Resources, so App.Instance has to exist before this
        /// is called.
        /// </summary>
        public static void LoadConfig()
        {
            LoadDeviceInfo();

            var config = LoadConfigFromFile();
            SaveConfigSettings(config);
        }

        /// <summary>
        /// Resolves the platform's IDeviceInfo through DependencyService, so each platform project
        /// has to register one.
        /// </summary>
        private static void LoadDeviceInfo()
        {
            var deviceInfo = DependencyService.Get<IDeviceInfo>();
            Preferences.Set("DeviceID", deviceInfo.GetDeviceID());
            Preferences.Set("DeviceSystemVersion", deviceInfo.GetSystemVersion());
        }

        /// <summary>
        /// Maps each child element to a Configuration property. A missing element gives null for
        /// strings, while flags and enums fall back through TryParse to the defaults shown. The
        /// Validation element and its five list elements have to be present, because their Element
        /// calls are chained directly.
        /// </summary>
        private static Configuration LoadConfigFromFile()
        {
            var configReader = DependencyService.Get<IConfigReader>();
            var element = configReader.LoadConfigElement();
            // This is dereferenced without a null check in the Validation part of the initializer
            // below.
            var validation = element.Element("Validation");

            // Some flags, such as ShowPNROnReservation and IDDocsRequiredForDomesticTravel,
            // substitute "true" for a missing element before parsing, while others default to
            // false.
            var config = new Configuration()
            {
                ApiClientID = element.Element(@"APIClientID")?.Value,
                ApiClientKey = element.Element(@"APIClientKey")?.Value,

                WebsiteAgentUsername = element.Element(@"WebsiteAgentUsername")?.Value,
                WebsiteAgentPassword = element.Element(@"WebsiteAgentPassword")?.Value,

                WebsiteAddress = element.Element(@"WebsiteAddress")?.Value,
                ContactWebsiteAddress = element.Element(@"ContactWebsiteAddress")?.Value,
                LiveChatWebsiteAddress = element.Element(@"LiveChatWebsiteAddress")?.Value,
                ServiceAddress = element.Element(@"ServiceAddress")?.Value,
                AirAPIRoute = element.Element(@"AirAPIRoute")?.Value,
                AppVerionRoute = element.Element(@"AppVerionRoute")?.Value,
                CCGatewayRoute = element.Element("CCGatewayRoute")?.Value,
                EnrollTermsAndConditionsRoute = element.Element(@"EnrollTermsRoute")?.Value,
                CreditCardRoute = element.Element(@"CreditCardRoute")?.Value,
                TermsofUseRoute = element.Element(@"TermsofUseRoute")?.Value,
                PrivacyPolicyRoute = element.Element(@"PrivacyPolicyRoute")?.Value,
                PasswordRecoveryRoute = element.Element(@"PasswordRecoveryRoute")?.Value,

                SSLEnabled = element.Element(@"SSLEnabled")?.Value ?? "true",

                Version = element.Element(@"Version")?.Value,
                TargetString = element.Element(@"Target")?.Value,

                Airline = element.Element(@"Airline")?.Value,
                LoyaltyName = element.Element(@"LoyaltyName")?.Value,
                LoyaltyMinimumAge = int.TryParse(element.Element(@"LoyaltyMinimumAge")?.Value, out var minimumEnrollAge) ? minimumEnrollAge : null as int?,

                CMSAPIAddress = element.Element(@"CMSAPIAddress")?.Value,
                CMSAPIArticleGroupIDRoute = element.Element(@"CMSAPIArticleGroupIDRoute")?.Value,
                CMSArticlesSiteAlertGUID = element.Element(@"CMSArticlesSiteAlertGUID")?.Value,
                CMSArticlesMainNewsGUID = element.Element(@"CMSArticlesMainNewsGUID")?.Value,
                CMSAPIMediaByGroupNameRoute = element.Element(@"CMSAPIMediaByGroupNameRoute")?.Value,
                CMSMediaImageRoute = element.Element(@"CMSAPIMediaImageRoute")?.Value,
                CMSAPIMediaGroupNonLoggedInCarouselID = element.Element(@"CMSAPIMediaGroupNonLoggedInCarouselID")?.Value,
                CMSAPIMediaGroupNonLoggedInStackID = element.Element(@"CMSAPIMediaGroupNonLoggedInStackID")?.Value,
                CMSAPIMediaGroupLoggedInCarouselID = element.Element(@"CMSAPIMediaGroupLoggedInCarouselID")?.Value,
                CMSAPIMediaGroupLoggedInStackID = element.Element(@"CMSAPIMediaGroupLoggedInStackID")?.Value,
                CMSAPIMediaGroupManageBookingPageID = element.Element(@"CMSAPIMediaGroupManageBookingID")?.Value,
                CMSAPIMediaGroupFlightStatusPageID = element.Element(@"CMSAPIMediaGroupFlightStatusPageID")?.Value,

                MelmelorWalletAPIAddress = element.Element(@"MelmelorWalletAPIAddress")?.Value,
                MelmelorMobilePushAuthenticateRoute = element.Element(@"MelmelorMobilePushAuthenticateRoute")?.Value,
                MelmelorAndroidWalletInsertRoute = element.Element(@"MelmelorAndroidWalletInsertRoute")?.Value,
                MelmeloriOSWalletInsertRoute = element.Element(@"MelmeloriOSWalletInsertRoute")?.Value,
                MelmeloriOSWalletRedirectRoute = element.Element(@"MelmeloriOSWalletRedirectRoute")?.Value,
                GoogleWalletRoute = element.Element(@"GoogleWalletRoute")?.Value,
                WebsiteSiteAlertsArticleRoute = element.Element(@"WebsiteSiteAlertsArticleRoute")?.Value,
                WebsiteNewsArticleRoute = element.Element(@"WebsiteNewsArticleRoute")?.Value,

                ShowPNROnReservation = bool.TryParse(element.Element(@"ShowPNROnReservation")?.Value ?? "true", out var showPNROnReservation) ? showPNROnReservation : true,

                IDDocsRequiredForDomesticTravel = bool.TryParse(element.Element(@"IDDocsRequiredForDomesticTravel")?.Value ?? "true", out var iDDocsRequiredForDomesticTravel) ? iDDocsRequiredForDomesticTravel : true,

                //ID Document security
                RequireAddressAtReservation = Enum.TryParse<DestinationType>(element.Element(@"RequireAddressAtReservation")?.Value ?? "", out var requireAddressAtReservation) ? requireAddressAtReservation : DestinationType.None,
                RequireIDDocsAtReservation = Enum.TryParse<DestinationType>(element.Element(@"RequireIDDocsAtReservation")?.Value ?? "", out var requireIDDocsAtReservation) ? requireIDDocsAtReservation : DestinationType.None,
                ValidateAddressAtCheckin = Enum.TryParse<DestinationType>(element.Element(@"ValidateAddressAtCheckin")?.Value ?? "", out var validateAddressAtCheckin) ? validateAddressAtCheckin : DestinationType.None,
                ValidateIDDocsAtCheckin = Enum.TryParse<DestinationType>(element.Element(@"ValidateIDDocsAtCheckin")?.Value ?? "", out var validateIDDocsAtCheckin) ? validateIDDocsAtCheckin : DestinationType.None,

                GoogleAppStoreLink = element.Element(Constants.GOOGLE_APPSTORE_LINK)?.Value,
                iOSAppStoreLink = element.Element(Constants.IOS_APPSTORE_LINK)?.Value,

                ShowPaxAddressFields = bool.TryParse(element.Element(@"ShowPaxAddressFields")?.Value, out var showPaxAddressFields) ? showPaxAddressFields : false,

                PrimaryPhoneTypeRestricted = bool.TryParse(element.Element(@"PrimaryPhoneTypeRestricted")?.Value, out var primaryPhoneTypeRestriced) && primaryPhoneTypeRestriced,

                ShowEmailFields = bool.TryParse(element.Element("ShowEmailFields")?.Value, out var showEmailFields) ? showEmailFields : false,
                TicketDetailsPageShowPricing = bool.TryParse(element.Element("TicketDetailsPageShowPricing")?.Value ?? "true", out var ticketDetailsPageShowPricing) ? ticketDetailsPageShowPricing : true,

                BoardingPassBoardingDateDisplayFormat = element.Element(@"BoardingPassBoardingDateDisplayFormat")?.Value,
                BoardingPassDepartureDateDisplayFormat = element.Element(@"BoardingPassDepartureDateDisplayFormat")?.Value,

               
                SeatSelectionAllowed = bool.TryParse(element.Element("SeatSelectionAllowed")?.Value, out var seatSelectionAllowed) ? seatSelectionAllowed : false,
                RefundAllowed = bool.TryParse(element.Element("RefundAllowed")?.Value, out var refundAllowed) ? refundAllowed : false,
                AndroidAppCenterKey = element.Element("AndroidAppCenterKey")?.Value,
                IOSAppCenterKey = element.Element("IOSAppCenterKey")?.Value,

                LocationsRoute = element.Element("LocationsRoute")?.Value,

                NationalityRequired = bool.TryParse(element.Element("NationalityRequired")?.Value, out var nationalityRequired) ? nationalityRequired : false,
                NationalCurrencyOverride = element.Element("NationalCurrencyOverride")?.Value,

                //Validation
                RequiredNameFields = validation.Element("RequiredNameFields").Descendants("ValidationRule")?.Select(x => x?.Value).ToArray(),
                RequiredDateFields = validation.Element("RequiredDateFields").Descendants("ValidationRule")?.Select(x => x?.Value).ToArray(),
                RequiredContactInfoFields = validation.Element("RequiredContactInfoFields").Descendants("ValidationRule")?.Select(x => x?.Value).ToArray(),
                BirthdateValidation = validation.Element("BirthdateValidationRules").Descendants("ValidationRule")?.Select(x => x?.Value).ToArray(),
                RequiredAddressFields = validation.Element("RequiredAddressFields").Descendants("ValidationRule")?.Select(x => x?.Value).ToArray(),
                MinEnrollAge = validation.Element("MinimumEnrollAge")?.Value
            };

            // Produces one code/symbol pair. The first descendant's value becomes the key and the
            // last one's becomes the value, so a single descendant supplies the same text for
            // both. An absent element adds nothing.
            var currencyMapping = element.Element("CurrencyCodeSymbolMapping")?.Descendants();
            if (currencyMapping != null)
                config.CurrencyMapping.Add(currencyMapping.FirstOrDefault()?.Value, currencyMapping.LastOrDefault()?.Value);
            
            // AirlineAgencyID is assigned only when the element exists and parses as an integer.
            if (element.Element(@"AirlineAgencyID") != null)
            {
                if (int.TryParse(element.Element(@"AirlineAgencyID")?.Value ?? "", out int agencyid))
                    config.AirlineAgencyID = agencyid;
            }

            return config;
        }

        /// <summary>
        /// Overwrites the stored value of every setting in config. A null config returns at once
        /// and leaves the preferences as they were.
        /// </summary>
        internal static void SaveConfigSettings(Configuration config)
        {
            if (config == null)
                return;

            Preferences.Set("APIClientID", config.ApiClientID);
            Preferences.Set("APIClientKey", config.ApiClientKey);

            Preferences.Set("WebsiteAgentUsername", config.WebsiteAgentUsername);
            Preferences.Set("WebsiteAgentPassword", config.WebsiteAgentPassword);

            Preferences.Set("WebsiteAddress", config.WebsiteAddress);
            Preferences.Set("ContactWebsiteAddress", config.ContactWebsiteAddress);
            Preferences.Set("LiveChatWebsiteAddress", config.LiveChatWebsiteAddress);
            Preferences.Set("ServiceAddress", config.ServiceAddress);
            Preferences.Set("AirAPIRoute", config.AirAPIRoute);
            Preferences.Set("AppVerionRoute", config.AppVerionRoute);
            Preferences.Set("CCGatewayRoute", config.CCGatewayRoute);
            Preferences.Set("EnrollTermsRoute", config.EnrollTermsAndConditionsRoute);
            Preferences.Set("CreditCardRoute", config.CreditCardRoute);
            Preferences.Set("TermsofUseRoute", config.TermsofUseRoute);
            Preferences.Set("PrivacyPolicyRoute", config.PrivacyPolicyRoute);
            Preferences.Set("PasswordRecoveryRoute", config.PasswordRecoveryRoute);

            // Writes the raw string; GetProtocal parses it, and unparsable text falls back to
            // https.
            Preferences.Set("SSLEnabled", config.SSLEnabled);

            Preferences.Set("Version", config.Version);
            Preferences.Set("Target", config.TargetString);

            Preferences.Set("Airline", config.Airline);
            Preferences.Set("LoyaltyName", config.LoyaltyName);
            Preferences.Set("LoyaltyMinimumAge", config.LoyaltyMinimumAge?.ToString());

            // A fixed threshold that does not come from the XML; it is stored as an int.
            Preferences.Set("SeatsRemainingThreshold", 6);

            Preferences.Set("CMSAPIAddress",config.CMSAPIAddress);
            Preferences.Set("CMSAPIArticleGroupIDRoute", config.CMSAPIArticleGroupIDRoute);
            Preferences.Set("CMSArticlesSiteAlertGUID", config.CMSArticlesSiteAlertGUID);
            Preferences.Set("CMSArticlesMainNewsGUID", config.CMSArticlesMainNewsGUID);
            Preferences.Set("CMSAPIMediaByGroupNameRoute", config.CMSAPIMediaByGroupNameRoute);
            Preferences.Set("CMSAPIMediaImageRoute", config.CMSMediaImageRoute);

            Preferences.Set("CMSAPIMediaGroupNonLoggedInCarouselID", config.CMSAPIMediaGroupNonLoggedInCarouselID);
            Preferences.Set("CMSAPIMediaGroupNonLoggedInStackID", config.CMSAPIMediaGroupNonLoggedInStackID);
            Preferences.Set("CMSAPIMediaGroupLoggedInCarouselID", config.CMSAPIMediaGroupLoggedInCarouselID);
            Preferences.Set("CMSAPIMediaGroupLoggedInStackID", config.CMSAPIMediaGroupLoggedInStackID);
            Preferences.Set("CMSAPIMediaGroupManageBookingID", config.CMSAPIMediaGroupManageBookingPageID);
            Preferences.Set("CMSAPIMediaGroupFlightStatusPageID", config.CMSAPIMediaGroupFlightStatusPageID);
            Preferences.Set("WebsiteSiteAlertsArticleRoute", config.WebsiteSiteAlertsArticleRoute);
            Preferences.Set("WebsiteNewsArticleRoute", config.WebsiteNewsArticleRoute);

            Preferences.Set("MelmelorWalletAPIAddress", config.MelmelorWalletAPIAddress);
            Preferences.Set("MelmelorMobilePushAuthenticateRoute", config.MelmelorMobilePushAuthenticateRoute);
            Preferences.Set("MelmelorAndroidWalletInsertRoute", config.MelmelorAndroidWalletInsertRoute);
            Preferences.Set("MelmeloriOSWalletInsertRoute", config.MelmeloriOSWalletInsertRoute);
            Preferences.Set("MelmeloriOSWalletRedirectRoute", config.MelmeloriOSWalletRedirectRoute);
            Preferences.Set("GoogleWalletRoute", config.GoogleWalletRoute);

            Preferences.Set("ShowPNROnReservation", config.ShowPNROnReservation);
            Preferences.Set("IDDocsRequiredForDomesticTravel", config.IDDocsRequiredForDomesticTravel);

            // Enums are stored by name so that the DestinationType properties can parse them back.
            // None is written when the XML value was missing or unknown.
            Preferences.Set("RequireAddressAtReservation", config.RequireAddressAtReservation.ToString());
            Preferences.Set("RequireIDDocsAtReservation", config.RequireIDDocsAtReservation.ToString());
            Preferences.Set("ValidateAddressAtCheckin", config.ValidateAddressAtCheckin.ToString());
            Preferences.Set("ValidateIDDocsAtCheckin", config.ValidateIDDocsAtCheckin.ToString());

            // Uses the first key of the mapping. When no mapping was loaded, both this and the
            // symbol below are null.
            Preferences.Set("CurrencyCode", config.CurrencyMapping?.Keys?.FirstOrDefault());

            var symbol = config.CurrencyMapping?.Values?.FirstOrDefault();
            Preferences.Set("CurrencySymbol", symbol);

            // A null symbol means no currency pair was loaded, and the format then puts a space
            // between its two placeholders.
            var currencyLabelFormat = symbol == null ? "{0} {1}" : "{0}{1}";
            Preferences.Set("CurrencyLabelFormat", currencyLabelFormat);
            // Removing and then adding replaces any earlier resource with this key, so a reload of
            // the configuration updates the value in the application resources.
            App.Instance.Resources.Remove("CurrencyLabelFormat");
            App.Instance.Resources.TryAdd("CurrencyLabelFormat", currencyLabelFormat);

            Preferences.Set("CurrencySymbol", config.CurrencyMapping?.Values?.FirstOrDefault());

            Preferences.Set("SeatSelectionAllowed", config.SeatSelectionAllowed);
            Preferences.Set("RefundAllowed", config.RefundAllowed);
            Preferences.Set("AndroidAppCenterKey", config.AndroidAppCenterKey);
            Preferences.Set("IOSAppCenterKey", config.IOSAppCenterKey);

            // The AirlineAgencyID property parses this text with int.Parse, falling back to "1001"
            // when no value is stored.
            Preferences.Set("AirlineAgencyID", config.AirlineAgencyID?.ToString());

            Preferences.Set("LocationsRoute", config.LocationsRoute);

            Preferences.Set(Constants.GOOGLE_APPSTORE_LINK, config.GoogleAppStoreLink);
            Preferences.Set(Constants.IOS_APPSTORE_LINK, config.iOSAppStoreLink);

            Preferences.Set("ShowPaxAddressFields", config.ShowPaxAddressFields);
            Preferences.Set("ShowEmailFields", config.ShowEmailFields);

            Preferences.Set("BoardingPassBoardingDateDisplayFormat", config.BoardingPassBoardingDateDisplayFormat);
            Preferences.Set("BoardingPassDepartureDateDisplayFormat", config.BoardingPassDepartureDateDisplayFormat);

            Preferences.Set("PrimaryPhoneTypeRestricted", config.PrimaryPhoneTypeRestricted);

            Preferences.Set("TicketDetailsPageShowPricing", config.TicketDetailsPageShowPricing);
            Preferences.Set("NationalityRequired", config.NationalityRequired);
            Preferences.Set("NationalCurrencyOverride", config.NationalCurrencyOverride);

            //Validations
            Preferences.Set("RequiredNameFields", string.Join(",", config.RequiredNameFields));
            // Rule lists are stored comma-joined; for example, ["Title","LastName"] becomes
            // "Title,LastName". The *Required properties then search this text by substring.
            Preferences.Set("RequiredDateFields", string.Join(",", config.RequiredDateFields));
            Preferences.Set("RequiredContactInfoFields", string.Join(",", config.RequiredContactInfoFields));
            Preferences.Set("BirthdateValidationRules", string.Join(",", config.BirthdateValidation));
            Preferences.Set("RequiredAddressFields", string.Join(",", config.RequiredAddressFields));
            // Raw text of Validation/MinimumEnrollAge. It is parsed when read by MinimumEnrollAge
            // and LoyaltyMinimumAge.
            Preferences.Set("MinimumEnrollAge", config.MinEnrollAge);
        }

        #endregion


        #region Utility methods

        /// <summary>
        /// Builds the root for the relative API routes by concatenating the scheme and
        /// ServiceAddress.
        /// </summary>
        private static Uri GetServiceRoot()
        {
            var address = Preferences.Get("ServiceAddress", string.Empty);
            string prefix = GetProtocal();
            var uri = new Uri(prefix + address);
            return uri;
        }

        /// <summary>
        /// Stored text "true" or "false", in any letter case, chooses https or http. Unparsable
        /// text, or no stored value, falls back to https.
        /// </summary>
        private static string GetProtocal()
        {
            var ok = Boolean.TryParse(Preferences.Get("SSLEnabled", "true"),out var sslEnabled);
            if(ok)
                return sslEnabled ? "https://" : "http://";
            else
                return "https://";
        }

        /// <summary>
        /// Splits on ':' and, if a colon is present, rewrites address to the part before the first
        /// colon. For example, "host:8080" gives host and 8080, "host:abc" gives host and null, and
        /// "a:1:2" gives a and 1. The address must not be null.
        /// </summary>
        private static int? GetPort(ref string address)
        {
            var split = address.Split(':');
            int? port = null;

            if (split.Length > 1)
            {
                address = split[0];

                if (int.TryParse(split[1], out var parsedPort))
                    port = parsedPort;
            }

            return port;
        }

        /// <summary>
        /// Any NewsGroup value other than SiteAlerts and MainNews returns an empty GUID.
        /// </summary>
        private static string GetArticlesGroupGuid(NewsGroup group)
        {
            switch (group)
            {
                case NewsGroup.SiteAlerts:
                    return Preferences.Get("CMSArticlesSiteAlertGUID", string.Empty);
                case NewsGroup.MainNews:
                    return Preferences.Get("CMSArticlesMainNewsGUID", string.Empty);
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps each media group to its stored ID, and unknown values return empty.
        /// ManageBookingPage reads the CMSAPIMediaGroupManageBookingID key.
        /// </summary>
        private static string GetMediaGroupName(MediaGroup group)
        {
            switch (group)
            {
                case MediaGroup.NonLoggedInCarousel:
                    return Preferences.Get("CMSAPIMediaGroupNonLoggedInCarouselID", string.Empty);
                case MediaGroup.NonLoggedInStack:
                    return Preferences.Get("CMSAPIMediaGroupNonLoggedInStackID", string.Empty);
                case MediaGroup.LoggedInCarousel:
                    return Preferences.Get("CMSAPIMediaGroupLoggedInCarouselID", string.Empty);
                case MediaGroup.LoggedInStack:
                    return Preferences.Get("CMSAPIMediaGroupLoggedInStackID", string.Empty);
                case MediaGroup.ManageBookingPage:
                    return Preferences.Get("CMSAPIMediaGroupManageBookingID", string.Empty);
                case MediaGroup.FlightStatusPage:
                    return Preferences.Get("CMSAPIMediaGroupFlightStatusPageID", string.Empty);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Appends "-memberid" when a member is known. For example, session "abc" and member "42"
        /// give "abc-42". Before SetNewSessionID runs, the session part is empty, so the result is
        /// "-42".
        /// </summary>
        public static string GetSessionID()
        {
            string sessionid = Preferences.Get("SessionID", string.Empty);
            string memberid = MemberDataHelper.MemberID;
            if (!string.IsNullOrWhiteSpace(memberid))
                sessionid = sessionid + "-" + memberid;
            return sessionid;
        }

        /// <summary>
        /// Replaces the stored session with a new GUID on each call. The return value carries no
        /// member suffix, unlike GetSessionID.
        /// </summary>
        public static string SetNewSessionID()
        {
            var sessionid = Guid.NewGuid().ToString();
            Preferences.Set("SessionID", sessionid);
            return sessionid;
        }

        /// <summary>
        /// Posts the form fields userid, deviceid, app and airlinecode to the push-authenticate URI
        /// and blocks on Result. An OK body is stored as MobilePushToken and returned. Any other
        /// status returns empty and leaves the stored token unchanged.
        /// </summary>
        public static string SetNewMobilePushToken()
        {

            var authValues = new List<KeyValuePair<string, string>>();

            authValues.Add(new KeyValuePair<string, string>("userid", MemberDataHelper.MemberID));
            authValues.Add(new KeyValuePair<string, string>("deviceid", ConfigHelper.DeviceID));
            authValues.Add(new KeyValuePair<string, string>("app", AppInfo.Name));
            authValues.Add(new KeyValuePair<string, string>("airlinecode", ConfigHelper.Airline));

            // The client from IHTTPClient and the form content are both disposed when this block
            // ends.
            using (var c = DependencyService.Get<IHTTPClient>().GetClient())
            using (var content = new FormUrlEncodedContent(authValues))
            {
                Uri uri = ConfigHelper.GetMelmelorMobliePushAuthenticateRoute();
                Task<HttpResponseMessage> postTask = c.PostAsync(uri, content);
                // Blocking on Result wraps any request failure in an AggregateException, which
                // then propagates to the caller.
                HttpResponseMessage response = postTask.Result;

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string responsePhrase = response.Content.ReadAsStringAsync().Result;

                    Preferences.Set("MobilePushToken", responsePhrase);

                    return responsePhrase;
                }
                else
                {
                    return String.Empty;
                }
            }

        }

        /// <summary>
        /// Sets the stored token to empty text, so MobilePushToken then reads as empty.
        /// </summary>
        public static void ClearMobilePushToken()
        {
            Preferences.Set("MobilePushToken", String.Empty);
        }

        /// <summary>
        /// Same key and default as the ShowPnrOnReservation property.
        /// </summary>
        public static bool GetShowPNROnReservation()
        {
            return Preferences.Get("ShowPNROnReservation", true);
        }
        /// <summary>
        /// Returns the stored symbol when currencyCode equals the stored code or already equals the
        /// symbol; otherwise it returns the code, or empty for null. For example, with stored USD
        /// and $: "USD" gives "$", "$" gives "$", and "EUR" gives "EUR". The comparisons are
        /// ordinal and case-sensitive.
        /// </summary>
        public static string GetCurrencySymbol(string currencyCode)
        {
            var savedCurrencyCode = Preferences.Get("CurrencyCode", string.Empty);
            var symbol = Preferences.Get("CurrencySymbol", string.Empty) ;
            if (savedCurrencyCode?.Equals(currencyCode) == true || currencyCode?.Equals(symbol) == true)
                return symbol;

            return currencyCode ?? "";
        }

        public static string GetBoardingPassBoardingDateDisplayFormat()
        {
            // The default pattern uses a 12-hour clock with an AM/PM designator and is applied
            // when no format was stored.
            return Preferences.Get("BoardingPassBoardingDateDisplayFormat", "dd MMM hh:mm tt");
        }

        public static string GetBoardingPassDepartureDateDisplayFormat()
        {
            // Time-only default in the same 12-hour form, used when no departure format was
            // stored.
            return Preferences.Get("BoardingPassDepartureDateDisplayFormat", "hh:mm tt");
        }
        #endregion
    }


}
