/*
 * Plain data holders. CCUserData carries a card, its holder's contact and billing address, token
 * choices and transaction references as settable properties, and PNRTimes holds two UTC times. No
 * property checks its value; only CardHolderName and MakeExpirationField compute anything, and
 * both work from other properties.
 */
using System;

namespace AldaZo

{
    public class CCUserData
    {
        public string CardName
        {
            get;
            set;
        }
        public string CardType
        {
            get;
            set;
        }
        public string CardNumber
        {
            get;
            set;
        }

        public string PinNumber
        {
            get;
            set;
        }
        public string OTP // 3DSecure (3 digit security code/Cardholder authentication verification) value
        {
            get;
            set;
        }
        public bool CardHolderPresent
        {
            get;
            set;
        }

        public bool IsCounselor
        {
            get;
            set;
        }
        public int ExpMonth
        {
            get;
            set;
        }
        public int ExpYear
        {
            get;
            set;
        }
        public string CVVNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Joins the two name parts with one space. When both are null the result is a single
        /// space, and when only the last name is set it begins with a space.
        /// </summary>
        public string CardHolderName
        {
            get => FirstName + " " + LastName;
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street1
        {
            get;
            set;
        }
        public string Street2
        {
            get;
            set;
        }
        public string Street3
        {
            get;
            set;
        }
        public string StateProvince
        {
            get;
            set;
        }
        public string PostalCode
        {
            get;
            set;
        }
        public string City
        {
            get;
            set;
        }
        public string CountryCode
        {
            get;
            set;
        }
        public string CountryCodeA3
        {
            get;
            set;
        }
        public string CountryCodeN3
        {
            get;
            set;
        }
        public DateTime? TransactionDateTime
        {
            get;
            set;
        }
        public string CCTransRefNum
        {
            get;
            set;
        }
        public string CurrencyCode
        {
            get;
            set;
        }
        public string EncryptedCardInfo
        {
            get;
            set;
        }
        public string Email
        {
            get;
            set;
        }
        public string MobileNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Keeps the last two digits of a four-digit year and pads both parts to two digits.
        /// ExpMonth 3 with ExpYear 2027 gives "03/27", and with ExpYear 7 it gives "03/07". This
        /// differs from the "MM-yyyy" form that GatewayHBLDirect posts.
        /// </summary>
        public string MakeExpirationField(string separator = "/")
        {
            var FullYear = ExpYear;
            if (ExpYear >= 100)
                FullYear = ExpYear % 100;

            return ExpMonth.ToString("D2") + separator + FullYear.ToString("D2");
        }

        public Boolean SavePaymentToken
        {
            get;
            set;
        }

        public string PaymentToken
        {
            get;
            set;
        }

        public string MemberPaymentTokenRecId
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Both values are named as UTC and are set by the caller; nothing here converts them.
    /// </summary>
    public class PNRTimes
    {
        public DateTime TimeBookedUTC
        {
            get;
            set;
        }
        public DateTime TimeOfExpirationUTC
        {
            get;
            set;
        }
    }
}
