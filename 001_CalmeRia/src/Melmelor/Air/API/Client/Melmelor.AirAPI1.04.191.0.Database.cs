namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomsData", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class CustomsData : object {
        
        private string CountryOfResidenceField;
        
        private string KnownTravellerNumberField;
        
        private string RedressNumberField;
        
        private string VisitingAddressField;
        
        private string VisitingCityField;
        
        private string VisitingStateField;
        
        private string VisitingZipCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CountryOfResidence {
            get {
                return this.CountryOfResidenceField;
            }
            set {
                this.CountryOfResidenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string KnownTravellerNumber {
            get {
                return this.KnownTravellerNumberField;
            }
            set {
                this.KnownTravellerNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RedressNumber {
            get {
                return this.RedressNumberField;
            }
            set {
                this.RedressNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VisitingAddress {
            get {
                return this.VisitingAddressField;
            }
            set {
                this.VisitingAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VisitingCity {
            get {
                return this.VisitingCityField;
            }
            set {
                this.VisitingCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VisitingState {
            get {
                return this.VisitingStateField;
            }
            set {
                this.VisitingStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VisitingZipCode {
            get {
                return this.VisitingZipCodeField;
            }
            set {
                this.VisitingZipCodeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerUpdateInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class PassengerUpdateInfo : Melmelor.Air.API.Client.PassengerBaseInfo {
        
        private string PaxTypeField;
        
        private bool RemovePassengerField;
        
        private string TicketReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaxType {
            get {
                return this.PaxTypeField;
            }
            set {
                this.PaxTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool RemovePassenger {
            get {
                return this.RemovePassengerField;
            }
            set {
                this.RemovePassengerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TicketReference {
            get {
                return this.TicketReferenceField;
            }
            set {
                this.TicketReferenceField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melmelor.Air.API.Client.SpecialSalePassengerDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melmelor.Air.API.Client.EmployeeInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melmelor.Air.API.Client.EmployeeFamilyMembers))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melmelor.Air.API.Client.PassengerTicketDetails))]
    public partial class PassengerDetails : Melmelor.Air.API.Client.PassengerBaseInfo {
        
        private string PaxCodeField;
        
        private Melmelor.Air.API.PassengerGender PaxGenderField;
        
        private string PaxTypeField;
        
        private string SpecialSalePassengerReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaxCode {
            get {
                return this.PaxCodeField;
            }
            set {
                this.PaxCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.PassengerGender PaxGender {
            get {
                return this.PaxGenderField;
            }
            set {
                this.PaxGenderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaxType {
            get {
                return this.PaxTypeField;
            }
            set {
                this.PaxTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialSalePassengerReference {
            get {
                return this.SpecialSalePassengerReferenceField;
            }
            set {
                this.SpecialSalePassengerReferenceField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSalePassengerDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class SpecialSalePassengerDetails : Melmelor.Air.API.Client.PassengerDetails {
        
        private string[] AllowedFieldModificationsField;
        
        private bool OptionalField;
        
        private Melmelor.Air.API.Client.SpecialSalePassengerInfo[] SpecialPassengerInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AllowedFieldModifications {
            get {
                return this.AllowedFieldModificationsField;
            }
            set {
                this.AllowedFieldModificationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Optional {
            get {
                return this.OptionalField;
            }
            set {
                this.OptionalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.SpecialSalePassengerInfo[] SpecialPassengerInfo {
            get {
                return this.SpecialPassengerInfoField;
            }
            set {
                this.SpecialPassengerInfoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class EmployeeInfo : Melmelor.Air.API.Client.PassengerDetails {
        
        private Melmelor.Air.API.EmployeeAccountStatus AccountStatusField;
        
        private string DepartmentField;
        
        private string EmployeeIDField;
        
        private string EmployeeReferenceField;
        
        private string LocationField;
        
        private string PositionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.EmployeeAccountStatus AccountStatus {
            get {
                return this.AccountStatusField;
            }
            set {
                this.AccountStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Department {
            get {
                return this.DepartmentField;
            }
            set {
                this.DepartmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                this.EmployeeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EmployeeReference {
            get {
                return this.EmployeeReferenceField;
            }
            set {
                this.EmployeeReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeFamilyMembers", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class EmployeeFamilyMembers : Melmelor.Air.API.Client.PassengerDetails {
        
        private string FamilyMemberReferenceField;
        
        private string RelationField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FamilyMemberReference {
            get {
                return this.FamilyMemberReferenceField;
            }
            set {
                this.FamilyMemberReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Relation {
            get {
                return this.RelationField;
            }
            set {
                this.RelationField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FFMemberCCPaymentTokenInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class FFMemberCCPaymentTokenInfo : object {
        
        private bool ActiveField;
        
        private int CCAirlineGatewayIDField;
        
        private string CCNumberField;
        
        private string CardExpirationField;
        
        private string CardholderNameField;
        
        private int MemberIDField;
        
        private string PaymentTokenField;
        
        private int PaymentTokenRecIDField;
        
        private System.DateTime TimeStampField;
        
        private bool VerifiedField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                this.ActiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int CCAirlineGatewayID {
            get {
                return this.CCAirlineGatewayIDField;
            }
            set {
                this.CCAirlineGatewayIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCNumber {
            get {
                return this.CCNumberField;
            }
            set {
                this.CCNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CardExpiration {
            get {
                return this.CardExpirationField;
            }
            set {
                this.CardExpirationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CardholderName {
            get {
                return this.CardholderNameField;
            }
            set {
                this.CardholderNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int MemberID {
            get {
                return this.MemberIDField;
            }
            set {
                this.MemberIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PaymentToken {
            get {
                return this.PaymentTokenField;
            }
            set {
                this.PaymentTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int PaymentTokenRecID {
            get {
                return this.PaymentTokenRecIDField;
            }
            set {
                this.PaymentTokenRecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.DateTime TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                this.TimeStampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool Verified {
            get {
                return this.VerifiedField;
            }
            set {
                this.VerifiedField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerIDInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class PassengerIDInfo : object {
        
        private string CountryOfIssueField;
        
        private string DateOfBirthField;
        
        private string DateOfExpiryField;
        
        private Melmelor.Air.API.IDDocumentType DocumentTypeField;
        
        private string IDDocReferenceField;
        
        private string IDNumberField;
        
        private string NationalityField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CountryOfIssue {
            get {
                return this.CountryOfIssueField;
            }
            set {
                this.CountryOfIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DateOfBirth {
            get {
                return this.DateOfBirthField;
            }
            set {
                this.DateOfBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DateOfExpiry {
            get {
                return this.DateOfExpiryField;
            }
            set {
                this.DateOfExpiryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.IDDocumentType DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string IDDocReference {
            get {
                return this.IDDocReferenceField;
            }
            set {
                this.IDDocReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IDNumber {
            get {
                return this.IDNumberField;
            }
            set {
                this.IDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Nationality {
            get {
                return this.NationalityField;
            }
            set {
                this.NationalityField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfantsParentReference", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class InfantsParentReference : object {
        
        private string DepartureDateField;
        
        private string DestinationField;
        
        private string FlightNumberField;
        
        private string InfantsParentCouponReferenceField;
        
        private string OperatingFlightNumberField;
        
        private string OriginField;
        
        private string ParentFirstNameField;
        
        private string ParentLastNameField;
        
        private string ParentTitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureDate {
            get {
                return this.DepartureDateField;
            }
            set {
                this.DepartureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InfantsParentCouponReference {
            get {
                return this.InfantsParentCouponReferenceField;
            }
            set {
                this.InfantsParentCouponReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OperatingFlightNumber {
            get {
                return this.OperatingFlightNumberField;
            }
            set {
                this.OperatingFlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentFirstName {
            get {
                return this.ParentFirstNameField;
            }
            set {
                this.ParentFirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentLastName {
            get {
                return this.ParentLastNameField;
            }
            set {
                this.ParentLastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentTitle {
            get {
                return this.ParentTitleField;
            }
            set {
                this.ParentTitleField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTourDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class GDSTourDetail : object {
        
        private string BaseFareDisplayCodeField;
        
        private string DaysOfOperationField;
        
        private int NumberOfStopField;
        
        private int NumbersOfUnitsField;
        
        private int QuantityField;
        
        private string STOPOVERINFORMATIONField;
        
        private string TourCodeField;
        
        private int TourLengthField;
        
        private string TourNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BaseFareDisplayCode {
            get {
                return this.BaseFareDisplayCodeField;
            }
            set {
                this.BaseFareDisplayCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DaysOfOperation {
            get {
                return this.DaysOfOperationField;
            }
            set {
                this.DaysOfOperationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfStop {
            get {
                return this.NumberOfStopField;
            }
            set {
                this.NumberOfStopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumbersOfUnits {
            get {
                return this.NumbersOfUnitsField;
            }
            set {
                this.NumbersOfUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STOPOVERINFORMATION {
            get {
                return this.STOPOVERINFORMATIONField;
            }
            set {
                this.STOPOVERINFORMATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TourCode {
            get {
                return this.TourCodeField;
            }
            set {
                this.TourCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TourLength {
            get {
                return this.TourLengthField;
            }
            set {
                this.TourLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TourName {
            get {
                return this.TourNameField;
            }
            set {
                this.TourNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketCouponDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class TicketCouponDetails : object {
        
        private Melmelor.Air.API.CouponActionsAllowed[] ActionsAllowedField;
        
        private Melmelor.Air.API.Client.AncillaryItemSelection[] AncillaryItemSelectionsField;
        
        private string AuthorizationReferenceNumberField;
        
        private string ControllingGDSAddressField;
        
        private Melmelor.Air.API.Client.GDSTicketingIFT[] CouponIFTsField;
        
        private int CouponNumberField;
        
        private string CouponReferenceField;
        
        private Melmelor.Air.API.Client.ExcessBaggageFees ExcessBaggageFeesField;
        
        private int ExchangeFromCouponFFMField;
        
        private Melmelor.Air.API.Client.PNRID[] ExchangedToPNRsField;
        
        private Melmelor.Air.API.Client.CouponFareDetails FareDetailsField;
        
        private decimal FiledBaseFareField;
        
        private string FiledFareCurrencyField;
        
        private Melmelor.Air.API.Client.BaggageDetail FreeBaggageField;
        
        private string GDSTicketNumberField;
        
        private string MarketingCarrierField;
        
        private string NotValidAfterDateField;
        
        private string NotValidBeforeDateField;
        
        private string OperatingCarrierField;
        
        private Melmelor.Air.API.Client.BaggageDetail PaidBaggageField;
        
        private int RequiredFFMField;
        
        private Melmelor.Air.API.Client.PassengerSeatType[] SeatsField;
        
        private int SegmentNumberField;
        
        private string StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.CouponActionsAllowed[] ActionsAllowed {
            get {
                return this.ActionsAllowedField;
            }
            set {
                this.ActionsAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.AncillaryItemSelection[] AncillaryItemSelections {
            get {
                return this.AncillaryItemSelectionsField;
            }
            set {
                this.AncillaryItemSelectionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AuthorizationReferenceNumber {
            get {
                return this.AuthorizationReferenceNumberField;
            }
            set {
                this.AuthorizationReferenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ControllingGDSAddress {
            get {
                return this.ControllingGDSAddressField;
            }
            set {
                this.ControllingGDSAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingIFT[] CouponIFTs {
            get {
                return this.CouponIFTsField;
            }
            set {
                this.CouponIFTsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CouponNumber {
            get {
                return this.CouponNumberField;
            }
            set {
                this.CouponNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CouponReference {
            get {
                return this.CouponReferenceField;
            }
            set {
                this.CouponReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.ExcessBaggageFees ExcessBaggageFees {
            get {
                return this.ExcessBaggageFeesField;
            }
            set {
                this.ExcessBaggageFeesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int ExchangeFromCouponFFM {
            get {
                return this.ExchangeFromCouponFFMField;
            }
            set {
                this.ExchangeFromCouponFFMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.PNRID[] ExchangedToPNRs {
            get {
                return this.ExchangedToPNRsField;
            }
            set {
                this.ExchangedToPNRsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.CouponFareDetails FareDetails {
            get {
                return this.FareDetailsField;
            }
            set {
                this.FareDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FiledBaseFare {
            get {
                return this.FiledBaseFareField;
            }
            set {
                this.FiledBaseFareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FiledFareCurrency {
            get {
                return this.FiledFareCurrencyField;
            }
            set {
                this.FiledFareCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.Client.BaggageDetail FreeBaggage {
            get {
                return this.FreeBaggageField;
            }
            set {
                this.FreeBaggageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GDSTicketNumber {
            get {
                return this.GDSTicketNumberField;
            }
            set {
                this.GDSTicketNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketingCarrier {
            get {
                return this.MarketingCarrierField;
            }
            set {
                this.MarketingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NotValidAfterDate {
            get {
                return this.NotValidAfterDateField;
            }
            set {
                this.NotValidAfterDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NotValidBeforeDate {
            get {
                return this.NotValidBeforeDateField;
            }
            set {
                this.NotValidBeforeDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperatingCarrier {
            get {
                return this.OperatingCarrierField;
            }
            set {
                this.OperatingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.Client.BaggageDetail PaidBaggage {
            get {
                return this.PaidBaggageField;
            }
            set {
                this.PaidBaggageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int RequiredFFM {
            get {
                return this.RequiredFFMField;
            }
            set {
                this.RequiredFFMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.PassengerSeatType[] Seats {
            get {
                return this.SeatsField;
            }
            set {
                this.SeatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SegmentNumber {
            get {
                return this.SegmentNumberField;
            }
            set {
                this.SegmentNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingIFT", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class GDSTicketingIFT : object {
        
        private string CompanyIDField;
        
        private string[] FreeTextsField;
        
        private string InformationTypeCodeField;
        
        private string LanguageCodeField;
        
        private string StatusCodeField;
        
        private string TextSubjectQualifierCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyID {
            get {
                return this.CompanyIDField;
            }
            set {
                this.CompanyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] FreeTexts {
            get {
                return this.FreeTextsField;
            }
            set {
                this.FreeTextsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformationTypeCode {
            get {
                return this.InformationTypeCodeField;
            }
            set {
                this.InformationTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageCode {
            get {
                return this.LanguageCodeField;
            }
            set {
                this.LanguageCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TextSubjectQualifierCode {
            get {
                return this.TextSubjectQualifierCodeField;
            }
            set {
                this.TextSubjectQualifierCodeField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSFormOfPayment", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class GDSFormOfPayment : object {
        
        private string AccountNumberField;
        
        private string AddressVerificationCodeField;
        
        private string ApprovalCodeField;
        
        private decimal AuthorizedAmountField;
        
        private string CustomerFileReferenceField;
        
        private string DataIndicatorField;
        
        private string DocumentNumberField;
        
        private string ExpirationDateField;
        
        private string ExtendPaymentCodeField;
        
        private string MembershipStatusField;
        
        private decimal PaymentAmountField;
        
        private string PaymentTypeField;
        
        private string SourceCodedField;
        
        private string TransactionInformationField;
        
        private string VendorCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                this.AccountNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressVerificationCode {
            get {
                return this.AddressVerificationCodeField;
            }
            set {
                this.AddressVerificationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalCode {
            get {
                return this.ApprovalCodeField;
            }
            set {
                this.ApprovalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AuthorizedAmount {
            get {
                return this.AuthorizedAmountField;
            }
            set {
                this.AuthorizedAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerFileReference {
            get {
                return this.CustomerFileReferenceField;
            }
            set {
                this.CustomerFileReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataIndicator {
            get {
                return this.DataIndicatorField;
            }
            set {
                this.DataIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentNumber {
            get {
                return this.DocumentNumberField;
            }
            set {
                this.DocumentNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtendPaymentCode {
            get {
                return this.ExtendPaymentCodeField;
            }
            set {
                this.ExtendPaymentCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MembershipStatus {
            get {
                return this.MembershipStatusField;
            }
            set {
                this.MembershipStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmount {
            get {
                return this.PaymentAmountField;
            }
            set {
                this.PaymentAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentType {
            get {
                return this.PaymentTypeField;
            }
            set {
                this.PaymentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceCoded {
            get {
                return this.SourceCodedField;
            }
            set {
                this.SourceCodedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionInformation {
            get {
                return this.TransactionInformationField;
            }
            set {
                this.TransactionInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorCode {
            get {
                return this.VendorCodeField;
            }
            set {
                this.VendorCodeField = value;
            }
        }
    }
}
