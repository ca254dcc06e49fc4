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

            // This checks AddressLine1, not a city field, so the result follows the address line.
            if (string.IsNullOrEmpty(value.AddressLine1))
            { errors.Add("City is missing"); value.CityInvalid = true; valid = false; }

            return valid;
        }
    }
}
