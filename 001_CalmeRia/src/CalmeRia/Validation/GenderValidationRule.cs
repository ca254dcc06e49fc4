/*
 * Accepts a gender only if it equals an entry of the PassengerGender array stored in the app
 * resources under GenderPickerOptions. If that resource is absent or of another type, every value
 * fails as missing.
 */
using System.Collections.Generic;
using System.Linq;
using Melmelor.Air.API;

namespace CalmeRia.Validation
{
    public class GenderValidationRule : IValidationRule<PassengerGender>
    {
        public bool Check(PassengerGender gender, List<string> errors)
        {
            bool valid = false;
            object resource;

            if (App.Instance.Resources.TryGetValue("GenderPickerOptions", out resource) 
                 && resource is PassengerGender[] options)
                valid = options.Any(option => gender == option);

            if (!valid)
                errors.Add("Gender is missing");

            return valid;
        }
    }
}
