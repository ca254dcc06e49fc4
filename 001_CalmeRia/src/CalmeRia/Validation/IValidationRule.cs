#nullable disable
using System.Collections.Generic;

namespace CalmeRia.Validation
{
    /// <summary>
    /// A rule kept in a list of the empty base must be cast back to this type before Check can be
    /// called.
    /// </summary>
    public interface IValidationRule<T> : IValidationRule
    {
        /// <summary>
        /// Validate value based on the set of rules. If rule passed, value is good.
        /// Otherwise returns false and updates Errors collection.
        /// </summary>
        /// <returns>
        /// True if value is OK.
        /// </returns>
        bool Check(T value, List<string> errors);
    }

    /// <summary>
    /// Common base of the rules, so rules of any value type share one list.
    /// </summary>
    public interface IValidationRule
    {
    }
}
