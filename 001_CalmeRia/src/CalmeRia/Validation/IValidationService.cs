/*
 * Validates passenger gender, name, birthdate, phone, email, mailing address and ID document, each
 * returning a bool and taking a list to collect error messages.
 */
#nullable disable
using System;
using System.Collections.Generic;
using CalmeRia.Model;
using Melmelor.Air.API;

namespace CalmeRia.Validation
{
    public interface IValidationService
    {
        DateTime? MaxBirthDate();

        bool ValidateGender(PassengerGender gender, List<string> errors);

        /// <summary>
        /// validateInfant defaults to true when omitted.
        /// </summary>
        bool ValidateName(PassengerName name, string paxCode, List<string> errors, bool validateInfant = true);

        /// <summary>
        /// birthdate may be null and paxCode is optional here.
        /// </summary>
        bool ValidateBirthdate(DateTime? birthdate, List<string> errors, string paxCode = null);

        bool ValidatePhone(PassengerPhoneNumber phone, List<string> errors);

        bool ValidateEmailAddress(string email, List<string> errors);
        
        bool ValidateAddress(PassengerMailingAddress address, List<string> errors);

        /// <summary>
        /// errors is optional here, unlike the other checks.
        /// </summary>
        bool ValidateIDDocument(IDDocumentInfoModel idDocument, List<string> errors = null);
    }
}
