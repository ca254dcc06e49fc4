/*
 * Checks the form validation rules one by one. Each rule's Check returns whether the value passes,
 * and may append a message to the shared errors list or set an Invalid flag on the object checked.
 * Tests reuse one list so the final assert fixes both which failures add messages and in what
 * order.
 */
using System;
using System.Collections.Generic;
using CalmeRia.Model;
using CalmeRia.Validation;
using Melmelor.Air.API;
using Melmelor.Air.API.Client;
using Xunit;

namespace CalmeRia.Tests
{
    // the enroll and passenger forms refuse a bad e-mail, a missing birth date or title, and an address
    // without its line, city or country (the rules config.xml lists).
    public class ValidationRulesTests
    {
        [Fact]
        public void EmailMustBeAnAddress()
        {
            var errors = new List<string>();
            Assert.True(new EmailValidationRule().Check("ann.lee@example.com", errors));
            Assert.False(new EmailValidationRule().Check("ann.lee@", errors));
            Assert.False(new EmailValidationRule().Check(" ", errors));
            // A malformed address adds "Email is invalid", and a blank one adds "Email is
            // missing"; a valid address adds nothing.
            Assert.Equal(new[] { "Email is invalid", "Email is missing" }, errors);
        }

        [Fact]
        public void BirthdateAndTitleMustBeGiven()
        {
            var errors = new List<string>();
            var rule = new BirthdateValidationRule();
            Assert.True(rule.Check(new DateTime(1990, 5, 1), errors));
            Assert.False(rule.Check(null, errors));
            // A birth date of the current moment is refused, as is no date at all.
            Assert.False(rule.Check(DateTime.Now, errors));

            var name = new PassengerName { FirstName = "Ann", LastName = "Lee" };
            // A name with no title fails and marks the name object itself through TitleInvalid.
            Assert.False(new TitleValidationRule().Check(name, errors));
            Assert.True(name.TitleInvalid);
        }

        [Fact]
        public void AddressNeedsLineCityAndCountry()
        {
            var errors = new List<string>();
            var address = new PassengerMailingAddress { AddressLine1 = "1 Main St" };
            // An address line alone passes the address rule, but city and country are checked by
            // their own rules, which set the invalid flags below.
            Assert.True(new AddressValidationRule().Check(address, errors));
            Assert.False(new CityValidationRule().Check(address, errors));
            Assert.False(new CountryValidationRule().Check(address, errors));
            Assert.True(address.CityInvalid && address.MailingAddressCountryInvalid);

            address.City = "Lahore";
            address.MailingAddressCountry = new CountryType { CountryCode = "PK" };
            Assert.True(new CityValidationRule().Check(address, errors) && new CountryValidationRule().Check(address, errors));
            // Once filled in, both rules pass and add nothing, so the list keeps only the two
            // earlier messages.
            Assert.Equal(new[] { "City is missing", "Country is missing" }, errors);
        }

        // a passport with a bad number, or with no number once its dates are set, is refused.
        [Fact]
        public void PassportNeedsAGoodNumber()
        {
            var errors = new List<string>();
            var passport = new IDDocumentInfoModel
            {
                DocumentType = IDDocumentType.Passport, IDNumber = "AB-123", PassengerDOB = new DateTime(1990, 5, 1), DateOfExpiry = DateTime.Today.AddYears(5),
                Country = new CountryType { CountryCode = "PK" }, PassengerNationality = new CountryType { CountryCode = "PK" },
            };
            // A number containing a hyphen is refused even though the other fields are filled.
            Assert.False(new IDDocumentValidationRule().Check(passport, errors));
            passport.IDNumber = "";
            passport.DateOfExpiry = DateTime.Today;
            Assert.False(new IDDocumentValidationRule().Check(passport, errors));
            // The first message comes from the malformed number, the second from the empty number
            // once the expiry date is set.
            Assert.Equal(new[] { "Passport ID number is invalid", "Passport/ID number is missing" }, errors);
        }
    }
}
