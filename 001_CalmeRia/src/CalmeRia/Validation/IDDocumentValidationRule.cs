/*
 * Validates an identity document model by its document type, first clearing its five invalid flags
 * and then setting them per field while adding messages to an error list when one is passed. A
 * national ID needs a number, and a country once a number is given. A passport needs an
 * alphanumeric number of up to 15 characters, a birth date and an expiry date that are not today,
 * a country and a nationality. Any other document type returns false with no flags set and no
 * message.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Melmelor.Air.API;

namespace CalmeRia.Validation
{
    public class IDDocumentValidationRule : IValidationRule<IDDocumentInfoModel>
    {
        public bool Check(IDDocumentInfoModel value, List<string> errors = null)
        {
            // Flags are cleared first so that results from an earlier call on the same model
            // cannot linger after the user corrects a field.
            ResetValidation(value);

            switch (value.DocumentType)
            {
                case IDDocumentType.NationalID:
                    return ValidateNationalID(value, errors);
                case IDDocumentType.Passport:
                    return ValidatePassport(value, errors);
                default:
                    break;
            }

            return false;
        }
        private void ResetValidation(IDDocumentInfoModel value)
        {
            value.IDNumberInvalid = false;
            value.CountryInvalid = false;
            value.PassengerNationalityInvalid = false;
            value.DateOfExpiryInvalid = false;
            value.PassengerDOBInvalid = false;
        }
        private bool ValidateNationalID(IDDocumentInfoModel idDocument, List<string> errors)
        {
            bool valid = true;
            // The label comes from the app resource "NationalIDValue" when it exists, otherwise
            // "National ID", and it prefixes both messages below.
            string nationalID = App.Instance.GetResource("NationalIDValue", out object nationalIDResource) ? (string)nationalIDResource : "National ID";
            // The country is checked only once a number is present, so a blank number reports only
            // the missing number.
            if (!string.IsNullOrWhiteSpace(idDocument.IDNumber))
            {
                if (idDocument.Country is null)
                {
                    idDocument.CountryInvalid = true;
                    errors?.Add($"{nationalID} Country is missing");
                    valid = false;
                }
            }
            else
            {
                idDocument.IDNumberInvalid = true;
                errors?.Add($"{nationalID} Number is missing");
                valid = false;
            }
            return valid;
        }
        private bool ValidatePassport(IDDocumentInfoModel value, List<string> errors)
        {
            bool validForm = true;
            // A blank number with both dates still equal to today is treated as an untouched form:
            // the result is false but no flag or message is set.
            if (string.IsNullOrWhiteSpace(value.IDNumber) && value?.PassengerDOB.Date.Equals(System.DateTime.Today) != false && value?.DateOfExpiry.Date.Equals(System.DateTime.Today) != false)
            {
                // skip validation
                validForm = false;
            }
            else if (!string.IsNullOrWhiteSpace(value.IDNumber))
            {
                // The pattern allows 1 to 15 ASCII letters or digits with nothing else, so
                // "AB123456" passes while "AB-123" or "AB 123" fails.
                Match match = Regex.Match(value?.IDNumber, "^([a-zA-Z0-9]{1,15})$");

                if (!match.Success)
                {
                    value.IDNumberInvalid = true;
                    errors?.Add("Passport ID number is invalid");
                }

                // A birth date of today or of DateTime.MinValue counts as unset; this sets the
                // flag but adds no message.
                if (value?.PassengerDOB.Date.Equals(System.DateTime.Today) != false || value?.PassengerDOB.Date.Equals(System.DateTime.MinValue) != false)
                {
                    value.PassengerDOBInvalid = true;
                }

                // Only an expiry equal to today fails here; a date in the past passes this check.
                if (value?.DateOfExpiry.Date.Equals(System.DateTime.Today) != false)
                {
                    value.DateOfExpiryInvalid = true;
                    errors?.Add("Passport Expiration Date is invalid");
                }

                if (value?.Country is null)
                {
                    value.CountryInvalid = true;
                    errors?.Add("Passport country in missing");
                }

                if (value?.PassengerNationality is null)
                {
                    value.PassengerNationalityInvalid = true;
                    errors?.Add("Passport nationality is missing");
                }

                // Any flag set above makes the result false.
                validForm = !(value.PassengerDOBInvalid || value.DateOfExpiryInvalid || value.IDNumberInvalid || value.CountryInvalid || value.PassengerNationalityInvalid);
            }
            else if (string.IsNullOrWhiteSpace(value.IDNumber))
            {
                // Reached when the number is blank but at least one of the dates was changed from
                // today.
                value.IDNumberInvalid = true;
                errors?.Add("Passport/ID number is missing");
                validForm = false;
            }

            return validForm;
        }
    }
}
