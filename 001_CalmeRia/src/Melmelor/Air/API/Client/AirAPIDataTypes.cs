// The data contracts of IAirAPI that the generated reference names but lacks, written from their callers:
// only the members the app reads or sets (the types that nothing reads stay empty).
namespace Melmelor.Air.API.Client {
    using System.Runtime.Serialization;

    /// <summary>
    /// No member sets Name or Order, so each member travels as an element named exactly like its
    /// property, and the members are written in alphabetical order of those names. On reading,
    /// elements that arrive out of that order or have unknown names are skipped, and renaming a
    /// property changes the wire format.
    /// </summary>
    [DataContract(Name="CountryType", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CountryType {
        [DataMember(EmitDefaultValue=false)]
        public string CountryCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CountryCodeA3 { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CountryCodeN3 { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CountryName { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string PhoneCountryCode { get; set; }
        /// <summary>
        /// With EmitDefaultValue false, a member that holds its type's default is left out of the
        /// written message, so false is never sent here; on reading, a missing element leaves
        /// false, so absent and false look alike. Every non-nullable bool, int, uint, double,
        /// decimal and enum member of this file behaves the same way at its zero value.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public bool IsServiced { get; set; }
    }

    [DataContract(Name="CurrencyType", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CurrencyType {
        [DataMember(EmitDefaultValue=false)]
        public string CountryCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CurrencyCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CurrencyName { get; set; }
        /// <summary>
        /// A precision of 0 is not written, and an absent element reads back as 0.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public int CurrencyPrecision { get; set; }
    }

    [DataContract(Name="City", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class City {
        [DataMember(EmitDefaultValue=false)]
        public string CityCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CityName { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string ExchangeGroup { get; set; }
        /// <summary>
        /// Nullable, so only null is left out: an offset of 0 is still written, and a reader can
        /// tell a zero offset from a missing one.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<double> UTCOffset { get; set; }
    }

    [DataContract(Name="CityPair", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CityPair {
        [DataMember(EmitDefaultValue=false)]
        public string OriginCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string DestinationCode { get; set; }
    }

    [DataContract(Name="ConvenienceFee", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ConvenienceFee {
        [DataMember(EmitDefaultValue=false)]
        public string CCGatewayName { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string SalesChannel { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string MethodOfPayment { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CardType { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string PaxType { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CurrencyCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public bool IsPercent { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public double Amount { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null instead of becoming DateTime.MinValue, and a null
        /// date is not sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> EffectiveFromDate { get; set; }
    }

    [DataContract(Name="UserData", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UserData {
        /// <summary>
        /// An instance whose APIUserKey is null is written as an empty element, since its one
        /// member is left out.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string APIUserKey { get; set; }
    }

    [DataContract(Name="CabinClass", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CabinClass {
        [DataMember(EmitDefaultValue=false)]
        public string ClassCode { get; set; }
        /// <summary>
        /// An enum member is left out while it holds the enum's zero value; on reading, a name that
        /// matches no member of the enum makes deserialization fail.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.SeatMapCabinType CabinType { get; set; }
    }

    [DataContract(Name="PassengerSeatType", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerSeatType {
        /// <summary>
        /// Typed uint, so a negative number in the message fails deserialization, and row 0 is
        /// never sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public uint RowNumber { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string SeatNumber { get; set; }
    }

    [DataContract(Name="TicketDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class TicketDetails {
        [DataMember(EmitDefaultValue=false)]
        public string TicketNumber { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string TicketReference { get; set; }
        /// <summary>
        /// Arrays are written as a wrapper with one child per entry; null is left out, but an empty
        /// array is still written as an empty wrapper. On reading, an absent array is null rather
        /// than empty, so callers must check before iterating.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public TicketCouponDetails[] CouponDetails { get; set; }
    }

    [DataContract(Name="PNRPaymentMethodDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRPaymentMethodDetails {
        /// <summary>
        /// Nullable, so an amount of 0 is still sent and reads back as 0, while a missing amount
        /// reads as null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<decimal> Amount { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// A nested contract; left null, it is not written at all.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public MethodOfPaymentDetail MethodOfPayment { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public CreditCardDetails[] CreditCardPaymentDetails { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public CheckPaymentDetail[] CheckPaymentDetails { get; set; }
    }

    [DataContract(Name="CreditCardDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CreditCardDetails {
        [DataMember(EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string OrderID { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string TransactionID { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CCGatewayName { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CCTransactionRefNum { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CCNumber { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string MethodOfPayment { get; set; }
        /// <summary>
        /// Plain decimals, unlike PNRPaymentMethodDetails.Amount: a value of 0 is not written, and
        /// a missing element reads as 0.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public decimal Amount { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public decimal PmtCtrAmount { get; set; }
    }

    [DataContract(Name="CheckPaymentDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CheckPaymentDetail {
        [DataMember(EmitDefaultValue=false)]
        public string CheckType { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CheckNumber { get; set; }
    }

    [DataContract(Name="MethodOfPaymentDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class MethodOfPaymentDetail {
        /// <summary>
        /// Neither is written while it holds the enum's zero value, so that value only ever reaches
        /// the service as an absent element.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.MethodOfPaymentType SystemMethodOfPayment { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.MethodOfPaymentType EndUserFormOfPayment { get; set; }
    }

    [DataContract(Name="CCPaymentReference", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CCPaymentReference {
        [DataMember(EmitDefaultValue=false)]
        public string CCGatewayName { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CCPaymentRef { get; set; }
        /// <summary>
        /// A fee of 0 is not written, and a missing fee reads back as 0.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public decimal TotalConvenienceFee { get; set; }
    }

    [DataContract(Name="PhoneType", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PhoneType {
        [DataMember(EmitDefaultValue=false)]
        public string PhoneCountryCode { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Type is left out at the PhoneNumberType zero value; the two strings are left out when
        /// null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.PhoneNumberType Type { get; set; }
    }

    [DataContract(Name="EmailOptionType", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class EmailOptionType {
        [DataMember(EmitDefaultValue=false)]
        public string Email { get; set; }
        /// <summary>
        /// AddToMailingList false is sent as no element at all.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public bool AddToMailingList { get; set; }
    }

    [DataContract(Name="BaggageDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class BaggageDetail {
        /// <summary>
        /// A quantity of 0 is left out, and so are null measurement strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public int Quantity { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string MeasurementType { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string MeasurementSubType { get; set; }
    }

    /// <summary>
    /// Contracts without members, from here to the end of the file, still deserialize: every child
    /// element of an incoming instance is skipped, and writing one gives an empty element under its
    /// contract name.
    /// </summary>
    [DataContract(Name="FlightClass", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightClass {
    }

    [DataContract(Name="CheckDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CheckDetail {
    }

    [DataContract(Name="ExcessBaggageFees", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ExcessBaggageFees {
    }

    [DataContract(Name="GDSTicketingAgentDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingAgentDetails {
    }

    [DataContract(Name="PassengerLocator", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerLocator {
    }

    [DataContract(Name="SegmentLocator", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SegmentLocator {
    }

    [DataContract(Name="SpecialServiceDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialServiceDetails {
    }

    [DataContract(Name="SpecialSalePassengerInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialSalePassengerInfo {
    }

    /// <summary>
    /// The attribute's Name and Namespace, not the class name, identify each contract on the wire,
    /// so renaming a class leaves the message unchanged, while changing Name breaks the match.
    /// </summary>
    [DataContract(Name="CreditCardIDInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CreditCardIDInfo {
    }
}
