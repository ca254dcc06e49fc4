namespace Melmelor.Air.API.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightSegment", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class FlightSegment : Melmelor.Air.API.Client.FlightSearchOriginDestinationInformation {
        
        private string ArrivalDateTimeField;

        private string ArrivalDateTimeScheduledField;

        private string ArrivalTerminalField;

        private double ArrivalUTCOffsetField;

        private string DepartureDateTimeScheduledField;

        private string DepartureTerminalField;

        private Melmelor.Air.API.FlightStatusCode FlightStatusCodeField;

        private string MarketingCarrierField;

        private uint NumberOfStopsField;

        private string OperatingBookingCodeField;

        private string OperatingCarrierField;

        private string OperatingCarrierFullNameField;

        private System.Nullable<int> OperatingFlightNumberField;
        
        private Melmelor.Air.API.Client.FlightSegmentStopData[] StopLocationsField;
        
        private Melmelor.Air.API.Client.ValidityPeriod ValidityPeriodField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ArrivalDateTime {
            get {
                return this.ArrivalDateTimeField;
            }
            set {
                this.ArrivalDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ArrivalDateTimeScheduled {
            get {
                return this.ArrivalDateTimeScheduledField;
            }
            set {
                this.ArrivalDateTimeScheduledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ArrivalTerminal {
            get {
                return this.ArrivalTerminalField;
            }
            set {
                this.ArrivalTerminalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public double ArrivalUTCOffset {
            get {
                return this.ArrivalUTCOffsetField;
            }
            set {
                this.ArrivalUTCOffsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureDateTimeScheduled {
            get {
                return this.DepartureDateTimeScheduledField;
            }
            set {
                this.DepartureDateTimeScheduledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureTerminal {
            get {
                return this.DepartureTerminalField;
            }
            set {
                this.DepartureTerminalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.FlightStatusCode FlightStatusCode {
            get {
                return this.FlightStatusCodeField;
            }
            set {
                this.FlightStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MarketingCarrier {
            get {
                return this.MarketingCarrierField;
            }
            set {
                this.MarketingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint NumberOfStops {
            get {
                return this.NumberOfStopsField;
            }
            set {
                this.NumberOfStopsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperatingBookingCode {
            get {
                return this.OperatingBookingCodeField;
            }
            set {
                this.OperatingBookingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperatingCarrier {
            get {
                return this.OperatingCarrierField;
            }
            set {
                this.OperatingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperatingCarrierFullName {
            get {
                return this.OperatingCarrierFullNameField;
            }
            set {
                this.OperatingCarrierFullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> OperatingFlightNumber {
            get {
                return this.OperatingFlightNumberField;
            }
            set {
                this.OperatingFlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.FlightSegmentStopData[] StopLocations {
            get {
                return this.StopLocationsField;
            }
            set {
                this.StopLocationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.ValidityPeriod ValidityPeriod {
            get {
                return this.ValidityPeriodField;
            }
            set {
                this.ValidityPeriodField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OtherSystemPNR", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class OtherSystemPNR {
        
        private string DataTypeCodeField;
        
        private Melmelor.Air.API.Client.ExternalGDSPNRInfo ExternalPNRInfoField;
        
        private string FirstDateField;
        
        private string FirstTimeField;
        
        private string PNRNumberField;
        
        private string SystemNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DataTypeCode {
            get {
                return this.DataTypeCodeField;
            }
            set {
                this.DataTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.ExternalGDSPNRInfo ExternalPNRInfo {
            get {
                return this.ExternalPNRInfoField;
            }
            set {
                this.ExternalPNRInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstDate {
            get {
                return this.FirstDateField;
            }
            set {
                this.FirstDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstTime {
            get {
                return this.FirstTimeField;
            }
            set {
                this.FirstTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemName {
            get {
                return this.SystemNameField;
            }
            set {
                this.SystemNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRModificationRule", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class PNRModificationRule {
        
        private decimal AmountField;
        
        private string CurrencyCodeField;
        
        private System.Nullable<int> ExchangeCountMaxField;
        
        private System.Nullable<int> ExchangeCountMinField;
        
        private string FareFamilyCodeField;
        
        private bool FixedFeeField;
        
        private System.Nullable<double> HoursAfterPurchaseMaxField;
        
        private System.Nullable<double> HoursAfterPurchaseMinField;
        
        private System.Nullable<double> HoursBeforeDepartureMaxField;
        
        private System.Nullable<double> HoursBeforeDepartureMinField;
        
        private Melmelor.Air.API.ModificationType ModificationTypeField;
        
        private Melmelor.Air.API.StandardPassengerTypes PassengerTypeField;
        
        private uint SegmentNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                this.CurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExchangeCountMax {
            get {
                return this.ExchangeCountMaxField;
            }
            set {
                this.ExchangeCountMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExchangeCountMin {
            get {
                return this.ExchangeCountMinField;
            }
            set {
                this.ExchangeCountMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FareFamilyCode {
            get {
                return this.FareFamilyCodeField;
            }
            set {
                this.FareFamilyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FixedFee {
            get {
                return this.FixedFeeField;
            }
            set {
                this.FixedFeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HoursAfterPurchaseMax {
            get {
                return this.HoursAfterPurchaseMaxField;
            }
            set {
                this.HoursAfterPurchaseMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HoursAfterPurchaseMin {
            get {
                return this.HoursAfterPurchaseMinField;
            }
            set {
                this.HoursAfterPurchaseMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HoursBeforeDepartureMax {
            get {
                return this.HoursBeforeDepartureMaxField;
            }
            set {
                this.HoursBeforeDepartureMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HoursBeforeDepartureMin {
            get {
                return this.HoursBeforeDepartureMinField;
            }
            set {
                this.HoursBeforeDepartureMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.ModificationType ModificationType {
            get {
                return this.ModificationTypeField;
            }
            set {
                this.ModificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.StandardPassengerTypes PassengerType {
            get {
                return this.PassengerTypeField;
            }
            set {
                this.PassengerTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SegmentNumber {
            get {
                return this.SegmentNumberField;
            }
            set {
                this.SegmentNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerTicketDetails", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class PassengerTicketDetails : Melmelor.Air.API.Client.PassengerDetails {
        
        private Melmelor.Air.API.Client.TicketCouponDetails[] CouponDetailsField;
        
        private string DateOfIssueField;
        
        private Melmelor.Air.API.Client.GDSTicketingIFT[] PassengerIFTsField;
        
        private string PassengerReferenceField;
        
        private Melmelor.Air.API.Client.GDSFormOfPayment[] PaymenstInfoField;
        
        private Melmelor.Air.API.Client.TicketDetails[] TicketsField;
        
        private Melmelor.Air.API.Client.GDSTourDetail TourInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.TicketCouponDetails[] CouponDetails {
            get {
                return this.CouponDetailsField;
            }
            set {
                this.CouponDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DateOfIssue {
            get {
                return this.DateOfIssueField;
            }
            set {
                this.DateOfIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingIFT[] PassengerIFTs {
            get {
                return this.PassengerIFTsField;
            }
            set {
                this.PassengerIFTsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PassengerReference {
            get {
                return this.PassengerReferenceField;
            }
            set {
                this.PassengerReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSFormOfPayment[] PaymenstInfo {
            get {
                return this.PaymenstInfoField;
            }
            set {
                this.PaymenstInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.TicketDetails[] Tickets {
            get {
                return this.TicketsField;
            }
            set {
                this.TicketsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSTourDetail TourInfo {
            get {
                return this.TourInfoField;
            }
            set {
                this.TourInfoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaxTypeTravelDocsRequired", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class PaxTypeTravelDocsRequired {
        
        private Melmelor.Air.API.IDDocumentType[] DocTypesRequiredField;
        
        private Melmelor.Air.API.StandardPassengerTypes PaxTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.IDDocumentType[] DocTypesRequired {
            get {
                return this.DocTypesRequiredField;
            }
            set {
                this.DocTypesRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.StandardPassengerTypes PaxType {
            get {
                return this.PaxTypeField;
            }
            set {
                this.PaxTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRPaymentDetails", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class PNRPaymentDetails {
        
        private string AgencyAccountTypeField;
        
        private string AgencyNameField;
        
        private string AgentNameField;
        
        private string CCPaymentReferenceField;
        
        private Melmelor.Air.API.Client.CCPaymentReference[] CCPaymentReferencesField;
        
        private string DateOfPaymentField;
        
        private Melmelor.Air.API.Client.PNRPaymentLineItems[] LineItemsField;
        
        private int PaymentRecIDField;
        
        private Melmelor.Air.API.PaymentStatusType PaymentStatusField;
        
        private Melmelor.Air.API.Client.PNRPaymentMethodDetails[] PaymentsField;
        
        private Melmelor.Air.API.Client.GDSTicketingAgentDetails TicketingAgentInfoField;
        
        private Melmelor.Air.API.Client.GDSTicketingIFT[] TicketingIFTsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AgencyAccountType {
            get {
                return this.AgencyAccountTypeField;
            }
            set {
                this.AgencyAccountTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AgencyName {
            get {
                return this.AgencyNameField;
            }
            set {
                this.AgencyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AgentName {
            get {
                return this.AgentNameField;
            }
            set {
                this.AgentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCPaymentReference {
            get {
                return this.CCPaymentReferenceField;
            }
            set {
                this.CCPaymentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.CCPaymentReference[] CCPaymentReferences {
            get {
                return this.CCPaymentReferencesField;
            }
            set {
                this.CCPaymentReferencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DateOfPayment {
            get {
                return this.DateOfPaymentField;
            }
            set {
                this.DateOfPaymentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.PNRPaymentLineItems[] LineItems {
            get {
                return this.LineItemsField;
            }
            set {
                this.LineItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int PaymentRecID {
            get {
                return this.PaymentRecIDField;
            }
            set {
                this.PaymentRecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.PaymentStatusType PaymentStatus {
            get {
                return this.PaymentStatusField;
            }
            set {
                this.PaymentStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.PNRPaymentMethodDetails[] Payments {
            get {
                return this.PaymentsField;
            }
            set {
                this.PaymentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingAgentDetails TicketingAgentInfo {
            get {
                return this.TicketingAgentInfoField;
            }
            set {
                this.TicketingAgentInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingIFT[] TicketingIFTs {
            get {
                return this.TicketingIFTsField;
            }
            set {
                this.TicketingIFTsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialServiceElement", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class SpecialServiceElement {
        
        private string ActionCodeField;
        
        private string AdviceCodeField;
        
        private string AirlineCodeField;
        
        private bool DoNotProcessField;
        
        private string EchoTokenField;
        
        private string FreeTextField;
        
        private Melmelor.Air.API.Client.PassengerLocator[] PassengersField;
        
        private Melmelor.Air.API.Client.SegmentLocator[] SegmentsField;
        
        private string ServiceCodeField;
        
        private int ServiceCountField;
        
        private Melmelor.Air.API.Client.SpecialServiceDetails ServiceDetailsField;
        
        private string ServiceTypeField;
        
        private string StatusCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdviceCode {
            get {
                return this.AdviceCodeField;
            }
            set {
                this.AdviceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AirlineCode {
            get {
                return this.AirlineCodeField;
            }
            set {
                this.AirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DoNotProcess {
            get {
                return this.DoNotProcessField;
            }
            set {
                this.DoNotProcessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EchoToken {
            get {
                return this.EchoTokenField;
            }
            set {
                this.EchoTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FreeText {
            get {
                return this.FreeTextField;
            }
            set {
                this.FreeTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.PassengerLocator[] Passengers {
            get {
                return this.PassengersField;
            }
            set {
                this.PassengersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.SegmentLocator[] Segments {
            get {
                return this.SegmentsField;
            }
            set {
                this.SegmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ServiceCode {
            get {
                return this.ServiceCodeField;
            }
            set {
                this.ServiceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceCount {
            get {
                return this.ServiceCountField;
            }
            set {
                this.ServiceCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.SpecialServiceDetails ServiceDetails {
            get {
                return this.ServiceDetailsField;
            }
            set {
                this.ServiceDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                this.ServiceTypeField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TermsAndConditionsItem", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class TermsAndConditionsItem {
        
        private Melmelor.Air.API.TermsAndConditionsItemLevels ItemLevelField;
        
        private Melmelor.Air.API.Client.TermsAndConditionsItem[] SubItemsField;
        
        private string TextField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.TermsAndConditionsItemLevels ItemLevel {
            get {
                return this.ItemLevelField;
            }
            set {
                this.ItemLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.TermsAndConditionsItem[] SubItems {
            get {
                return this.SubItemsField;
            }
            set {
                this.SubItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightSearchOriginDestinationInformation", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melmelor.Air.API.Client.OriginDestinationOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melmelor.Air.API.Client.FlightSegment))]
    public class FlightSearchOriginDestinationInformation {
        
        private string AircraftTypeField;
        
        private string BookingCodeField;
        
        private uint DaysBackField;
        
        private uint DaysForwardField;
        
        private string DepartureDateTimeField;
        
        private double DepartureUTCOffsetField;
        
        private string DestinationCodeField;
        
        private string[] ExchangeFromCouponReferencesField;
        
        private uint FlightNumberField;
        
        private string OriginCodeField;
        
        private string[] SSRAvailableListField;
        
        private uint SegmentBlockField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AircraftType {
            get {
                return this.AircraftTypeField;
            }
            set {
                this.AircraftTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BookingCode {
            get {
                return this.BookingCodeField;
            }
            set {
                this.BookingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint DaysBack {
            get {
                return this.DaysBackField;
            }
            set {
                this.DaysBackField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint DaysForward {
            get {
                return this.DaysForwardField;
            }
            set {
                this.DaysForwardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDateTime {
            get {
                return this.DepartureDateTimeField;
            }
            set {
                this.DepartureDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public double DepartureUTCOffset {
            get {
                return this.DepartureUTCOffsetField;
            }
            set {
                this.DepartureUTCOffsetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DestinationCode {
            get {
                return this.DestinationCodeField;
            }
            set {
                this.DestinationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] ExchangeFromCouponReferences {
            get {
                return this.ExchangeFromCouponReferencesField;
            }
            set {
                this.ExchangeFromCouponReferencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OriginCode {
            get {
                return this.OriginCodeField;
            }
            set {
                this.OriginCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] SSRAvailableList {
            get {
                return this.SSRAvailableListField;
            }
            set {
                this.SSRAvailableListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint SegmentBlock {
            get {
                return this.SegmentBlockField;
            }
            set {
                this.SegmentBlockField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OriginDestinationOptions", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class OriginDestinationOptions : Melmelor.Air.API.Client.FlightSearchOriginDestinationInformation {
        
        private string DepartureDateFoundField;
        
        private Melmelor.Air.API.Client.ExchangeFromPaxTypeFare[] ExchangeFromPaxTypeFaresField;
        
        private Melmelor.Air.API.Client.FlightSegmentSet[] FlightSegmentSetsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDateFound {
            get {
                return this.DepartureDateFoundField;
            }
            set {
                this.DepartureDateFoundField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.ExchangeFromPaxTypeFare[] ExchangeFromPaxTypeFares {
            get {
                return this.ExchangeFromPaxTypeFaresField;
            }
            set {
                this.ExchangeFromPaxTypeFaresField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.FlightSegmentSet[] FlightSegmentSets {
            get {
                return this.FlightSegmentSetsField;
            }
            set {
                this.FlightSegmentSetsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidityPeriod", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class ValidityPeriod {
        
        private string ExchangeFromUTCField;
        
        private string ExchangeThruUTCField;
        
        private string ExpirationUTCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchangeFromUTC {
            get {
                return this.ExchangeFromUTCField;
            }
            set {
                this.ExchangeFromUTCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchangeThruUTC {
            get {
                return this.ExchangeThruUTCField;
            }
            set {
                this.ExchangeThruUTCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationUTC {
            get {
                return this.ExpirationUTCField;
            }
            set {
                this.ExpirationUTCField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExchangeFromPaxTypeFare", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class ExchangeFromPaxTypeFare {
        
        private string CurrencyCodeField;
        
        private string PassengerCodeField;
        
        private decimal TotalFareField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                this.CurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PassengerCode {
            get {
                return this.PassengerCodeField;
            }
            set {
                this.PassengerCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalFare {
            get {
                return this.TotalFareField;
            }
            set {
                this.TotalFareField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightSegmentSet", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class FlightSegmentSet {
        
        private Melmelor.Air.API.Client.PricedFlightSegmentsGroup[] PricedFlightSegmentGroupsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.PricedFlightSegmentsGroup[] PricedFlightSegmentGroups {
            get {
                return this.PricedFlightSegmentGroupsField;
            }
            set {
                this.PricedFlightSegmentGroupsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PricedFlightSegmentsGroup", Namespace="http://www.melmelor.example/AirAPI/V1.04/191.0")]
    public class PricedFlightSegmentsGroup {
        
        private Melmelor.Air.API.Client.FareDetails[] FaresAvailableField;
        
        private Melmelor.Air.API.Client.FlightSegment[] FlightSegmentsField;
        
        private Melmelor.Air.API.Client.FareDetails OriginalPNRFareField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.FareDetails[] FaresAvailable {
            get {
                return this.FaresAvailableField;
            }
            set {
                this.FaresAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.FlightSegment[] FlightSegments {
            get {
                return this.FlightSegmentsField;
            }
            set {
                this.FlightSegmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.FareDetails OriginalPNRFare {
            get {
                return this.OriginalPNRFareField;
            }
            set {
                this.OriginalPNRFareField = value;
            }
        }
    }
}
