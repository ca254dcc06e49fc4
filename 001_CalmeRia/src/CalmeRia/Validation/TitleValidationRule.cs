/*
 * Requires a passenger title, clearing TitleInvalid first and setting it, plus adding the fixed
 * message, when the title is null or empty.
 */
using System.Collections.Generic;
using CalmeRia.Model;

namespace CalmeRia.Validation
{
    public class TitleValidationRule : IValidationRule<PassengerName>
    {
        public const string ValidationMessage = "Title is missing";

        public bool Check(PassengerName name, List<string> errs)
        {
            name.TitleInvalid = false;
            // A title made only of whitespace counts as present.
            var valid = !string.IsNullOrEmpty(name.Title);
            if (!valid)
            {
                name.TitleInvalid = true;
                errs?.Add(ValidationMessage);
            }
            return valid;
        }
    }
}
