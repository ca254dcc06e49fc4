/*
 * Checks that a birth date is old enough for the MinimumEnrollAge app resource. A missing date
 * fails, and without that resource any date passes.
 */
using System;
using System.Collections.Generic;

namespace CalmeRia.Validation
{
    public class MinimumDateOfBirthRule : IValidationRule<DateTime?>
    {
        public bool Check(DateTime? dateOfBirth, List<string> errors)
        {
            var valid = false;

            if (!dateOfBirth.HasValue)
                errors.Add("Date of Birth is missing");
            else
            {
                int? minumEnrollAge = null; 

                if (App.Instance.Resources.TryGetValue("MinimumEnrollAge", out var minimumEnrollAge))
                {
                    minumEnrollAge = (int?)minimumEnrollAge;
                }

                if (minumEnrollAge == null)
                    return true;


                // Compared with the current time of day: with age 18, a birth date at midnight
                // exactly 18 years ago today passes, and one a day later fails.
                DateTime minimumDOB = DateTime.Now.AddYears(-minumEnrollAge.Value);

                if (dateOfBirth > minimumDOB)
                    errors.Add(string.Format("Date of Birth is invalid, Minimum DOB is {0:d}", minimumDOB));
                else
                    valid = true;
            }

            return valid;

        }

    }
}
