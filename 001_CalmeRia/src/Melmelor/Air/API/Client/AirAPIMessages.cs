// The requests and responses of IAirAPI that the generated reference lacks (the runs UpdatePassengerInfoRS..DCSCheckInRS
// and BaseRQ..FlightInfoRQ, RecordBookingInstallmentPaymentRQ..UserAuthenticationRQ of BaseRQRS's KnownType list),
// written from their callers: only the members the app reads or sets.
namespace Melmelor.Air.API.Client {
    using System.Runtime.Serialization;

    /// <summary>
    /// Base of every request in this file. When a request is written, the members inherited from
    /// BaseRQRS come first, then these three in alphabetical order of their names, then the derived
    /// request's own members.
    /// </summary>
    [DataContract(Name="BaseRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class BaseRQ : BaseRQRS {
        /// <summary>
        /// Each of these three strings is left out of the request while null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string AgentID { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string APIUserPassword { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string APIUserKey { get; set; }
    }

    [DataContract(Name="UserAuthenticationRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UserAuthenticationRQ : BaseRQ {
        /// <summary>
        /// UserType is left out while it holds the AuthenticationUserType zero value, so that user
        /// type reaches the service only as an absent element.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.AuthenticationUserType UserType { get; set; }
        /// <summary>
        /// AgentPassword is a separate element from the inherited APIUserPassword and is written
        /// after it.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string AgentPassword { get; set; }
    }

    /// <summary>
    /// A request with no members of its own, like this one and the others up to PassengerTypesRQ,
    /// is written with only the inherited BaseRQRS and BaseRQ elements.
    /// </summary>
    [DataContract(Name="CitiesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CitiesRQ : BaseRQ {
    }

    [DataContract(Name="CityPairsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CityPairsRQ : BaseRQ {
    }

    [DataContract(Name="ConvenienceFeesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ConvenienceFeesRQ : BaseRQ {
    }

    [DataContract(Name="CountriesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CountriesRQ : BaseRQ {
    }

    [DataContract(Name="CurrenciesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CurrenciesRQ : BaseRQ {
    }

    [DataContract(Name="CabinClassesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CabinClassesRQ : BaseRQ {
    }

    [DataContract(Name="FareFamiliesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FareFamiliesRQ : BaseRQ {
    }

    [DataContract(Name="PassengerTypesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerTypesRQ : BaseRQ {
    }

    [DataContract(Name="SeatMapRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SeatMapRQ : BaseRQ {
        /// <summary>
        /// FlightQuery is a nested contract; left null, the request carries no flight at all.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public FlightQuery FlightQuery { get; set; }
        /// <summary>
        /// CabinType is omitted at its zero value, while CabinCode is omitted only when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.SeatMapCabinType CabinType { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string CabinCode { get; set; }
        /// <summary>
        /// Element names match case-sensitively, so pnrCurrency and pnrStatus must keep their
        /// lowercase first letter to line up with the service's elements.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string pnrCurrency { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public Melmelor.Air.API.PNRStatusType pnrStatus { get; set; }
        /// <summary>
        /// The purchase date is text rather than DateTime, so the serializer passes on whatever
        /// format the caller puts in it.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string PNRPurchaseDate { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string FareFamilyCode { get; set; }
    }

    [DataContract(Name="FlightInfoRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightInfoRQ : BaseRQ {
        /// <summary>
        /// Carries only the inherited elements and a FlightQuery, the same nested type SeatMapRQ
        /// uses.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public FlightQuery FlightQuery { get; set; }
    }

    [DataContract(Name="RecordBookingInstallmentPaymentRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RecordBookingInstallmentPaymentRQ : BaseRQ {
    }

    [DataContract(Name="ClubMemberGetRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberGetRQ : BaseRQ {
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        /// <summary>
        /// MemberID is nullable: null is left out, while a MemberID of 0 is still sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<int> MemberID { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string HashedPassword { get; set; }
    }

    [DataContract(Name="ClubMemberChangePasswordRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberChangePasswordRQ : BaseRQ {
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string HashedPassword { get; set; }
        /// <summary>
        /// NewPassword is a separate element from both the inherited APIUserPassword and
        /// HashedPassword; each of them is left out while null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string NewPassword { get; set; }
    }

    [DataContract(Name="ClubMemberCreateRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberCreateRQ : BaseRQ {
        /// <summary>
        /// ContactData and DocumentData are nested contracts; either one left null is not written.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public ContactData ContactData { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public DocumentData DocumentData { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string Password { get; set; }
    }

    [DataContract(Name="ClubMemberLogOutDevicesRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberLogOutDevicesRQ : BaseRQ {
    }

    [DataContract(Name="ClubMemberTransactionsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberTransactionsRQ : BaseRQ {
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either can be left out. A value's DateTimeKind shapes its
        /// text: Utc is written with a trailing Z, and Local with the device's offset.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> StartDate { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> EndDate { get; set; }
    }

    /// <summary>
    /// Combines the identifying members of ClubMemberGetRQ with the ContactData and DocumentData
    /// blocks of ClubMemberCreateRQ; members left null are not written, so only the blocks that are
    /// filled get sent.
    /// </summary>
    [DataContract(Name="ClubMemberUpdateRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberUpdateRQ : BaseRQ {
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<int> MemberID { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public string HashedPassword { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public ContactData ContactData { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public DocumentData DocumentData { get; set; }
    }

    [DataContract(Name="ClubMemberCreatePaymentOptionRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberCreatePaymentOptionRQ : BaseRQ {
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        /// <summary>
        /// PaymentOptionData is the one nested block; if it is null, the request holds only Token
        /// and the inherited elements.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public PaymentOptionData PaymentOptionData { get; set; }
    }

    [DataContract(Name="ClubMemberUpdatePaymentOptionRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberUpdatePaymentOptionRQ : BaseRQ {
    }

    [DataContract(Name="DCSAvailabilityRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DCSAvailabilityRQ : BaseRQ {
        /// <summary>
        /// Pnrs is a string array: null leaves it out, and an empty array sends an empty wrapper.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string[] Pnrs { get; set; }
    }

    [DataContract(Name="DCSSeatRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DCSSeatRQ : BaseRQ {
        /// <summary>
        /// Each entry is written as one child element inside the PassengerDetails wrapper, in array
        /// order.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public PassengerSeatRQ[] PassengerDetails { get; set; }
    }

    [DataContract(Name="DCSCheckInRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DCSCheckInRQ : BaseRQ {
        /// <summary>
        /// A null array leaves the request with only the inherited elements.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public PassengerCheckInRQ[] PassengerDetails { get; set; }
    }

    /// <summary>
    /// Every response in this file derives from BaseRS. A Success element missing from the reply
    /// reads as false, the same as an explicit false, so a caller cannot tell the two apart.
    /// </summary>
    [DataContract(Name="UpdatePassengerInfoRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UpdatePassengerInfoRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public bool Success { get; set; }
        /// <summary>
        /// PNRNumber stays null when the reply has none.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string PNRNumber { get; set; }
    }

    [DataContract(Name="CancelReservationRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CancelReservationRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public bool Success { get; set; }
    }

    [DataContract(Name="GetRefundDetailsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GetRefundDetailsRS : BaseRS {
        /// <summary>
        /// RefundDetails stays null when the reply has no such element, so it must be checked
        /// before its members are read.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public RefundInformation RefundDetails { get; set; }
    }

    [DataContract(Name="RefundCouponsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RefundCouponsRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public bool Success { get; set; }
    }

    /// <summary>
    /// Responses without members of their own keep only what BaseRS defines; every other element in
    /// the reply is skipped.
    /// </summary>
    [DataContract(Name="EmailSendRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class EmailSendRS : BaseRS {
    }

    [DataContract(Name="UpdateReservationRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UpdateReservationRS : BaseRS {
    }

    [DataContract(Name="VoidTicketRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class VoidTicketRS : BaseRS {
    }

    [DataContract(Name="MessageEnqueueRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class MessageEnqueueRS : BaseRS {
    }

    [DataContract(Name="NotificationActivityLogRecordRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class NotificationActivityLogRecordRS : BaseRS {
    }

    [DataContract(Name="RecordBookingInstallmentPaymentRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RecordBookingInstallmentPaymentRS : BaseRS {
    }

    [DataContract(Name="ClubMemberGetRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberGetRS : BaseRS {
        /// <summary>
        /// Token and MemberData are read independently, and either can be null when the reply
        /// leaves it out.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public MemberData MemberData { get; set; }
    }

    [DataContract(Name="ClubMemberChangePasswordRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberChangePasswordRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public bool Success { get; set; }
    }

    [DataContract(Name="ClubMemberCreateRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberCreateRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public MemberData MemberData { get; set; }
    }

    [DataContract(Name="ClubMemberLogOutDevicesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberLogOutDevicesRS : BaseRS {
    }

    [DataContract(Name="ClubMemberTransactionsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberTransactionsRS : BaseRS {
        /// <summary>
        /// Transactions is null, not empty, when the reply has no such element; an empty wrapper
        /// reads as an empty array.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public TransactionData[] Transactions { get; set; }
    }

    [DataContract(Name="ClubMemberUpdateRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberUpdateRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public string Token { get; set; }
        [DataMember(EmitDefaultValue=false)]
        public MemberData MemberData { get; set; }
    }

    [DataContract(Name="ClubMemberCreatePaymentOptionRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberCreatePaymentOptionRS : BaseRS {
    }

    [DataContract(Name="ClubMemberUpdatePaymentOptionRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ClubMemberUpdatePaymentOptionRS : BaseRS {
    }

    [DataContract(Name="DCSAvailabilityRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DCSAvailabilityRS : BaseRS {
        [DataMember(EmitDefaultValue=false)]
        public PnrDetails[] PnrDetails { get; set; }
    }

    [DataContract(Name="DCSSeatRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DCSSeatRS : BaseRS {
    }

    [DataContract(Name="DCSCheckInRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DCSCheckInRS : BaseRS {
        /// <summary>
        /// This reply's PassengerDetails holds PassengerDetail entries, a different type from the
        /// PassengerCheckInRQ entries sent in DCSCheckInRQ.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        public PassengerDetail[] PassengerDetails { get; set; }
    }
}
