/*
 * Checks that a mailing address has a city; null or empty adds "City is missing" and sets
 * CityInvalid, which is only set here, never cleared.
 */
using System.Collections.Generic;
using System.Transactions;
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace CalmeRia.Validation
{
    class CityValidationRule : IValidationRule<PassengerMailingAddress>
    {

        public bool Check(PassengerMailingAddress value, List<string> errors)
        {
            var valid = true;

            if (string.IsNullOrEmpty(value.City))
            { errors.Add("City is missing"); value.CityInvalid = true; valid = false; }

            return valid;
        }
    }
}
