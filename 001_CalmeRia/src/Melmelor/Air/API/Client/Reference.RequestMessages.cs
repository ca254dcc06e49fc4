namespace Melmelor.Air.API.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueGDSTicketsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class IssueGDSTicketsRQ : BaseRQ {
        
        private GDSTicketingDetails GDSTicketingInfoField;

        private bool ReturnFullPNRDetailsField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSTicketingDetails GDSTicketingInfo {
            get {
                return this.GDSTicketingInfoField;
            }
            set {
                this.GDSTicketingInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool ReturnFullPNRDetails {
            get {
                return this.ReturnFullPNRDetailsField;
            }
            set {
                this.ReturnFullPNRDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetrieveTicketInfoRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RetrieveTicketInfoRQ : BaseRQ {
        
        private string GDSCodeField;
        
        private string[] GDSPNRListField;
        
        private string GDSPNRNumberField;
        
        private string PNRNumberField;
        
        private string PNRStatusField;
        
        private int TicketActionField;
        
        private GDSTicketingTicketNumber[] TicketNumbersField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSCode {
            get {
                return this.GDSCodeField;
            }
            set {
                this.GDSCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GDSPNRList {
            get {
                return this.GDSPNRListField;
            }
            set {
                this.GDSPNRListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSPNRNumber {
            get {
                return this.GDSPNRNumberField;
            }
            set {
                this.GDSPNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRStatus {
            get {
                return this.PNRStatusField;
            }
            set {
                this.PNRStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketAction {
            get {
                return this.TicketActionField;
            }
            set {
                this.TicketActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSTicketingTicketNumber[] TicketNumbers {
            get {
                return this.TicketNumbersField;
            }
            set {
                this.TicketNumbersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateTicketInfoRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UpdateTicketInfoRQ : BaseRQ {
        
        private GDSTicketingTravellerDetails[] GDSTravellersInfoField;
        
        private GDSOriginatorDetails OriginatorInfoField;
        
        private TicketUpdateActionType UpdateActionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GDSTicketingTravellerDetails[] GDSTravellersInfo {
            get {
                return this.GDSTravellersInfoField;
            }
            set {
                this.GDSTravellersInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GDSOriginatorDetails OriginatorInfo {
            get {
                return this.OriginatorInfoField;
            }
            set {
                this.OriginatorInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public TicketUpdateActionType UpdateAction {
            get {
                return this.UpdateActionField;
            }
            set {
                this.UpdateActionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetrievePNRRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RetrievePNRRQ : BaseRQ {
        
        private string AuthorizationCodeField;
        
        private string GDSCodeField;
        
        private string GDSPNRNumberField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private string RequiredCurrencyField;
        
        private bool ShowAncillaryAvailabilityField;
        
        private bool ShowCouponPriceDetailsField;
        
        private bool ShowCouponPricesField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AuthorizationCode {
            get {
                return this.AuthorizationCodeField;
            }
            set {
                this.AuthorizationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSCode {
            get {
                return this.GDSCodeField;
            }
            set {
                this.GDSCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSPNRNumber {
            get {
                return this.GDSPNRNumberField;
            }
            set {
                this.GDSPNRNumberField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RequiredCurrency {
            get {
                return this.RequiredCurrencyField;
            }
            set {
                this.RequiredCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool ShowAncillaryAvailability {
            get {
                return this.ShowAncillaryAvailabilityField;
            }
            set {
                this.ShowAncillaryAvailabilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool ShowCouponPriceDetails {
            get {
                return this.ShowCouponPriceDetailsField;
            }
            set {
                this.ShowCouponPriceDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool ShowCouponPrices {
            get {
                return this.ShowCouponPricesField;
            }
            set {
                this.ShowCouponPricesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRCommentsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRCommentsRQ : BaseRQ {
        
        private PNRComment CommentField;
        
        private System.Nullable<PNRCommentsAction> CommentActionField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private bool ReturnAllField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PNRComment Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<PNRCommentsAction> CommentAction {
            get {
                return this.CommentActionField;
            }
            set {
                this.CommentActionField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ReturnAll {
            get {
                return this.ReturnAllField;
            }
            set {
                this.ReturnAllField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UndoETicketsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UndoETicketsRQ : BaseRQ {
        
        private int CancellationTypeCodeField;
        
        private GDSTicketingDetails GDSTicketingInfoField;
        
        private string PNRStatusField;
        
        private GDSTicketingTicketNumber[] TicketNumbersField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CancellationTypeCode {
            get {
                return this.CancellationTypeCodeField;
            }
            set {
                this.CancellationTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSTicketingDetails GDSTicketingInfo {
            get {
                return this.GDSTicketingInfoField;
            }
            set {
                this.GDSTicketingInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRStatus {
            get {
                return this.PNRStatusField;
            }
            set {
                this.PNRStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSTicketingTicketNumber[] TicketNumbers {
            get {
                return this.TicketNumbersField;
            }
            set {
                this.TicketNumbersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRTermsAndConditionsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRTermsAndConditionsRQ : BaseRQ {
        
        private string DepartureDateTimeField;
        
        private bool IsInternationalField;
        
        private TermsAndConditionsMethodsOfPayment MethodOfPaymentField;
        
        private TermsAndConditionsPNRStages PNRStageField;
        
        private TermsAndConditionsTripTypes TripTypeField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDateTime {
            get {
                return this.DepartureDateTimeField;
            }
            set {
                this.DepartureDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsInternational {
            get {
                return this.IsInternationalField;
            }
            set {
                this.IsInternationalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TermsAndConditionsMethodsOfPayment MethodOfPayment {
            get {
                return this.MethodOfPaymentField;
            }
            set {
                this.MethodOfPaymentField = value;
            }
        }
        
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
        public TermsAndConditionsTripTypes TripType {
            get {
                return this.TripTypeField;
            }
            set {
                this.TripTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvanceSeatsSelectionRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AdvanceSeatsSelectionRQ : BaseRQ {
        
        private GDSSeatMapFlightDetails[] GDSFlightsInfoField;
        
        private string HoldSeatReferenceField;
        
        private string PNRNumberField;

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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SplitPassengersRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SplitPassengersRQ : BaseRQ {
        
        private SplitInfantRelinkInfo[] InfantRelinksField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private bool ReturnFullPNRDetailsField;
        
        private ExternalGDSPNRInfo SplitGDSPNRInfoField;
        
        private string[] TicketReferencesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SplitInfantRelinkInfo[] InfantRelinks {
            get {
                return this.InfantRelinksField;
            }
            set {
                this.InfantRelinksField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ReturnFullPNRDetails {
            get {
                return this.ReturnFullPNRDetailsField;
            }
            set {
                this.ReturnFullPNRDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExternalGDSPNRInfo SplitGDSPNRInfo {
            get {
                return this.SplitGDSPNRInfoField;
            }
            set {
                this.SplitGDSPNRInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] TicketReferences {
            get {
                return this.TicketReferencesField;
            }
            set {
                this.TicketReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdatePassengerInfoRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UpdatePassengerInfoRQ : BaseRQ {
        
        private string PNRNumberField;
        
        private PassengerUpdateInfo[] PassengerUpdateInfosField;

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
        public PassengerUpdateInfo[] PassengerUpdateInfos {
            get {
                return this.PassengerUpdateInfosField;
            }
            set {
                this.PassengerUpdateInfosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelReservationRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CancelReservationRQ : BaseRQ {
        
        private string[] CouponReferencesField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] CouponReferences {
            get {
                return this.CouponReferencesField;
            }
            set {
                this.CouponReferencesField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRefundDetailsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GetRefundDetailsRQ : BaseRQ {
        
        private string CancelFeeAsOfDateField;
        
        private string[] CouponReferencesField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private string RequiredCurrencyField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CancelFeeAsOfDate {
            get {
                return this.CancelFeeAsOfDateField;
            }
            set {
                this.CancelFeeAsOfDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] CouponReferences {
            get {
                return this.CouponReferencesField;
            }
            set {
                this.CouponReferencesField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequiredCurrency {
            get {
                return this.RequiredCurrencyField;
            }
            set {
                this.RequiredCurrencyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundCouponsRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RefundCouponsRQ : BaseRQ {
        
        private string CancelAsOfDateReasonField;
        
        private GDSTicketingDetails GDSTicketingInfoField;
        
        private string PNRNumberField;
        
        private string RefundCCTransactionReferenceField;
        
        private RefundMethod RefundMethodField;
        
        private RefundPaymentMethodInformation[] RefundPmtInfoField;
        
        private string RefundReferenceField;
        
        private string RequiredCurrencyField;
        
        private WaiveFeeInfo WaiveCancelFeeInfoField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CancelAsOfDateReason {
            get {
                return this.CancelAsOfDateReasonField;
            }
            set {
                this.CancelAsOfDateReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSTicketingDetails GDSTicketingInfo {
            get {
                return this.GDSTicketingInfoField;
            }
            set {
                this.GDSTicketingInfoField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RefundCCTransactionReference {
            get {
                return this.RefundCCTransactionReferenceField;
            }
            set {
                this.RefundCCTransactionReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public RefundMethod RefundMethod {
            get {
                return this.RefundMethodField;
            }
            set {
                this.RefundMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public RefundPaymentMethodInformation[] RefundPmtInfo {
            get {
                return this.RefundPmtInfoField;
            }
            set {
                this.RefundPmtInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RefundReference {
            get {
                return this.RefundReferenceField;
            }
            set {
                this.RefundReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequiredCurrency {
            get {
                return this.RequiredCurrencyField;
            }
            set {
                this.RequiredCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public WaiveFeeInfo WaiveCancelFeeInfo {
            get {
                return this.WaiveCancelFeeInfoField;
            }
            set {
                this.WaiveCancelFeeInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmailSendRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class EmailSendRQ : BaseRQ {
        
        private EmailAddress[] BccAddressesField;
        
        private EmailAddress[] CcAddressesField;
        
        private EmailAddress FromAddressField;
        
        private string MessageBodyField;
        
        private EmailAddress ReplyToAddressField;
        
        private string SubjectField;
        
        private EmailAddress[] ToAddressesField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailAddress[] BccAddresses {
            get {
                return this.BccAddressesField;
            }
            set {
                this.BccAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailAddress[] CcAddresses {
            get {
                return this.CcAddressesField;
            }
            set {
                this.CcAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmailAddress FromAddress {
            get {
                return this.FromAddressField;
            }
            set {
                this.FromAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBody {
            get {
                return this.MessageBodyField;
            }
            set {
                this.MessageBodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailAddress ReplyToAddress {
            get {
                return this.ReplyToAddressField;
            }
            set {
                this.ReplyToAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public EmailAddress[] ToAddresses {
            get {
                return this.ToAddressesField;
            }
            set {
                this.ToAddressesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateReservationRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UpdateReservationRQ : BaseRQ {
        
        private string ExpirationExplanationField;
        
        private System.Nullable<System.DateTime> ExpirationTimeField;
        
        private string GDSKeyField;
        
        private string GDSPNRField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationExplanation {
            get {
                return this.ExpirationExplanationField;
            }
            set {
                this.ExpirationExplanationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpirationTime {
            get {
                return this.ExpirationTimeField;
            }
            set {
                this.ExpirationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSKey {
            get {
                return this.GDSKeyField;
            }
            set {
                this.GDSKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSPNR {
            get {
                return this.GDSPNRField;
            }
            set {
                this.GDSPNRField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VoidTicketRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class VoidTicketRQ : BaseRQ {
        
        private string TicketNumField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TicketNum {
            get {
                return this.TicketNumField;
            }
            set {
                this.TicketNumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageEnqueueRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class MessageEnqueueRQ : BaseRQ {
        
        private string[] AdditionalDataField;
        
        private EmailAddress[] BccAddressesField;
        
        private EmailAddress[] CcAddressesField;
        
        private string DepartmentField;
        
        private EmailAddress FromAddressField;
        
        private string MessageBodyField;
        
        private string MsgTypeField;
        
        private string PhoneCountryCodeField;
        
        private string PhoneNumberField;
        
        private EmailAddress ReplyToAddressField;
        
        private string SubjectField;
        
        private EmailAddress[] ToAddressesField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] AdditionalData {
            get {
                return this.AdditionalDataField;
            }
            set {
                this.AdditionalDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailAddress[] BccAddresses {
            get {
                return this.BccAddressesField;
            }
            set {
                this.BccAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailAddress[] CcAddresses {
            get {
                return this.CcAddressesField;
            }
            set {
                this.CcAddressesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Department {
            get {
                return this.DepartmentField;
            }
            set {
                this.DepartmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailAddress FromAddress {
            get {
                return this.FromAddressField;
            }
            set {
                this.FromAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageBody {
            get {
                return this.MessageBodyField;
            }
            set {
                this.MessageBodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MsgType {
            get {
                return this.MsgTypeField;
            }
            set {
                this.MsgTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneCountryCode {
            get {
                return this.PhoneCountryCodeField;
            }
            set {
                this.PhoneCountryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailAddress ReplyToAddress {
            get {
                return this.ReplyToAddressField;
            }
            set {
                this.ReplyToAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailAddress[] ToAddresses {
            get {
                return this.ToAddressesField;
            }
            set {
                this.ToAddressesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationActivityLogRecordRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class NotificationActivityLogRecordRQ : BaseRQ {
        
        private string MessageField;
        
        private NotificationActivityRecipient[] RecipientsField;
        
        private string SendByField;
        
        private string StatusField;
        
        private string StatusDescField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationActivityRecipient[] Recipients {
            get {
                return this.RecipientsField;
            }
            set {
                this.RecipientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SendBy {
            get {
                return this.SendByField;
            }
            set {
                this.SendByField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDesc {
            get {
                return this.StatusDescField;
            }
            set {
                this.StatusDescField = value;
            }
        }
    }
}
