namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Notifies whether the agency has this permission code or not
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgencyPermission", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum AgencyPermission {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TA_CAN_BYPASS_CANCELLATION_FEE = 1,
    }

    
    /// <summary>
    /// The levels at which a seat item/ancillary item can be assigned or reserved
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AncillaryItemLevel", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum AncillaryItemLevel {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNR = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PASSENGER = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TICKET = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COUPON = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SEGMENT = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FLIGHT = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SEAT = 7,
    }

    
    /// <summary>
    /// The type of user in the Authenication system
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationUserType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum AuthenticationUserType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AirlineEmployee = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TravelAgent = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CashDrawerStates", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum CashDrawerStates {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuditRequired = 3,
    }
    
    /// <summary>
    /// A list of actions possible for a given coupons in a reservation to take
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CouponActionsAllowed", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum CouponActionsAllowed {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXCHANGE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADD_INFANT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCEL = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeAccountStatus", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum EmployeeAccountStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Locked = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,
    }
    
    /// <summary>
    /// The status of the flight being examined
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightReservationStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum FlightReservationStatusCode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOT_AVAILABLE = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AVAILABLE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WAITLISTED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SOLDOUT = 2,
    }
    
    /// <summary>
    /// The status of the segment being examined
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum FlightStatusCode {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ONTIME = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DELAYED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EARLY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DIVERTED = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCELLED = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEPARTED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ARRIVED = 6,
    }
    
    /// <summary>
    /// The statuses for a hold seat request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HoldSeatsStatusValues", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum HoldSeatsStatusValues {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FareNotAvailable = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeatsNotAvailable = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeatsSubloOK = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeatsHeldWaitlistOK = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeatsHeldOK = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionExpired = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SessionNotFound = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnConfirm = 8,
    }
    
    /// <summary>
    /// Type of ID document..
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDDocumentType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum IDDocumentType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passport = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriversLicense = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NationalID = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlienRegistrationNumber = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BorderCrossingCard = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RefugeeTravelDocument = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PermanenResidentCard = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MerchantMariner = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Regional = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 79,
    }
    
    /// <summary>
    /// Installment Payment type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InstallmentPaymentType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum InstallmentPaymentType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAYMENT = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PENALTY = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KillCode", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum KillCode {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Current = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warn = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stop = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kill = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MethodOfPaymentType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum MethodOfPaymentType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cash = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Credit_Card = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debit_Card = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Travel_Agent = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Voucher = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Redemption = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GDS = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Check = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Misc = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MOP = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFS = 12,
    }
    
    /// <summary>
    /// The type of modification to be performed on a PNR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModificationType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum ModificationType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCEL = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHANGE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TRANSFER = 3,
    }
    
    /// <summary>
    /// Allows to control the access control via the css/a service
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRActionsAllowed", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PNRActionsAllowed {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND_CASH = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND_CREDIT_CARD = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXCHANGE = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISSUE_TICKETS = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISSUE_PENDING_TICKETS = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_CREDIT_CARD = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_MANUAL_CREDIT_CARD_SWIPE = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_MFS_PAYMENT = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADD_PASSENGER = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCEL_RESERVATION = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCEL_TICKETS = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHANGE_NAME = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHANGE_EXPIRATION = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPLIT_PASSENGER = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MODIFY_PASSENGER_INFO = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MODIFY_SEAT_ITEM_SELECTION = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_PAYMENT_CHECK = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_CASH_DRAWER = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_CASH_DRAWER_REMOTE = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCEPT_AGENCY_ACCOUNT = 20,
    }
    
    /// <summary>
    /// Added to classify what kind of PNR change is being made at the check-out stage
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRChangeType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PNRChangeType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ItineraryExchange = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ItineraryEvenExchange = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AddPassengers = 3,
    }
    
    /// <summary>
    /// Predefined actions to perform against PNR Comments
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRCommentsAction", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PNRCommentsAction {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
    }
    
    /// <summary>
    /// The status type of the PNR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRStatusType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PNRStatusType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNDEFINED = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reserved = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ticketed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 4,
    }
    
    /// <summary>
    /// Enum for Passenger Gender types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerGender", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PassengerGender {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 70,
    }
    
    /// <summary>
    /// Possible payment status of a reservation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentStatusType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PaymentStatusType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unpaid = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentWhenType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PaymentWhenType {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Old = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Original = 5,
    }
    
    /// <summary>
    /// Type of phone number of the passenger. I.e Home, Business, Mobile
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneNumberType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum PhoneNumberType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Home = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Travel_Agent = 84,
    }
    
    /// <summary>
    /// The account type for the redemption
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedemptionAccountType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum RedemptionAccountType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Member = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Employee = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agency = 3,
    }
    
    /// <summary>
    /// The type of account being redeemed for the PNR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedemptionType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum RedemptionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Miles = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tokens = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundMethod", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum RefundMethod {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEFAULT = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VOUCHER = 1,
    }
    
    /// <summary>
    /// The type of reservation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReservationType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum ReservationType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitListIsOK = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SubloOnly = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RestrictionCodeType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum RestrictionCodeType {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonRefundable = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditCardVerificationRequired = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GDSPNRNotfound = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GDSPNRModified = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlyNationalCitizens = 5,
    }
    
    /// <summary>
    /// An enumeration of the different row characteristics
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RowCharacteristicCode", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    public enum RowCharacteristicCode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Buffer_row = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exit_left = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exit_right = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exit_row = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exit_row_with_cabin_facilities_in_a_designated_column = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exit_row_with_cabin_facilities_in_an_undesignated_column = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Extra_leg_room = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indifferent_row = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lowerdeck_row = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maindeck_row = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nosmoking_row = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Not_overwing_row = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Overwing_row = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Row_does_not_exist = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Row_with_cabin_facilities_in_a_designated_column = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Row_with_cabin_facilities_in_an_undesignated_column = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Row_with_movie_screen = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seat_restrictions_apply_in_this_row = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Smoking_row = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Upperdeck_row = 20,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preferred_Row_OR_preferential_Row = 21,
    }
    
}
