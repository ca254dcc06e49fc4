/*
 * Accepts a birthdate only if it has a value that is neither DateTime.MinValue nor today's date by
 * the local clock; any other date, future ones included, passes.
 */
using System;
using System.Collections.Generic;

namespace CalmeRia.Validation
{
    public class BirthdateValidationRule : IValidationRule<DateTime?>
    {
        public ValidationRules RuleType { get; set; }

        public bool Check(DateTime? birthdate, List<string> errs)
        {
            bool valid = birthdate != null
                && birthdate.HasValue
                && birthdate.Value.Date != DateTime.MinValue
                && birthdate.Value.Date != DateTime.Now.Date;

            if (!valid)
                errs.Add("Date of Birth is missing or invalid");

            return valid;
        }
    }
}
