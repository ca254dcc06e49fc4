/*
 * Wraps a payment gateway description in a Gateway object, reading optional boolean switches from
 * its named data properties. It also classifies the gateway as mobile account ("MA"),
 * over-the-counter ("OTC"), cash ("PayCashOption") or empty. Two implicit conversions, one from
 * GatewayInfo and one from a GatewayModel's inner Gateway, run the same lookups, so a new switch
 * must be added to both. The type code feeds IsMobileOrOTC and is also the fallback for whether an
 * email field is required.
 */
using System;
using System.Linq;
using Melmelor.CCGateway.API;

namespace CalmeRia.Model
{
    public class Gateway
    {
        /// <summary>
        /// The key names are matched case-insensitively against DataProperties names. A missing
        /// key, null value or non-boolean value leaves the flag false.
        /// </summary>
        const string OVERRIDE_CV = "-ignore_cv";
        const string OVERRIDE_TANDC = "-ignore_tandc";
        const string SAVE_METHOD_OF_PAYMENT = "-allow_save_pmt_method";
        const string SHOW_EMAIL_FIELD = "-show_email_field";
        public bool OverrideCV { get; private set; }
        public bool OverrideTermsAndConditions { get; private set; }
        public bool SaveMethodOfPayment { get; private set; }
        public bool EmailRequired { get; private set; }

        public GatewayInfo GatewayInfo { get; set; }

        public string GatewayType { get; set; }

        /// <summary>
        /// After either conversion this is never null, since GetGatewayType returns an empty string
        /// when nothing matches.
        /// </summary>
        public bool IsMobileOrOTC { get => GatewayType.Equals("MA") || GatewayType.Equals("OTC"); }


        public static implicit operator Gateway(GatewayInfo gw)
        {
            // Each flag is the parsed value of its property: "-ignore_cv" = "True" gives
            // OverrideCV true.
            Gateway g = new Gateway
            {
                OverrideCV = bool.TryParse(gw.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(OVERRIDE_CV, StringComparison.InvariantCultureIgnoreCase))?.Value, out bool overrideCVBool) ? overrideCVBool : false,
                OverrideTermsAndConditions = bool.TryParse(gw.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(OVERRIDE_TANDC, StringComparison.InvariantCultureIgnoreCase))?.Value, out bool overrideTermsAndConditionsBool) ? overrideTermsAndConditionsBool : false,
                SaveMethodOfPayment = bool.TryParse(gw.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(SAVE_METHOD_OF_PAYMENT, StringComparison.InvariantCultureIgnoreCase))?.Value, out bool saveMethodBool) ? saveMethodBool : false,

            };
            g.EmailRequired = CheckAndReturnEmailRequired(gw);
            g.GatewayInfo = gw;
            g.GatewayType = GetGatewayType(gw);
            return g;
        }

        public static implicit operator Gateway(ViewModel.GatewayModel gw)
        {
            Gateway g = new Gateway
            {
                OverrideCV = bool.TryParse(gw.Gateway.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(OVERRIDE_CV, StringComparison.InvariantCultureIgnoreCase))?.Value, out bool overrideCVBool) ? overrideCVBool : false,
                OverrideTermsAndConditions = bool.TryParse(gw.Gateway.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(OVERRIDE_TANDC, StringComparison.InvariantCultureIgnoreCase))?.Value, out bool overrideTermsAndConditionsBool) ? overrideTermsAndConditionsBool : false,
                SaveMethodOfPayment = bool.TryParse(gw.Gateway.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(SAVE_METHOD_OF_PAYMENT, StringComparison.InvariantCultureIgnoreCase))?.Value, out bool saveMethodBool) ? saveMethodBool : false,

            };
            g.EmailRequired = CheckAndReturnEmailRequired(gw.Gateway);
            g.GatewayInfo = gw.Gateway;
            g.GatewayType = GetGatewayType(gw.Gateway);
            return g;
        }

        static bool CheckAndReturnEmailRequired(GatewayInfo gw)
        {
            var emailRequiredProp = gw.DataProperties?.FirstOrDefault(prop => prop.Name.Equals(SHOW_EMAIL_FIELD, StringComparison.InvariantCultureIgnoreCase));
            // An explicit "-show_email_field" value wins, even when it is false. An unparsable
            // value gives false rather than falling through to the type rule.
            if(emailRequiredProp != null)
            {
                return bool.TryParse(emailRequiredProp?.Value, out bool emailRequired) && emailRequired;
            }
            else
            {
                // With no explicit setting, only OTC gateways ask for an email.
                return GetGatewayType(gw).Equals("OTC");
            }
        }

        static string GetGatewayType(GatewayInfo gw)
        {
            // Compared exactly and case-sensitively, before any data properties are read.
            if (gw.GatewayName.Equals("PayCashOption"))
                return "PayCashOption";
            // Takes the first property named "-requesttype" or "pp_TxnType", matched
            // case-sensitively, unlike the switch keys. "MWALLET" is reported as "MA", and any
            // other value gives an empty type.
            string typeString = gw.DataProperties?.FirstOrDefault(prop => prop.Name.Equals("-requesttype") || prop.Name.Equals("pp_TxnType"))?.Value ?? string.Empty;
            if (!string.IsNullOrEmpty(typeString))
            {
                if (typeString.Equals("MA") || typeString.Equals("MWALLET"))
                    return "MA";
                else if (typeString.Equals("OTC"))
                    return "OTC";
            }
            return string.Empty;
        }
    }
}
