/*
 * Holds the app's settings as plain settable properties: service addresses and routes,
 * content-service identifiers, feature switches, per-destination requirement choices and lists of
 * required form fields. GetTarget maps the text of the target setting to the Target enum, ignoring
 * case; a null, blank or unmatched name yields the member with value 0, while a numeric string
 * such as "2" parses to (Target)2 even when no member has that value.
 */
using System;
using System.Collections.Generic;
using CalmeRia.Validation;
using Melmelor.ServicesCommon;

namespace CalmeRia.Utils
{
    /// <summary>
    /// The settings of config.xml as ConfigHelper.LoadConfigFromFile reads them.
    /// </summary>
    public class Configuration
    {
        public string ApiClientID { get; set; }
        public string ApiClientKey { get; set; }
        public string WebsiteAgentUsername { get; set; }
        public string WebsiteAgentPassword { get; set; }
        public string WebsiteAddress { get; set; }
        public string ContactWebsiteAddress { get; set; }
        public string LiveChatWebsiteAddress { get; set; }
        public string ServiceAddress { get; set; }
        public string AirAPIRoute { get; set; }
        public string AppVerionRoute { get; set; }
        public string CCGatewayRoute { get; set; }
        public string EnrollTermsAndConditionsRoute { get; set; }
        public string CreditCardRoute { get; set; }
        public string TermsofUseRoute { get; set; }
        public string PrivacyPolicyRoute { get; set; }
        public string PasswordRecoveryRoute { get; set; }
        public string LocationsRoute { get; set; }
        public string SSLEnabled { get; set; }
        public string Version { get; set; }
        public string TargetString { get; set; }
        public string Airline { get; set; }
        public string LoyaltyName { get; set; }
        /// <summary>
        /// Both numbers are nullable, so a setting that is never assigned stays null and can be
        /// told apart from an explicit 0.
        /// </summary>
        public int? LoyaltyMinimumAge { get; set; }
        public int? AirlineAgencyID { get; set; }

        public string CMSAPIAddress { get; set; }
        public string CMSAPIArticleGroupIDRoute { get; set; }
        public string CMSArticlesSiteAlertGUID { get; set; }
        public string CMSArticlesMainNewsGUID { get; set; }
        public string CMSAPIMediaByGroupNameRoute { get; set; }
        public string CMSMediaImageRoute { get; set; }
        public string CMSAPIMediaGroupNonLoggedInCarouselID { get; set; }
        public string CMSAPIMediaGroupNonLoggedInStackID { get; set; }
        public string CMSAPIMediaGroupLoggedInCarouselID { get; set; }
        public string CMSAPIMediaGroupLoggedInStackID { get; set; }
        public string CMSAPIMediaGroupManageBookingPageID { get; set; }
        public string CMSAPIMediaGroupFlightStatusPageID { get; set; }

        public string MelmelorWalletAPIAddress { get; set; }
        public string MelmelorMobilePushAuthenticateRoute { get; set; }
        public string MelmelorAndroidWalletInsertRoute { get; set; }
        public string MelmeloriOSWalletInsertRoute { get; set; }
        public string MelmeloriOSWalletRedirectRoute { get; set; }
        public string GoogleWalletRoute { get; set; }
        public string WebsiteSiteAlertsArticleRoute { get; set; }
        public string WebsiteNewsArticleRoute { get; set; }

        /// <summary>
        /// Each bool here is false unless assigned, so a switch the configuration does not set
        /// stays off.
        /// </summary>
        public bool ShowPNROnReservation { get; set; }
        public bool IDDocsRequiredForDomesticTravel { get; set; }
        /// <summary>
        /// These four take a DestinationType value instead of a bool, so each requirement is a
        /// choice among that enum's members rather than a plain on/off switch.
        /// </summary>
        public DestinationType RequireAddressAtReservation { get; set; }
        public DestinationType RequireIDDocsAtReservation { get; set; }
        public DestinationType ValidateAddressAtCheckin { get; set; }
        public DestinationType ValidateIDDocsAtCheckin { get; set; }
        public string GoogleAppStoreLink { get; set; }
        public string iOSAppStoreLink { get; set; }
        public bool ShowPaxAddressFields { get; set; }
        public bool PrimaryPhoneTypeRestricted { get; set; }
        public bool ShowEmailFields { get; set; }
        public bool TicketDetailsPageShowPricing { get; set; }
        public string BoardingPassBoardingDateDisplayFormat { get; set; }
        public string BoardingPassDepartureDateDisplayFormat { get; set; }
        public bool SeatSelectionAllowed { get; set; }
        public bool RefundAllowed { get; set; }
        public string AndroidAppCenterKey { get; set; }
        public string IOSAppCenterKey { get; set; }
        public bool NationalityRequired { get; set; }
        public string NationalCurrencyOverride { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so a lookup works even when no mapping is configured;
        /// assigning null replaces it and brings null back.
        /// </summary>
        public Dictionary<string, string> CurrencyMapping { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// These arrays have no initial value and stay null until assigned, so a reader must check
        /// for null before enumerating.
        /// </summary>
        public string[] RequiredNameFields { get; set; }
        public string[] RequiredDateFields { get; set; }
        public string[] RequiredContactInfoFields { get; set; }
        public string[] BirthdateValidation { get; set; }
        public string[] RequiredAddressFields { get; set; }
        /// <summary>
        /// MinEnrollAge is text, unlike the int? LoyaltyMinimumAge, so any age comparison needs a
        /// parse first and must handle text that is not a number.
        /// </summary>
        public string MinEnrollAge { get; set; }

        /// <summary>
        /// The Target setting names a member of the services' Target enum; a blank or unknown name gives its default.
        /// </summary>
        public static Target GetTarget(string target) =>
            Enum.TryParse(target, true, out Target value) ? value : default;
    }
}
