namespace Melmelor.Air.API.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AncillarySaleRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class AncillarySaleRS : BaseRS {
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AncillaryItemsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class AncillaryItemsRS : BaseRS {
        
        private AncillaryCharge[] AncillaryChargeAmountsField;
        
        private AncillaryInventory[] AncillaryInventoryAvailableField;
        
        private AncillaryItemSet[] AncillaryItemSetsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AncillaryCharge[] AncillaryChargeAmounts {
            get {
                return this.AncillaryChargeAmountsField;
            }
            set {
                this.AncillaryChargeAmountsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AncillaryInventory[] AncillaryInventoryAvailable {
            get {
                return this.AncillaryInventoryAvailableField;
            }
            set {
                this.AncillaryInventoryAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AncillaryItemSet[] AncillaryItemSets {
            get {
                return this.AncillaryItemSetsField;
            }
            set {
                this.AncillaryItemSetsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AncillaryItemSelectionsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class AncillaryItemSelectionsRS : BaseRS {
        
        private PNRDisplayData PNRDataField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSaleAuthenticationRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class SpecialSaleAuthenticationRS : BaseRS {
        
        private SpecialSalePassengerDetails[] AdditionalPassengerDetailsField;
        
        private System.Nullable<int> AvailableMilesField;
        
        private System.Nullable<int> AvailableTokensField;
        
        private string PrimaryIdentifierField;
        
        private SpecialSalePassengerDetails PrimaryPassengerDetailsField;
        
        private SpecialSaleReservationType ReservationTypeField;
        
        private SpecialSaleOption SpecialSaleOptionField;
        
        private string SpecialSaleReferenceField;
        
        private SpecialSalesProcess SpecialSaleTypeField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialSalePassengerDetails[] AdditionalPassengerDetails {
            get {
                return this.AdditionalPassengerDetailsField;
            }
            set {
                this.AdditionalPassengerDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> AvailableMiles {
            get {
                return this.AvailableMilesField;
            }
            set {
                this.AvailableMilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> AvailableTokens {
            get {
                return this.AvailableTokensField;
            }
            set {
                this.AvailableTokensField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PrimaryIdentifier {
            get {
                return this.PrimaryIdentifierField;
            }
            set {
                this.PrimaryIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialSalePassengerDetails PrimaryPassengerDetails {
            get {
                return this.PrimaryPassengerDetailsField;
            }
            set {
                this.PrimaryPassengerDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialSaleReservationType ReservationType {
            get {
                return this.ReservationTypeField;
            }
            set {
                this.ReservationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialSaleOption SpecialSaleOption {
            get {
                return this.SpecialSaleOptionField;
            }
            set {
                this.SpecialSaleOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SpecialSaleReference {
            get {
                return this.SpecialSaleReferenceField;
            }
            set {
                this.SpecialSaleReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialSalesProcess SpecialSaleType {
            get {
                return this.SpecialSaleTypeField;
            }
            set {
                this.SpecialSaleTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSaleOptionsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class SpecialSaleOptionsRS : BaseRS {
        
        private SpecialSaleOption[] SpecialSaleOptionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SpecialSaleOption[] SpecialSaleOptions {
            get {
                return this.SpecialSaleOptionsField;
            }
            set {
                this.SpecialSaleOptionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeInfoRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class EmployeeInfoRS : BaseRS {
        
        private EmployeeInfo EmployeeDataField;
        
        private FamilyDiscount FamilyDiscountDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmployeeInfo EmployeeData {
            get {
                return this.EmployeeDataField;
            }
            set {
                this.EmployeeDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FamilyDiscount FamilyDiscountData {
            get {
                return this.FamilyDiscountDataField;
            }
            set {
                this.FamilyDiscountDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscribersRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class SubscribersRS : BaseRS {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class NotificationsRS : BaseRS {
        
        private Notification[] NotificationsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Notification[] Notifications {
            get {
                return this.NotificationsField;
            }
            set {
                this.NotificationsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LowFareSearchRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class LowFareSearchRS : BaseRS {
        
        private string CurrencyField;
        
        private DiscountCode DiscountCodeField;
        
        private string FareSearchReferenceField;
        
        private OriginDestinationOptions[] OriginDestinationOptionsField;
        
        private ReferencePNRInfo ReferencePNRField;
        
        private decimal TotalExchangeCreditField;
        
        private int TotalExchangeCreditFFMField;
        
        private decimal TotalExchangeFeeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                this.CurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DiscountCode DiscountCode {
            get {
                return this.DiscountCodeField;
            }
            set {
                this.DiscountCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareSearchReference {
            get {
                return this.FareSearchReferenceField;
            }
            set {
                this.FareSearchReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public OriginDestinationOptions[] OriginDestinationOptions {
            get {
                return this.OriginDestinationOptionsField;
            }
            set {
                this.OriginDestinationOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ReferencePNRInfo ReferencePNR {
            get {
                return this.ReferencePNRField;
            }
            set {
                this.ReferencePNRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal TotalExchangeCredit {
            get {
                return this.TotalExchangeCreditField;
            }
            set {
                this.TotalExchangeCreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int TotalExchangeCreditFFM {
            get {
                return this.TotalExchangeCreditFFMField;
            }
            set {
                this.TotalExchangeCreditFFMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal TotalExchangeFee {
            get {
                return this.TotalExchangeFeeField;
            }
            set {
                this.TotalExchangeFeeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HoldSeatsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class HoldSeatsRS : BaseRS {
        
        private string[] CustomsDataFieldsRequiredField;
        
        private string HeldSeatsReferenceField;
        
        private HoldSeatsSegmentStatus[] HoldSegmentStatusesField;
        
        private HoldSeatsStatusValues HoldStatusField;
        
        private bool IsInternationalItineraryField;
        
        private PaxTypeTravelDocsRequired[] PaxTravelDocsRequiredField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] CustomsDataFieldsRequired {
            get {
                return this.CustomsDataFieldsRequiredField;
            }
            set {
                this.CustomsDataFieldsRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string HeldSeatsReference {
            get {
                return this.HeldSeatsReferenceField;
            }
            set {
                this.HeldSeatsReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public HoldSeatsSegmentStatus[] HoldSegmentStatuses {
            get {
                return this.HoldSegmentStatusesField;
            }
            set {
                this.HoldSegmentStatusesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public HoldSeatsStatusValues HoldStatus {
            get {
                return this.HoldStatusField;
            }
            set {
                this.HoldStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsInternationalItinerary {
            get {
                return this.IsInternationalItineraryField;
            }
            set {
                this.IsInternationalItineraryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PaxTypeTravelDocsRequired[] PaxTravelDocsRequired {
            get {
                return this.PaxTravelDocsRequiredField;
            }
            set {
                this.PaxTravelDocsRequiredField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnholdSeatsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class UnholdSeatsRS : BaseRS {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReserveSeatsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class ReserveSeatsRS : BaseRS {
        
        private string ExpirationDateTimeField;
        
        private PNRDisplayData PNRDataField;
        
        private string PNRNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExpirationDateTime {
            get {
                return this.ExpirationDateTimeField;
            }
            set {
                this.ExpirationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HoldSeatsDirectRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class HoldSeatsDirectRS : BaseRS {
        
        private string HeldSeatsReferenceField;
        
        private HoldSeatsSegmentStatus[] HoldSegmentStatusesField;
        
        private HoldSeatsStatusValues HoldStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string HeldSeatsReference {
            get {
                return this.HeldSeatsReferenceField;
            }
            set {
                this.HeldSeatsReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public HoldSeatsSegmentStatus[] HoldSegmentStatuses {
            get {
                return this.HoldSegmentStatusesField;
            }
            set {
                this.HoldSegmentStatusesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public HoldSeatsStatusValues HoldStatus {
            get {
                return this.HoldStatusField;
            }
            set {
                this.HoldStatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialServicesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class SpecialServicesRS : BaseRS {
        
        private PNRID PNRReferenceField;
        
        private SpecialServiceElement[] ServiceResponsesField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PNRID PNRReference {
            get {
                return this.PNRReferenceField;
            }
            set {
                this.PNRReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SpecialServiceElement[] ServiceResponses {
            get {
                return this.ServiceResponsesField;
            }
            set {
                this.ServiceResponsesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VerifyCreditCardRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class VerifyCreditCardRS : BaseRS {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateVouchersRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class ValidateVouchersRS : BaseRS {
        
        private string PNRNumberField;
        
        private VoucherDetail[] VoucherDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public VoucherDetail[] VoucherDetails {
            get {
                return this.VoucherDetailsField;
            }
            set {
                this.VoucherDetailsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueETicketsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class IssueETicketsRS : BaseRS {
        
        private PNRDisplayData PNRDataField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueGDSTicketsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class IssueGDSTicketsRS : BaseRS {
        
        private PNRDisplayData PNRDataField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetrieveTicketInfoRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class RetrieveTicketInfoRS : BaseRS {
        
        private GDSCurrencyInfo AirlineCurrencyField;
        
        private string AirlineTicketingCodeField;
        
        private GDSCouponHistory[] GDSTicketCouponHistoryField;
        
        private PNRDisplayData PNRDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSCurrencyInfo AirlineCurrency {
            get {
                return this.AirlineCurrencyField;
            }
            set {
                this.AirlineCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AirlineTicketingCode {
            get {
                return this.AirlineTicketingCodeField;
            }
            set {
                this.AirlineTicketingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSCouponHistory[] GDSTicketCouponHistory {
            get {
                return this.GDSTicketCouponHistoryField;
            }
            set {
                this.GDSTicketCouponHistoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTicketInfoRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class UpdateTicketInfoRS : BaseRS {
        
        private GDSCurrencyInfo AirlineCurrencyField;
        
        private GDSCouponHistory[] GDSTicketCouponHistoryField;
        
        private GDSTicketingTravellerDetails[] GDSTravellersInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSCurrencyInfo AirlineCurrency {
            get {
                return this.AirlineCurrencyField;
            }
            set {
                this.AirlineCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSCouponHistory[] GDSTicketCouponHistory {
            get {
                return this.GDSTicketCouponHistoryField;
            }
            set {
                this.GDSTicketCouponHistoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GDSTicketingTravellerDetails[] GDSTravellersInfo {
            get {
                return this.GDSTravellersInfoField;
            }
            set {
                this.GDSTravellersInfoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetrievePNRRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class RetrievePNRRS : BaseRS {
        
        private MultiplePNRsSummary MultiplePNRsField;
        
        private PNRDisplayData PNRDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public MultiplePNRsSummary MultiplePNRs {
            get {
                return this.MultiplePNRsField;
            }
            set {
                this.MultiplePNRsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRCommentsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class PNRCommentsRS : BaseRS {
        
        private PNRComment[] CommentsField;
        
        private string PNRNumberField;
        
        private bool SuccessField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PNRComment[] Comments {
            get {
                return this.CommentsField;
            }
            set {
                this.CommentsField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UndoETicketsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class UndoETicketsRS : BaseRS {
        
        private GDSCouponHistory[] GDSTicketCouponHistoryField;
        
        private PNRDisplayData PNRDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSCouponHistory[] GDSTicketCouponHistory {
            get {
                return this.GDSTicketCouponHistoryField;
            }
            set {
                this.GDSTicketCouponHistoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRTermsAndConditionsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class PNRTermsAndConditionsRS : BaseRS {
        
        private TermsAndConditionsPNRStages PNRStageField;
        
        private TermsAndConditionsItem[] TermsAndConditionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TermsAndConditionsPNRStages PNRStage {
            get {
                return this.PNRStageField;
            }
            set {
                this.PNRStageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TermsAndConditionsItem[] TermsAndConditions {
            get {
                return this.TermsAndConditionsField;
            }
            set {
                this.TermsAndConditionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvanceSeatsSelectionRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class AdvanceSeatsSelectionRS : BaseRS {
        
        private GDSSeatMapFlightDetails[] GDSFlightsInfoField;
        
        private string HoldSeatReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSSeatMapFlightDetails[] GDSFlightsInfo {
            get {
                return this.GDSFlightsInfoField;
            }
            set {
                this.GDSFlightsInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HoldSeatReference {
            get {
                return this.HoldSeatReferenceField;
            }
            set {
                this.HoldSeatReferenceField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SplitPassengersRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class SplitPassengersRS : BaseRS {
        
        private PNRDisplayData PNRDataField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRDisplayData PNRData {
            get {
                return this.PNRDataField;
            }
            set {
                this.PNRDataField = value;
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
        public string PNRReferenceNumber {
            get {
                return this.PNRReferenceNumberField;
            }
            set {
                this.PNRReferenceNumberField = value;
            }
        }
    }
}
