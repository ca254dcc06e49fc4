/*
 * Names validation rule kinds; Undefined comes first, so a default value is Undefined (0).
 */
namespace CalmeRia.Validation
{
    public enum ValidationRules
    {
        Undefined,
        Title,
        FirstName,
        LastName,
        BirthdateADT,
        BirthdateCHD,
        BirthdateINF,
        Gender,
        PhoneNumber,
        Email,
        Address,
        City,
        Country,
        MinimumDateOfBirth
    };
}
