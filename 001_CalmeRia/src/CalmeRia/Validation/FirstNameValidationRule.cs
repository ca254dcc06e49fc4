/*
 * Checks a passenger's first name: empty fails as missing, otherwise IsValidName decides.
 * FirstNameInvalid is reset first and set on failure, and errs may be null.
 */
using System.Collections.Generic;
using System.Transactions;
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace CalmeRia.Validation
{
    public class FirstNameValidationRule : IValidationRule<PassengerName>
    {
        /// <summary>
        /// Holds the last failure message; a later pass does not clear it.
        /// </summary>
        public string ValidationMessage { get; set; }

        public bool Check(PassengerName name, List<string> errs)
        {
            name.FirstNameInvalid = false;

            bool valid = !string.IsNullOrEmpty(name.FirstName);

            if (valid)
            {
                valid = name.FirstName.IsValidName();
                if (!valid)
                    ValidationMessage = "First Name can only contain letters";  
            }
            else
                ValidationMessage = "First Name is missing";

            if (!valid)
            {
                name.FirstNameInvalid = true;

                if(errs != null)
                    errs.Add(ValidationMessage);
            }

            return valid;

        }

    }
}
