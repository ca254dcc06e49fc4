/*
 * Checks that a mailing address has a first address line; on failure it adds one message and sets
 * AddressLine1Invalid. The flag is only set here, never cleared.
 */
using System.Collections.Generic;
using System.Transactions;
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace CalmeRia.Validation
{
    class AddressValidationRule : IValidationRule<PassengerMailingAddress>
    {

        public bool Check(PassengerMailingAddress value, List<string> errors)
        {
            var valid = true;

            if (string.IsNullOrEmpty(value.AddressLine1))
            { errors.Add("Address is missing"); value.AddressLine1Invalid = true;  valid = false; }


            return valid;
        }
    }
}
