/*
 * Rejects a phone number that is null, empty or contains any character from a fixed set. The error
 * list is used without a null check, so callers must pass a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeRia.Model;

namespace CalmeRia.Validation
{
    public class PhoneValidationRule : IValidationRule<PassengerPhoneNumber>
    {
        public bool Check(PassengerPhoneNumber value, List<string> errors)
        {
            var valid = true;
            if (string.IsNullOrEmpty(value.PhoneNumber))
            {
                errors.Add("Phone Number is missing");
                valid = false;
            }
            else
            {
                // IndexOfAny matches these characters exactly and is case-sensitive: "+1 555"
                // fails on '+', while a lowercase 'n' is allowed.
                var invalidChars = "/N,*;#+.";
                if (!(value.PhoneNumber.IndexOfAny(invalidChars.ToArray()) == -1))
                {
                    errors.Add($"Phone Number cannot contain these characters: \"{invalidChars}\"");
                    valid = false;
                }
            }
            return valid;
        }
    }

}
