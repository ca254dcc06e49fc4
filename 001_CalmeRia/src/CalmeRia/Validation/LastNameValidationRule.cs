/*
 * Checks that a passenger's last name is present and passes IsValidName. It resets
 * LastNameInvalid, and on failure sets it again, stores the message and adds it to the optional
 * error list.
 */
using System.Collections.Generic;
using CalmeRia.Model;
using CalmeRia.Utils;

namespace CalmeRia.Validation
{
    public class LastNameValidationRule : IValidationRule<PassengerName>
    {
        /// <summary>
        /// Holds the message from the latest failed check and is not cleared when a later check
        /// passes.
        /// </summary>
        public string ValidationMessage { get; set; }

        public bool Check(PassengerName name, List<string> errs)
        {
            // The field label comes from the "LastName" app resource when that value is a string,
            // otherwise "Last Name".
            string LASTNAME_FIELD = App.Instance.Resources.TryGetValue("LastName", out var field) && field is string ? field as string : "Last Name";

            name.LastNameInvalid = false;
            bool valid = !string.IsNullOrEmpty(name.LastName);
            if (valid)
            {
                valid = name.LastName.IsValidName();
                if (!valid)
                    ValidationMessage = $"{LASTNAME_FIELD} can only contain letters";
            }
            else
                ValidationMessage = $"{LASTNAME_FIELD} is missing";
            if (!valid)
            {
                name.LastNameInvalid = true;
                errs?.Add(ValidationMessage);
            }
            return valid;
        }
    }
}
