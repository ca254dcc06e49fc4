/*
 * Checks that an email is present and looks like an address. A blank or whitespace value gets
 * "Email is missing"; anything else that fails the pattern gets "Email is invalid".
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.AppCenter.Crashes;

namespace CalmeRia.Validation
{
    public class EmailValidationRule : IValidationRule<string>
    {
        public bool Check(string value, List<string> errors)
        {
            bool valid = false;

            if (string.IsNullOrWhiteSpace(value))
            {
                errors.Add("Email is missing");
                return valid;
            }
            else
            {
                try
                {
                    Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase);
                    valid = regex.IsMatch(value);

                    if (!valid)
                        errors.Add("Email is invalid");
                }
                catch (Exception ex)
                {
                    // An exception also leaves valid false; it is written to the console and
                    // reported through App Center Crashes.
                    errors.Add("Email is invalid");
                    Console.WriteLine("Exception: " + ex.Message);
#pragma warning disable CS0618 // Type or member is obsolete
                    Crashes.TrackError(ex, null);
#pragma warning restore CS0618 // Type or member is obsolete
                }

                return valid;
            }


        }


    }
}
