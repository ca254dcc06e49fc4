/*
 * Registered as a Xamarin.Forms dependency. The constructor turns five Preferences entries into a
 * dictionary of rule lists: each entry is a comma-separated list of ValidationRules names, and
 * GetRule maps each name to a rule object. Each Validate method looks up its group and runs the
 * matching rules, returning true when the group is absent. The Required properties depend on
 * viewModel, which must be set through SetViewModel before they are read; they route by the view
 * model's type name to a per-screen table. Preferences are read only at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Model;
using CalmeRia.Utils;
using Xamarin.Essentials;
using Melmelor.Air.API;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Validation.ValidationService))]
namespace CalmeRia.Validation
{
    public class ValidationService : IValidationService
    {
        // ValidationRules dictionary keys
        const string RequiredGenderIdentityFieldsKey = "RequiredGenderIdentityFields";
        /// <summary>
        /// Each key names both a Preferences entry read in the constructor and its group in
        /// ValidationRules.
        /// </summary>
        const string RequiredNameFieldsKey = "RequiredNameFields";
        const string RequiredDateFieldsKey = "RequiredDateFields";
        const string RequiredContactInfoFieldsKey = "RequiredContactInfoFields";
        const string RequiredAddressFieldsKey = "RequiredAddressFields";

        // maintains a dictionary of required fields to validation rules
        Dictionary<string, List<IValidationRule>> ValidationRules { get; set; }

        // used to determine the required fields on the viewModel
        public bool TitleRequired => Required();
        /// <summary>
        /// Each property passes its own name to Required through CallerMemberName, so renaming one
        /// changes which case it matches in the tables below.
        /// </summary>
        public bool FirstNameRequired => Required();
        public bool LastNameRequired => Required();
        public bool BirthdateADTRequired => Required();
        public bool BirthdateCHDRequired => Required();
        public bool BirthdateINFRequired => Required();
        public bool PhoneInfoRequired => Required();
        public bool EmailRequired => Required();
        public bool IDDocumentRequiredOnEnrollment => Required();
        public bool AddressRequired => Required();
        /// <summary>
        /// These read ConfigHelper directly and do not depend on viewModel.
        /// </summary>
        public DestinationType RequireIDDocsAtReservation => ConfigHelper.RequireIDDocsAtReservation;
        public bool ShowEmailFields => ConfigHelper.ShowPaxEmailFields;
        public bool ShowPaxAddressFields => ConfigHelper.ShowPaxAddressFields;
        public int? MinimumEnrollAge => ConfigHelper.MinimumEnrollAge;

        public object viewModel { get; set; }

        public ValidationService()
        {
            var requiredPropertiesKeys = new string[] {
                RequiredGenderIdentityFieldsKey,
                RequiredNameFieldsKey,
                RequiredDateFieldsKey,
                RequiredContactInfoFieldsKey,
                RequiredAddressFieldsKey
            };

            ValidationRules = new Dictionary<string, List<IValidationRule>>();
            foreach (var key in requiredPropertiesKeys)
            {
                // A missing entry yields "", which splits into one empty name that fails TryParse
                // and maps to 0. Names that do not parse, and any member whose value is 0, are
                // dropped. For example, "Title,LastName" gives the Title and LastName rule types.
                var requiredFields = Preferences.Get(key, string.Empty);
                var validationRuleTypesFromPrefs = requiredFields.Split(",").Select(p => Enum.TryParse(p, out ValidationRules validationRuleType) ? validationRuleType : 0).Where(r => r != 0);
                var validationRules = validationRuleTypesFromPrefs?.Select(rule => GetRule(rule)).ToList();
                // Only groups with at least one rule are added, so a missing key means no rules
                // are configured for that group.
                if (validationRules != null && validationRules.Any())
                    ValidationRules.Add(key, validationRules.ToList());
            }
        }

        /// <summary>
        /// Returns this so that a call can be chained, as in SetViewModel(vm).TitleRequired.
        /// </summary>
        public ValidationService SetViewModel(object vm)
        {
            viewModel = vm;
            return this;
        }

        /// <summary>
        /// Creates a new rule for each enum value. The three birthdate types share one class, told
        /// apart by RuleType.
        /// </summary>
        IValidationRule GetRule(ValidationRules rule)
        {
            switch (rule)
            {
                case CalmeRia.Validation.ValidationRules.Title:
                    return new TitleValidationRule();
                case CalmeRia.Validation.ValidationRules.FirstName:
                    return new FirstNameValidationRule();
                case CalmeRia.Validation.ValidationRules.LastName:
                    return new LastNameValidationRule();
                case ValidationRules validationRuleType when validationRuleType.Equals(CalmeRia.Validation.ValidationRules.BirthdateADT) || validationRuleType.Equals(CalmeRia.Validation.ValidationRules.BirthdateCHD) || validationRuleType.Equals(CalmeRia.Validation.ValidationRules.BirthdateINF):
                    return new BirthdateValidationRule() { RuleType = validationRuleType };
                case CalmeRia.Validation.ValidationRules.Gender:
                    return new GenderValidationRule();
                case CalmeRia.Validation.ValidationRules.PhoneNumber:
                    return new PhoneValidationRule();
                case CalmeRia.Validation.ValidationRules.Email:
                    return new EmailValidationRule();
                case CalmeRia.Validation.ValidationRules.Address:
                    return new AddressValidationRule();
                case CalmeRia.Validation.ValidationRules.City:
                    return new CityValidationRule();
                case CalmeRia.Validation.ValidationRules.Country:
                    return new CountryValidationRule();
                case CalmeRia.Validation.ValidationRules.MinimumDateOfBirth:
                    return new MinimumDateOfBirthRule();
                default:
                    return default(IValidationRule);
            }
        }

        /// <summary>
        /// Only the first rule in the gender group is used, and it is cast to GenderValidationRule.
        /// </summary>
        public bool ValidateGender(PassengerGender gender, List<string> errors)
        {
            if (ValidationRules.TryGetValue(RequiredGenderIdentityFieldsKey, out List<IValidationRule> rules))
            {
                var rule = (GenderValidationRule)rules[0];
                return rule.Check(gender, errors);
            }
            else
                return true;
        }
        /// <summary>
        /// Runs every rule in the name group and keeps going after a failure, so every error and
        /// flag is collected. When validateInfant is false, infants ("INF") skip the title rule.
        /// paxCode must not be null because Equals is called on it.
        /// </summary>
        public bool ValidateName(PassengerName name, string paxCode, List<string> errors, bool validateInfant = true)
        {
            if (!ValidationRules.TryGetValue(RequiredNameFieldsKey, out List<IValidationRule> requiredRules))
                requiredRules = new List<IValidationRule>();
            if (paxCode.Equals("INF") && !validateInfant)
                requiredRules = requiredRules.Where(rule => !(rule is TitleValidationRule)).ToList();
            var validForm = true;
            // The foreach casts each rule to IValidationRule<PassengerName>, so the name group
            // must hold only name rules.
            foreach (IValidationRule<PassengerName> rule in requiredRules)
            {
                if (!rule.Check(name, errors))
                    validForm = false;
            }
            return validForm;
        }
        /// <summary>
        /// With a paxCode, only the configured birthdate rule for that passenger type runs, and
        /// true is returned when it is not configured. Without a paxCode, a new rule with its
        /// default RuleType always runs.
        /// </summary>
        public bool ValidateBirthdate(DateTime? birthdate, List<string> errors, string paxCode = null)
        {
            if (!string.IsNullOrEmpty(paxCode))
            {
                if (!ValidationRules.TryGetValue(RequiredDateFieldsKey, out List<IValidationRule> requiredRules))
                    return true;
                // "ADT" maps to adult and "CHD" to child; any other code, for example "YTH", maps
                // to infant.
                var reqValidationRuleType = paxCode.Equals("ADT") ? CalmeRia.Validation.ValidationRules.BirthdateADT : paxCode.Equals("CHD") ? CalmeRia.Validation.ValidationRules.BirthdateCHD : CalmeRia.Validation.ValidationRules.BirthdateINF;
                var requiredRule = requiredRules.FirstOrDefault(r => r is BirthdateValidationRule validationRule && validationRule.RuleType == reqValidationRuleType);
                if (requiredRule != null)
                    return ((BirthdateValidationRule)requiredRule).Check(birthdate, errors);
                else
                    return true;
            }
            else
            {
                var rule = new BirthdateValidationRule();
                return rule.Check(birthdate, errors);
            }
        }
        public bool ValidatePhone(PassengerPhoneNumber phone, List<string> errors)
        {
            // If this key was not added by the constructor, no phone rule applies.
            ValidationRules.TryGetValue(RequiredContactInfoFieldsKey, out List<IValidationRule> contactRules);
            // Phone and email rules share the contact group and are picked by type; when no phone
            // rule is configured, the phone is accepted.
            var rule = (PhoneValidationRule)contactRules?.FirstOrDefault(rule => rule is PhoneValidationRule);
            if (rule != null)
                return rule.Check(phone, errors);
            else
                return true;
        }

        /// <summary>
        /// Uses the same lookup as ValidatePhone but selects the first EmailValidationRule in the
        /// contact group.
        /// </summary>
        public bool ValidateEmailAddress(string email, List<string> errors)
        {
            ValidationRules.TryGetValue(RequiredContactInfoFieldsKey, out List<IValidationRule> contactRules);
            var rule = (EmailValidationRule)contactRules?.FirstOrDefault(rule => rule is EmailValidationRule);
            if (rule != null)
                return rule.Check(email, errors);
            else
                return true;
        }

        /// <summary>
        /// Runs every rule in the address group, which must hold only
        /// IValidationRule&lt;PassengerMailingAddress&gt; rules; with no group, the address passes.
        /// </summary>
        public bool ValidateAddress(PassengerMailingAddress address, List<string> errors)
        {
            var validForm = true;
            if (ValidationRules.TryGetValue(RequiredAddressFieldsKey, out List<IValidationRule> rules))
                foreach (IValidationRule<PassengerMailingAddress> rule in rules)
                    if (!rule.Check(address, errors))
                        validForm = false;
            return validForm;
        }

        /// <summary>
        /// ID documents are validated regardless of Preferences, with a new rule on each call.
        /// </summary>
        public bool ValidateIDDocument(IDDocumentInfoModel idDocument, List<string> errors = null)
        {
            var validationRule = new IDDocumentValidationRule();
            return validationRule.Check(idDocument, errors);
        }

        /// <summary>
        /// Gives the latest allowed birth date, which is now minus MinimumEnrollAge years, keeping
        /// the current time of day. For example, an age of 18 gives now minus 18 years; a null age
        /// makes count null, so it gives now minus 100 years.
        /// </summary>
        public DateTime? MaxBirthDate()
        {
            var years = MinimumEnrollAge;
            var date = DateTime.Now;
            var count = -years;
            var maxDate = date.AddYears(count ?? -100);
            return maxDate;
        }

        /// <summary>
        /// The type name is the last dot-separated part of viewModel.ToString(), so
        /// "A.B.EnrollViewModel" becomes "EnrollViewModel". A null viewModel throws, and an unknown
        /// type makes every property false.
        /// </summary>
        bool Required([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var vmType = viewModel.ToString().Split(".").LastOrDefault();
            switch (vmType)
            {
                case "EnrollViewModel":
                    return EnrollRequiredField(propertyName);
                case "PassengerDetailsModel":
                    return PaxInfoRequiredField(propertyName);
                case "ContactInfoViewModel":
                    return ContactInfoRequiredField(propertyName);
                default:
                    return false;
            }
        }
        /// <summary>
        /// On enrollment, every listed field except the ID document is always required. Child and
        /// infant birthdates are not listed here, so they are not required.
        /// </summary>
        bool EnrollRequiredField(string property)
        {
            switch (property)
            {
                case "TitleRequired":
                    return true;
                case "FirstNameRequired":
                    return true;
                case "LastNameRequired":
                    return true;
                case "BirthdateADTRequired":
                    return true;
                case "PhoneInfoRequired":
                    return true;
                case "EmailRequired":
                    return true;
                case "IDDocumentRequiredOnEnrollment":
                    return ConfigHelper.IDDocumentRequiredOnEnrollment;
                case "AddressRequired":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Names are always required for passenger details; the birthdate and contact fields follow
        /// ConfigHelper, and the ID document and address are not required.
        /// </summary>
        bool PaxInfoRequiredField(string property)
        {
            switch (property)
            {
                case "TitleRequired":
                    return true;
                case "FirstNameRequired":
                    return true;
                case "LastNameRequired":
                    return true;
                case "BirthdateADTRequired":
                    return ConfigHelper.BirthdateADTRequired;
                case "BirthdateCHDRequired":
                    return ConfigHelper.BirthdateCHDRequired;
                case "BirthdateINFRequired":
                    return ConfigHelper.BirthdateINFRequired;
                case "PhoneInfoRequired":
                    return ConfigHelper.PhoneInfoRequired;
                case "EmailRequired":
                    return ConfigHelper.EmailRequired;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Matches the passenger details table but adds the ID document flag from ConfigHelper; the
        /// address is not required.
        /// </summary>
        bool ContactInfoRequiredField(string property)
        {
            switch (property)
            {
                case "TitleRequired":
                    return true;
                case "FirstNameRequired":
                    return true;
                case "LastNameRequired":
                    return true;
                case "BirthdateADTRequired":
                    return ConfigHelper.BirthdateADTRequired;
                case "BirthdateCHDRequired":
                    return ConfigHelper.BirthdateCHDRequired;
                case "BirthdateINFRequired":
                    return ConfigHelper.BirthdateINFRequired;
                case "PhoneInfoRequired":
                    return ConfigHelper.PhoneInfoRequired;
                case "EmailRequired":
                    return ConfigHelper.EmailRequired;
                case "IDDocumentRequiredOnEnrollment":
                    return ConfigHelper.IDDocumentRequiredOnEnrollment;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns true for every property name.
        /// </summary>
        bool CheckInRequiredField(string property)
        {
            return true;
        }
    }
}
