using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace Melmelor.Air.API.Client
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RefundTicketInformation", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RefundTicketInformation : object
    {

        private decimal CancelFeeField;

        private RefundCouponInformation[] CouponReferencesField;

        private string TicketReferenceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CancelFee
        {
            get
            {
                return this.CancelFeeField;
            }
            set
            {
                this.CancelFeeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RefundCouponInformation[] CouponReferences
        {
            get
            {
                return this.CouponReferencesField;
            }
            set
            {
                this.CouponReferencesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketReference
        {
            get
            {
                return this.TicketReferenceField;
            }
            set
            {
                this.TicketReferenceField = value;
            }
        }

        public RefundTicketInformation()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RefundCouponInformation", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RefundCouponInformation : object
    {

        private string CouponReferenceField;

        private decimal RefundAmountField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponReference
        {
            get
            {
                return this.CouponReferenceField;
            }
            set
            {
                this.CouponReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RefundAmount
        {
            get
            {
                return this.RefundAmountField;
            }
            set
            {
                this.RefundAmountField = value;
            }
        }

        public RefundCouponInformation()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MemberData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class MemberData : object
    {

        private AccountData AccountDataField;

        private ContactData ContactDataField;

        private DocumentData DocumentDataField;

        private string MemberEmailField;

        private System.Nullable<int> MemberIDField;

        private int MilesBalanceField;

        private PaymentOptionData[] PaymentOptionsField;

        private PreferenceData PreferencesDataField;

        private int TierMilesBalanceField;

        private TransactionData[] TransactionsField;

        private UpcomingTravelData[] UpcomingTravelDataField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public AccountData AccountData
        {
            get
            {
                return this.AccountDataField;
            }
            set
            {
                this.AccountDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public ContactData ContactData
        {
            get
            {
                return this.ContactDataField;
            }
            set
            {
                this.ContactDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public DocumentData DocumentData
        {
            get
            {
                return this.DocumentDataField;
            }
            set
            {
                this.DocumentDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string MemberEmail
        {
            get
            {
                return this.MemberEmailField;
            }
            set
            {
                this.MemberEmailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> MemberID
        {
            get
            {
                return this.MemberIDField;
            }
            set
            {
                this.MemberIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int MilesBalance
        {
            get
            {
                return this.MilesBalanceField;
            }
            set
            {
                this.MilesBalanceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public PaymentOptionData[] PaymentOptions
        {
            get
            {
                return this.PaymentOptionsField;
            }
            set
            {
                this.PaymentOptionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public PreferenceData PreferencesData
        {
            get
            {
                return this.PreferencesDataField;
            }
            set
            {
                this.PreferencesDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int TierMilesBalance
        {
            get
            {
                return this.TierMilesBalanceField;
            }
            set
            {
                this.TierMilesBalanceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public TransactionData[] Transactions
        {
            get
            {
                return this.TransactionsField;
            }
            set
            {
                this.TransactionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public UpcomingTravelData[] UpcomingTravelData
        {
            get
            {
                return this.UpcomingTravelDataField;
            }
            set
            {
                this.UpcomingTravelDataField = value;
            }
        }

        public MemberData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AccountData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AccountData : object
    {

        private System.Nullable<System.DateTime> CardShippedDateField;

        private string CardStatusField;

        private bool CreatedByABNField;

        private int IDField;

        private System.DateTime LastLoginDateField;

        private System.DateTime MemberSinceDateField;

        private bool NextCardPrintBatchField;

        private string TierCodeField;

        private System.Nullable<System.DateTime> TierExpirationField;

        private bool VIPField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> CardShippedDate
        {
            get
            {
                return this.CardShippedDateField;
            }
            set
            {
                this.CardShippedDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CardStatus
        {
            get
            {
                return this.CardStatusField;
            }
            set
            {
                this.CardStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool CreatedByABN
        {
            get
            {
                return this.CreatedByABNField;
            }
            set
            {
                this.CreatedByABNField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                this.IDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime LastLoginDate
        {
            get
            {
                return this.LastLoginDateField;
            }
            set
            {
                this.LastLoginDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime MemberSinceDate
        {
            get
            {
                return this.MemberSinceDateField;
            }
            set
            {
                this.MemberSinceDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool NextCardPrintBatch
        {
            get
            {
                return this.NextCardPrintBatchField;
            }
            set
            {
                this.NextCardPrintBatchField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string TierCode
        {
            get
            {
                return this.TierCodeField;
            }
            set
            {
                this.TierCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> TierExpiration
        {
            get
            {
                return this.TierExpirationField;
            }
            set
            {
                this.TierExpirationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool VIP
        {
            get
            {
                return this.VIPField;
            }
            set
            {
                this.VIPField = value;
            }
        }

        public AccountData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ContactData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ContactData : object
    {

        private string Address1Field;

        private string Address2Field;

        private string CityField;

        private string CountryCodeField;

        private string EmailField;

        private string FirstNameField;

        private string LastNameField;

        private string PhoneField;

        private string PhoneCountryCodeField;

        private string PhoneTypeCodeField;

        private string PostalCodeField;

        private string StateProvinceField;

        private string TitleField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Address1
        {
            get
            {
                return this.Address1Field;
            }
            set
            {
                this.Address1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Address2
        {
            get
            {
                return this.Address2Field;
            }
            set
            {
                this.Address2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string City
        {
            get
            {
                return this.CityField;
            }
            set
            {
                this.CityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CountryCode
        {
            get
            {
                return this.CountryCodeField;
            }
            set
            {
                this.CountryCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Email
        {
            get
            {
                return this.EmailField;
            }
            set
            {
                this.EmailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string FirstName
        {
            get
            {
                return this.FirstNameField;
            }
            set
            {
                this.FirstNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string LastName
        {
            get
            {
                return this.LastNameField;
            }
            set
            {
                this.LastNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Phone
        {
            get
            {
                return this.PhoneField;
            }
            set
            {
                this.PhoneField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PhoneCountryCode
        {
            get
            {
                return this.PhoneCountryCodeField;
            }
            set
            {
                this.PhoneCountryCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PhoneTypeCode
        {
            get
            {
                return this.PhoneTypeCodeField;
            }
            set
            {
                this.PhoneTypeCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PostalCode
        {
            get
            {
                return this.PostalCodeField;
            }
            set
            {
                this.PostalCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string StateProvince
        {
            get
            {
                return this.StateProvinceField;
            }
            set
            {
                this.StateProvinceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Title
        {
            get
            {
                return this.TitleField;
            }
            set
            {
                this.TitleField = value;
            }
        }

        public ContactData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DocumentData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DocumentData : object
    {

        private System.Nullable<System.DateTime> DateOfBirthField;

        private string NICPassportField;

        private string NatIDIssuingCountryField;

        private string NatIDNumberField;

        private string NationalityField;

        private System.Nullable<System.DateTime> PassportExpirationField;

        private string PassportIssuingCountryField;

        private string PassportNumberField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> DateOfBirth
        {
            get
            {
                return this.DateOfBirthField;
            }
            set
            {
                this.DateOfBirthField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string NICPassport
        {
            get
            {
                return this.NICPassportField;
            }
            set
            {
                this.NICPassportField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string NatIDIssuingCountry
        {
            get
            {
                return this.NatIDIssuingCountryField;
            }
            set
            {
                this.NatIDIssuingCountryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string NatIDNumber
        {
            get
            {
                return this.NatIDNumberField;
            }
            set
            {
                this.NatIDNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Nationality
        {
            get
            {
                return this.NationalityField;
            }
            set
            {
                this.NationalityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> PassportExpiration
        {
            get
            {
                return this.PassportExpirationField;
            }
            set
            {
                this.PassportExpirationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PassportIssuingCountry
        {
            get
            {
                return this.PassportIssuingCountryField;
            }
            set
            {
                this.PassportIssuingCountryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PassportNumber
        {
            get
            {
                return this.PassportNumberField;
            }
            set
            {
                this.PassportNumberField = value;
            }
        }

        public DocumentData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PreferenceData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PreferenceData : object
    {

        private System.Nullable<System.DateTime> BirthdayMsgSendDateTimeField;

        private bool ReceiveNewsField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<System.DateTime> BirthdayMsgSendDateTime
        {
            get
            {
                return this.BirthdayMsgSendDateTimeField;
            }
            set
            {
                this.BirthdayMsgSendDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool ReceiveNews
        {
            get
            {
                return this.ReceiveNewsField;
            }
            set
            {
                this.ReceiveNewsField = value;
            }
        }

        public PreferenceData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PaymentOptionData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PaymentOptionData : object
    {

        private bool ActiveField;

        private int CCAirlineGatewayIDField;

        private string CCNumberField;

        private string CardHolderNameField;

        private string ExpDateField;

        private int MemberIDField;

        private string PaymentTokenField;

        private System.Nullable<int> RecIDField;

        private System.DateTime TimeStampField;

        private bool VerifiedField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool Active
        {
            get
            {
                return this.ActiveField;
            }
            set
            {
                this.ActiveField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int CCAirlineGatewayID
        {
            get
            {
                return this.CCAirlineGatewayIDField;
            }
            set
            {
                this.CCAirlineGatewayIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CCNumber
        {
            get
            {
                return this.CCNumberField;
            }
            set
            {
                this.CCNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CardHolderName
        {
            get
            {
                return this.CardHolderNameField;
            }
            set
            {
                this.CardHolderNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ExpDate
        {
            get
            {
                return this.ExpDateField;
            }
            set
            {
                this.ExpDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int MemberID
        {
            get
            {
                return this.MemberIDField;
            }
            set
            {
                this.MemberIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PaymentToken
        {
            get
            {
                return this.PaymentTokenField;
            }
            set
            {
                this.PaymentTokenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> RecID
        {
            get
            {
                return this.RecIDField;
            }
            set
            {
                this.RecIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime TimeStamp
        {
            get
            {
                return this.TimeStampField;
            }
            set
            {
                this.TimeStampField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public bool Verified
        {
            get
            {
                return this.VerifiedField;
            }
            set
            {
                this.VerifiedField = value;
            }
        }

        public PaymentOptionData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TransactionData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class TransactionData : object
    {

        private System.Nullable<int> ABNPeriodEndField;

        private System.Nullable<decimal> ABNPeriodSpendField;

        private System.Nullable<int> ABNPeriodStartField;

        private System.Nullable<int> BackupRewardsField;

        private string BookingCodeField;

        private System.Nullable<int> CouponIDField;

        private string DescriptionField;

        private string DestinationField;

        private System.DateTime EntryDateField;

        private System.Nullable<int> ExpiresField;

        private System.DateTime FlightDateField;

        private string FlightInfoField;

        private System.Nullable<int> FlightNumberField;

        private System.Nullable<bool> IsTierMileField;

        private System.Nullable<int> MemberIDField;

        private string OriginField;

        private string PNRField;

        private System.Nullable<decimal> PurchasePriceField;

        private int RecIDField;

        private System.Nullable<int> RewardsField;

        private System.Nullable<int> TALogIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> ABNPeriodEnd
        {
            get
            {
                return this.ABNPeriodEndField;
            }
            set
            {
                this.ABNPeriodEndField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<decimal> ABNPeriodSpend
        {
            get
            {
                return this.ABNPeriodSpendField;
            }
            set
            {
                this.ABNPeriodSpendField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> ABNPeriodStart
        {
            get
            {
                return this.ABNPeriodStartField;
            }
            set
            {
                this.ABNPeriodStartField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> BackupRewards
        {
            get
            {
                return this.BackupRewardsField;
            }
            set
            {
                this.BackupRewardsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string BookingCode
        {
            get
            {
                return this.BookingCodeField;
            }
            set
            {
                this.BookingCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> CouponID
        {
            get
            {
                return this.CouponIDField;
            }
            set
            {
                this.CouponIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.DescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Destination
        {
            get
            {
                return this.DestinationField;
            }
            set
            {
                this.DestinationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime EntryDate
        {
            get
            {
                return this.EntryDateField;
            }
            set
            {
                this.EntryDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> Expires
        {
            get
            {
                return this.ExpiresField;
            }
            set
            {
                this.ExpiresField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime FlightDate
        {
            get
            {
                return this.FlightDateField;
            }
            set
            {
                this.FlightDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string FlightInfo
        {
            get
            {
                return this.FlightInfoField;
            }
            set
            {
                this.FlightInfoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> FlightNumber
        {
            get
            {
                return this.FlightNumberField;
            }
            set
            {
                this.FlightNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<bool> IsTierMile
        {
            get
            {
                return this.IsTierMileField;
            }
            set
            {
                this.IsTierMileField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> MemberID
        {
            get
            {
                return this.MemberIDField;
            }
            set
            {
                this.MemberIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Origin
        {
            get
            {
                return this.OriginField;
            }
            set
            {
                this.OriginField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PNR
        {
            get
            {
                return this.PNRField;
            }
            set
            {
                this.PNRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<decimal> PurchasePrice
        {
            get
            {
                return this.PurchasePriceField;
            }
            set
            {
                this.PurchasePriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int RecID
        {
            get
            {
                return this.RecIDField;
            }
            set
            {
                this.RecIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> Rewards
        {
            get
            {
                return this.RewardsField;
            }
            set
            {
                this.RewardsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> TALogID
        {
            get
            {
                return this.TALogIDField;
            }
            set
            {
                this.TALogIDField = value;
            }
        }

        public TransactionData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "UpcomingTravelData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UpcomingTravelData : object
    {

        private System.Nullable<int> CouponIDField;

        private string CouponRefField;

        private string DescriptionField;

        private System.DateTime EntryDateField;

        private System.DateTime FirstFlightDateField;

        private string FlightNumberField;

        private string FlightRouteField;

        private string PNRField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.Nullable<int> CouponID
        {
            get
            {
                return this.CouponIDField;
            }
            set
            {
                this.CouponIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CouponRef
        {
            get
            {
                return this.CouponRefField;
            }
            set
            {
                this.CouponRefField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.DescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime EntryDate
        {
            get
            {
                return this.EntryDateField;
            }
            set
            {
                this.EntryDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public System.DateTime FirstFlightDate
        {
            get
            {
                return this.FirstFlightDateField;
            }
            set
            {
                this.FirstFlightDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string FlightNumber
        {
            get
            {
                return this.FlightNumberField;
            }
            set
            {
                this.FlightNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string FlightRoute
        {
            get
            {
                return this.FlightRouteField;
            }
            set
            {
                this.FlightRouteField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string PNR
        {
            get
            {
                return this.PNRField;
            }
            set
            {
                this.PNRField = value;
            }
        }

        public UpcomingTravelData()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PnrDetails", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PnrDetails : object
    {

        private CouponDetail[] CouponDetailsField;

        private string PnrField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CouponDetail[] CouponDetails
        {
            get
            {
                return this.CouponDetailsField;
            }
            set
            {
                this.CouponDetailsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pnr
        {
            get
            {
                return this.PnrField;
            }
            set
            {
                this.PnrField = value;
            }
        }

        public PnrDetails()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CouponDetail", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CouponDetail : object
    {

        private bool CheckInAvailableField;

        private string CityPairField;

        private string CouponReferenceField;

        private string CouponStatusField;

        private bool HomeBoardingPassAcceptedField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckInAvailable
        {
            get
            {
                return this.CheckInAvailableField;
            }
            set
            {
                this.CheckInAvailableField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CityPair
        {
            get
            {
                return this.CityPairField;
            }
            set
            {
                this.CityPairField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponReference
        {
            get
            {
                return this.CouponReferenceField;
            }
            set
            {
                this.CouponReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponStatus
        {
            get
            {
                return this.CouponStatusField;
            }
            set
            {
                this.CouponStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HomeBoardingPassAccepted
        {
            get
            {
                return this.HomeBoardingPassAcceptedField;
            }
            set
            {
                this.HomeBoardingPassAcceptedField = value;
            }
        }

        public CouponDetail()
        {
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PassengerDetail", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerDetail : object
    {

        private string BarcodeEncodingField;

        private string BarcodeTextField;

        private string BarcodeTypeField;

        private System.Nullable<System.DateTime> BoardingDateTimeField;

        private string CouponReferenceField;

        private string FirstNameField;

        private string GateField;

        private string LastNameField;

        private string PaxTypeField;

        private System.Nullable<int> RowNumberField;

        private string SeatLetterField;

        private System.Nullable<int> SequenceNumberField;

        private string StatusField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BarcodeEncoding
        {
            get
            {
                return this.BarcodeEncodingField;
            }
            set
            {
                this.BarcodeEncodingField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BarcodeText
        {
            get
            {
                return this.BarcodeTextField;
            }
            set
            {
                this.BarcodeTextField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BarcodeType
        {
            get
            {
                return this.BarcodeTypeField;
            }
            set
            {
                this.BarcodeTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BoardingDateTime
        {
            get
            {
                return this.BoardingDateTimeField;
            }
            set
            {
                this.BoardingDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponReference
        {
            get
            {
                return this.CouponReferenceField;
            }
            set
            {
                this.CouponReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return this.FirstNameField;
            }
            set
            {
                this.FirstNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gate
        {
            get
            {
                return this.GateField;
            }
            set
            {
                this.GateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName
        {
            get
            {
                return this.LastNameField;
            }
            set
            {
                this.LastNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaxType
        {
            get
            {
                return this.PaxTypeField;
            }
            set
            {
                this.PaxTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RowNumber
        {
            get
            {
                return this.RowNumberField;
            }
            set
            {
                this.RowNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatLetter
        {
            get
            {
                return this.SeatLetterField;
            }
            set
            {
                this.SeatLetterField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SequenceNumber
        {
            get
            {
                return this.SequenceNumberField;
            }
            set
            {
                this.SequenceNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                this.StatusField = value;
            }
        }

        public PassengerDetail()
        {
        }
    }

}
