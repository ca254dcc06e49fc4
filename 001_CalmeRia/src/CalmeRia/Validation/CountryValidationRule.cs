/*
 * Checks that a mailing address has a country object; only null fails, adding one message and
 * setting MailingAddressCountryInvalid. No field of the country is examined, and the flag is not
 * cleared on success.
 */
using System.Collections.Generic;
using System.Transactions;
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace CalmeRia.Validation
{
    class CountryValidationRule : IValidationRule<PassengerMailingAddress>
    {


        public bool Check(PassengerMailingAddress value, List<string> errors)
        {
            bool valid = true;

            if (value.MailingAddressCountry == null)
            {
                errors.Add("Country is missing");
                value.MailingAddressCountryInvalid = true;
                valid = false;
            }


            return valid;    
        }
    }
}
