namespace Melmelor.Air.API.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PaymentDetails {
        
        private ActingAsAgent ActingAsField;
        
        private CreditCardDetails CCPaymentDetailsField;
        
        private string[] CCTransactionRefNumsField;
        
        private CheckDetail CheckDetailsField;
        
        private int DataIndicatorField;
        
        private MethodOfPaymentType MethodOfPaymentField;
        
        private string PaymentCurrencyField;        
        
        private RedemptionDetails RedemptionDetailsField;
        
        private string RequiredCurrencyField;
        
        private decimal TotalAmountPaidField;

        private MethodOfPaymentType? UserFormOfPaymentField;

        private VoucherDetail[] VoucherDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ActingAsAgent ActingAs {
            get {
                return this.ActingAsField;
            }
            set {
                this.ActingAsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public CreditCardDetails CCPaymentDetails {
            get {
                return this.CCPaymentDetailsField;
            }
            set {
                this.CCPaymentDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] CCTransactionRefNums {
            get {
                return this.CCTransactionRefNumsField;
            }
            set {
                this.CCTransactionRefNumsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public CheckDetail CheckDetails {
            get {
                return this.CheckDetailsField;
            }
            set {
                this.CheckDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DataIndicator {
            get {
                return this.DataIndicatorField;
            }
            set {
                this.DataIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MethodOfPaymentType MethodOfPayment {
            get {
                return this.MethodOfPaymentField;
            }
            set {
                this.MethodOfPaymentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentCurrency {
            get {
                return this.PaymentCurrencyField;
            }
            set {
                this.PaymentCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public RedemptionDetails RedemptionDetails {
            get {
                return this.RedemptionDetailsField;
            }
            set {
                this.RedemptionDetailsField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalAmountPaid {
            get {
                return this.TotalAmountPaidField;
            }
            set {
                this.TotalAmountPaidField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<MethodOfPaymentType> UserFormOfPayment {
            get {
                return this.UserFormOfPaymentField;
            }
            set {
                this.UserFormOfPaymentField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSAmount", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GDSTaxOrFee))]
    public class GDSAmount {
        
        private decimal AmountField;
        
        private string CurrencyCodeField;
        
        private string TypeField;
        
        private string TypeCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                this.CurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TypeCode {
            get {
                return this.TypeCodeField;
            }
            set {
                this.TypeCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTaxOrFee", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTaxOrFee : GDSAmount {
        
        private string CountryCodeField;
        
        private string DutyTaxFeeCategoryField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                this.CountryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DutyTaxFeeCategory {
            get {
                return this.DutyTaxFeeCategoryField;
            }
            set {
                this.DutyTaxFeeCategoryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingTicketNumber", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingTicketNumber {
        
        private string AirlineTicketingCodeField;
        
        private string ErrorCodeField;
        
        private string TicketNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AirlineTicketingCode {
            get {
                return this.AirlineTicketingCodeField;
            }
            set {
                this.AirlineTicketingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TicketNumber {
            get {
                return this.TicketNumberField;
            }
            set {
                this.TicketNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingCouponDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingCouponDetails {
        
        private string AirlineCodeField;
        
        private string BookingClassField;
        
        private string BookingCodeField;

        private string ControllingGDSAddressField;

        private GDSTicketingIFT[] CouponIFTsField;

        private int CouponNumberField;
        
        private string DestinationField;
        
        private string ErrorCodeField;
        
        private ExcessBaggageFees ExcessBaggageFeesField;
        
        private string FareBasisCodeField;
        
        private System.DateTime FlightDateTimeField;
        
        private int FlightNumberField;
        
        private BaggageDetail FreeBaggageField;
        
        private string GDSESACField;
        
        private string GDSErrorCodeField;
        
        private string GDSRespondStatusField;
        
        private string GDSStatusField;
        
        private string NotValidAfterDateField;
        
        private string NotValidBeforeDateField;
        
        private string OriginField;
        
        private BaggageDetail PaidBaggageField;
        
        private int SegmentNumberField;
        
        private string StatusField;

        private bool UpdateControlField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AirlineCode {
            get {
                return this.AirlineCodeField;
            }
            set {
                this.AirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingClass {
            get {
                return this.BookingClassField;
            }
            set {
                this.BookingClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingCode {
            get {
                return this.BookingCodeField;
            }
            set {
                this.BookingCodeField = value;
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
        public GDSTicketingIFT[] CouponIFTs {
            get {
                return this.CouponIFTsField;
            }
            set {
                this.CouponIFTsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CouponNumber {
            get {
                return this.CouponNumberField;
            }
            set {
                this.CouponNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ExcessBaggageFees ExcessBaggageFees {
            get {
                return this.ExcessBaggageFeesField;
            }
            set {
                this.ExcessBaggageFeesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareBasisCode {
            get {
                return this.FareBasisCodeField;
            }
            set {
                this.FareBasisCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime FlightDateTime {
            get {
                return this.FlightDateTimeField;
            }
            set {
                this.FlightDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BaggageDetail FreeBaggage {
            get {
                return this.FreeBaggageField;
            }
            set {
                this.FreeBaggageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GDSESAC {
            get {
                return this.GDSESACField;
            }
            set {
                this.GDSESACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GDSErrorCode {
            get {
                return this.GDSErrorCodeField;
            }
            set {
                this.GDSErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GDSRespondStatus {
            get {
                return this.GDSRespondStatusField;
            }
            set {
                this.GDSRespondStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GDSStatus {
            get {
                return this.GDSStatusField;
            }
            set {
                this.GDSStatusField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BaggageDetail PaidBaggage {
            get {
                return this.PaidBaggageField;
            }
            set {
                this.PaidBaggageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool UpdateControl {
            get {
                return this.UpdateControlField;
            }
            set {
                this.UpdateControlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActingAsAgent", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ActingAsAgent {
        
        private string AgentIdentifierField;
        
        private string BranchReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgentIdentifier {
            get {
                return this.AgentIdentifierField;
            }
            set {
                this.AgentIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BranchReference {
            get {
                return this.BranchReferenceField;
            }
            set {
                this.BranchReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedemptionDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RedemptionDetails {
        
        private int AccountIDField;
        
        private RedemptionAccountType AccountTypeField;
        
        private RedemptionCouponDetails[] CouponDetailsField;
        
        private decimal RedemptionAmountField;
        
        private RedemptionType RedemptionTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountID {
            get {
                return this.AccountIDField;
            }
            set {
                this.AccountIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public RedemptionAccountType AccountType {
            get {
                return this.AccountTypeField;
            }
            set {
                this.AccountTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RedemptionCouponDetails[] CouponDetails {
            get {
                return this.CouponDetailsField;
            }
            set {
                this.CouponDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RedemptionAmount {
            get {
                return this.RedemptionAmountField;
            }
            set {
                this.RedemptionAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public RedemptionType RedemptionType {
            get {
                return this.RedemptionTypeField;
            }
            set {
                this.RedemptionTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RedemptionCouponDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RedemptionCouponDetails {
        
        private decimal AmountField;
        
        private string DestinationField;
        
        private string FlightDateField;
        
        private int FlightNumberField;
        
        private string OriginField;
        
        private int SegmentBlockField;
        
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
        public string Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightDate {
            get {
                return this.FlightDateField;
            }
            set {
                this.FlightDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SegmentBlock {
            get {
                return this.SegmentBlockField;
            }
            set {
                this.SegmentBlockField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MultiplePNRsSummary", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class MultiplePNRsSummary {
        
        private PNRSummary[] PNRsFoundField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRSummary[] PNRsFound {
            get {
                return this.PNRsFoundField;
            }
            set {
                this.PNRsFoundField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRSummary", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRSummary {
        
        private string DepartureDateField;
        
        private string DestinationField;
        
        private string OriginField;
        
        private string PNRNumberField;
        
        private string PaxFirstNameField;
        
        private string PaxLastNameField;

        private string SystemNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDate {
            get {
                return this.DepartureDateField;
            }
            set {
                this.DepartureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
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
        public string PaxFirstName {
            get {
                return this.PaxFirstNameField;
            }
            set {
                this.PaxFirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaxLastName {
            get {
                return this.PaxLastNameField;
            }
            set {
                this.PaxLastNameField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRComment", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRComment {
        
        private string CreatedByField;
        
        private string CreatedOnField;
        
        private string GUIDField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                this.CreatedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedOn {
            get {
                return this.CreatedOnField;
            }
            set {
                this.CreatedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSSeatMapFlightDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSSeatMapFlightDetails {
        
        private string AirlineCodeField;
        
        private string BookingCodeField;
        
        private string DepartureDateTimeField;
        
        private string DestinationCodeField;
        
        private int FlightIndexField;
        
        private uint FlightNumberField;
        
        private GDSSeatMapTravellerDetails[] GDSTravellersInfoField;
        
        private string OriginCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AirlineCode {
            get {
                return this.AirlineCodeField;
            }
            set {
                this.AirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingCode {
            get {
                return this.BookingCodeField;
            }
            set {
                this.BookingCodeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DestinationCode {
            get {
                return this.DestinationCodeField;
            }
            set {
                this.DestinationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FlightIndex {
            get {
                return this.FlightIndexField;
            }
            set {
                this.FlightIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSSeatMapTravellerDetails[] GDSTravellersInfo {
            get {
                return this.GDSTravellersInfoField;
            }
            set {
                this.GDSTravellersInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OriginCode {
            get {
                return this.OriginCodeField;
            }
            set {
                this.OriginCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSSeatMapTravellerDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSSeatMapTravellerDetails {
        
        private string ActionCodeField;
        
        private string FirstNameField;
        
        private string FrequenFlyerIDField;
        
        private string LastNameField;
        
        private string PaxTypeField;
        
        private string[] RawSeatCharacteristicsField;
        
        private SeatCharacteristicCode[] SeatCharacteristicsField;
        
        private string SeatLetterField;
        
        private int SeatRowField;
        
        private string SelectionCodeField;
        
        private SeatMapSelectionStatus SelectionStatusField;
        
        private string TitleField;
        
        private int TravellerIndexField;

        private string WebCheckInBlockField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FrequenFlyerID {
            get {
                return this.FrequenFlyerIDField;
            }
            set {
                this.FrequenFlyerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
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
        public string[] RawSeatCharacteristics {
            get {
                return this.RawSeatCharacteristicsField;
            }
            set {
                this.RawSeatCharacteristicsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeatCharacteristicCode[] SeatCharacteristics {
            get {
                return this.SeatCharacteristicsField;
            }
            set {
                this.SeatCharacteristicsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeatLetter {
            get {
                return this.SeatLetterField;
            }
            set {
                this.SeatLetterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SeatRow {
            get {
                return this.SeatRowField;
            }
            set {
                this.SeatRowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SelectionCode {
            get {
                return this.SelectionCodeField;
            }
            set {
                this.SelectionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeatMapSelectionStatus SelectionStatus {
            get {
                return this.SelectionStatusField;
            }
            set {
                this.SelectionStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TravellerIndex {
            get {
                return this.TravellerIndexField;
            }
            set {
                this.TravellerIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebCheckInBlock {
            get {
                return this.WebCheckInBlockField;
            }
            set {
                this.WebCheckInBlockField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundInformation", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RefundInformation {
        
        private string CCRefundReferenceField;
        
        private bool CanSelectCouponsField;
        
        private MethodOfPaymentDetail[] MethodsOfPaymentField;
        
        private RefundPaymentMethodInformation[] RefundPaymentMethodInfoField;
        
        private string RefundReferenceField;

        private RefundTicketInformation[] RefundTicketsInfoField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CCRefundReference {
            get {
                return this.CCRefundReferenceField;
            }
            set {
                this.CCRefundReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanSelectCoupons {
            get {
                return this.CanSelectCouponsField;
            }
            set {
                this.CanSelectCouponsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MethodOfPaymentDetail[] MethodsOfPayment {
            get {
                return this.MethodsOfPaymentField;
            }
            set {
                this.MethodsOfPaymentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RefundPaymentMethodInformation[] RefundPaymentMethodInfo {
            get {
                return this.RefundPaymentMethodInfoField;
            }
            set {
                this.RefundPaymentMethodInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefundReference {
            get {
                return this.RefundReferenceField;
            }
            set {
                this.RefundReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RefundTicketInformation[] RefundTicketsInfo {
            get {
                return this.RefundTicketsInfoField;
            }
            set {
                this.RefundTicketsInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefundPaymentMethodInformation", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RefundPaymentMethodInformation {
        
        private decimal AmountWOFeeField;
        
        private decimal AmountWithFeeField;
        
        private string CurrencyField;
        
        private decimal MaxBalanceField;
        
        private string PmtMethodField;
        
        private string PmtMethodNumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountWOFee {
            get {
                return this.AmountWOFeeField;
            }
            set {
                this.AmountWOFeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountWithFee {
            get {
                return this.AmountWithFeeField;
            }
            set {
                this.AmountWithFeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                this.CurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxBalance {
            get {
                return this.MaxBalanceField;
            }
            set {
                this.MaxBalanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PmtMethod {
            get {
                return this.PmtMethodField;
            }
            set {
                this.PmtMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PmtMethodNum {
            get {
                return this.PmtMethodNumField;
            }
            set {
                this.PmtMethodNumField = value;
            }
        }
    }
}
