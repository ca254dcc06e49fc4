namespace Melmelor.Air.API.Client {
    using System.Diagnostics;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FareDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FareDetails {
        
        private string bookingCodeField;
        
        private string cabinClassField;
        
        private string familyCodeField;
        
        private string familyNameField;
        
        private string fareReferenceCodeField;
        
        private PaxTypeFare[] paxTypeFaresField;
        
        private FlightReservationStatusCode reservationStatusCodeField;
        
        private int seatsAvailableField;
        
        private decimal totalFareField;
        
        private ValidityPeriod validityPeriodField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingCode {
            get {
                return this.bookingCodeField;
            }
            set {
                this.bookingCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CabinClass {
            get {
                return this.cabinClassField;
            }
            set {
                this.cabinClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FamilyCode {
            get {
                return this.familyCodeField;
            }
            set {
                this.familyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareReferenceCode {
            get {
                return this.fareReferenceCodeField;
            }
            set {
                this.fareReferenceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaxTypeFare[] PaxTypeFares {
            get {
                return this.paxTypeFaresField;
            }
            set {
                this.paxTypeFaresField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FlightReservationStatusCode ReservationStatusCode {
            get {
                return this.reservationStatusCodeField;
            }
            set {
                this.reservationStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SeatsAvailable {
            get {
                return this.seatsAvailableField;
            }
            set {
                this.seatsAvailableField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalFare {
            get {
                return this.totalFareField;
            }
            set {
                this.totalFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ValidityPeriod ValidityPeriod {
            get {
                return this.validityPeriodField;
            }
            set {
                this.validityPeriodField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaxTypeFare", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PaxTypeFare : FareSummary {
        
        private string fareBasisCodeField;
        
        private string fareRuleCodeField;
        
        private FeeDetails[] feesField;
        
        private string passengerCodeField;
        
        private SurchargeDetails[] surchargesField;
        
        private TaxDetails[] taxesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareRuleCode {
            get {
                return this.fareRuleCodeField;
            }
            set {
                this.fareRuleCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public FeeDetails[] Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PassengerCode {
            get {
                return this.passengerCodeField;
            }
            set {
                this.passengerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SurchargeDetails[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TaxDetails[] Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FareSummary", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CouponFareDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRPaymentLineItems))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaxTypeFare))]
    public class FareSummary {
        
        private decimal additionalCollectField;
        
        private decimal baseFareField;
        
        private decimal baseFarePreDiscountField;
        
        private string currencyCodeField;
        
        private decimal filedBaseFareField;
        
        private string filedCurrencyCodeField;
        
        private decimal totalAncillaryPriceField;
        
        private decimal totalFareField;
        
        private decimal totalFeesField;
        
        private int totalMilesField;
        
        private decimal totalSurchargesField;
        
        private decimal totalTaxesField;
        
        private int totalTokensField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal AdditionalCollect {
            get {
                return this.additionalCollectField;
            }
            set {
                this.additionalCollectField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal BaseFare {
            get {
                return this.baseFareField;
            }
            set {
                this.baseFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal BaseFarePreDiscount {
            get {
                return this.baseFarePreDiscountField;
            }
            set {
                this.baseFarePreDiscountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal FiledBaseFare {
            get {
                return this.filedBaseFareField;
            }
            set {
                this.filedBaseFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FiledCurrencyCode {
            get {
                return this.filedCurrencyCodeField;
            }
            set {
                this.filedCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalAncillaryPrice {
            get {
                return this.totalAncillaryPriceField;
            }
            set {
                this.totalAncillaryPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalFare {
            get {
                return this.totalFareField;
            }
            set {
                this.totalFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalFees {
            get {
                return this.totalFeesField;
            }
            set {
                this.totalFeesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalMiles {
            get {
                return this.totalMilesField;
            }
            set {
                this.totalMilesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalSurcharges {
            get {
                return this.totalSurchargesField;
            }
            set {
                this.totalSurchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalTaxes {
            get {
                return this.totalTaxesField;
            }
            set {
                this.totalTaxesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalTokens {
            get {
                return this.totalTokensField;
            }
            set {
                this.totalTokensField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CouponFareDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CouponFareDetails : FareSummary {
        
        private string bookingCodeField;
        
        private string cabinClassField;
        
        private System.Nullable<bool> chargeForSeatSelectionField;
        
        private string familyCodeField;
        
        private string familyNameField;
        
        private string fareBasisCodeField;
        
        private string fareBasisSuffixField;
        
        private string fareRuleCodeField;
        
        private FeeDetails[] feesField;
        
        private bool isExchangedCouponField;
        
        private SurchargeDetails[] surchargesField;
        
        private TaxDetails[] taxesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingCode {
            get {
                return this.bookingCodeField;
            }
            set {
                this.bookingCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CabinClass {
            get {
                return this.cabinClassField;
            }
            set {
                this.cabinClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ChargeForSeatSelection {
            get {
                return this.chargeForSeatSelectionField;
            }
            set {
                this.chargeForSeatSelectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FamilyCode {
            get {
                return this.familyCodeField;
            }
            set {
                this.familyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareBasisSuffix {
            get {
                return this.fareBasisSuffixField;
            }
            set {
                this.fareBasisSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareRuleCode {
            get {
                return this.fareRuleCodeField;
            }
            set {
                this.fareRuleCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public FeeDetails[] Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExchangedCoupon {
            get {
                return this.isExchangedCouponField;
            }
            set {
                this.isExchangedCouponField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SurchargeDetails[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public TaxDetails[] Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRPaymentLineItems", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRPaymentLineItems : FareSummary {
        
        private string descriptionField;
        
        private DiscountCode discountCodeField;
        
        private PNRID pNRParentReferenceField;
        
        private PNRID pNRReferenceField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DiscountCode DiscountCode {
            get {
                return this.discountCodeField;
            }
            set {
                this.discountCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRID PNRParentReference {
            get {
                return this.pNRParentReferenceField;
            }
            set {
                this.pNRParentReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRID PNRReference {
            get {
                return this.pNRReferenceField;
            }
            set {
                this.pNRReferenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeeDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FeeDetails : TaxDetails {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SurchargeDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SurchargeDetails : TaxDetails {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaxDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SurchargeDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FeeDetails))]
    public class TaxDetails {
        
        private string categoryField;
        
        private string codeField;
        
        private string descriptionField;
        
        private string groupField;
        
        private decimal totalAmountField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiscountCode", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class DiscountCode {
        
        private CreditCardBIN[] creditCardBINsField;
        
        private string descriptionField;
        
        private string promoCodeField;
        
        private bool sentToCCGatewayField;
        
        private string titleField;
        
        private System.Nullable<System.DateTime> travelStartDateField;
        
        private System.Nullable<System.DateTime> travelUntilDateField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public CreditCardBIN[] CreditCardBINs {
            get {
                return this.creditCardBINsField;
            }
            set {
                this.creditCardBINsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool SentToCCGateway {
            get {
                return this.sentToCCGatewayField;
            }
            set {
                this.sentToCCGatewayField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> TravelStartDate {
            get {
                return this.travelStartDateField;
            }
            set {
                this.travelStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> TravelUntilDate {
            get {
                return this.travelUntilDateField;
            }
            set {
                this.travelUntilDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditCardBIN", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CreditCardBIN {
        
        private string bINField;
        
        private string bankField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BIN {
            get {
                return this.bINField;
            }
            set {
                this.bINField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank {
            get {
                return this.bankField;
            }
            set {
                this.bankField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageFetch", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ImageFetch {
        
        private int heightField;
        
        private string logoURLField;
        
        private int widthField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogoURL {
            get {
                return this.logoURLField;
            }
            set {
                this.logoURLField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalGDSPNRInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ExternalGDSPNRInfo {
        
        private string agentOfficeCodeField;
        
        private string airlineCodeField;
        
        private string airportCode1stDepartureField;
        
        private string airportCodeNearUserField;
        
        private string countryCodeField;
        
        private string currencyCodeField;
        
        private string dutyCodeField;
        
        private string eSRPIDField;
        
        private string externalGDSPNRNumberField;
        
        private string gDSCodeField;
        
        private string miscInfoField;
        
        private string routingAddressField;
        
        private string userIDField;
        
        private string userTypeField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentOfficeCode {
            get {
                return this.agentOfficeCodeField;
            }
            set {
                this.agentOfficeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirlineCode {
            get {
                return this.airlineCodeField;
            }
            set {
                this.airlineCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirportCode1stDeparture {
            get {
                return this.airportCode1stDepartureField;
            }
            set {
                this.airportCode1stDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirportCodeNearUser {
            get {
                return this.airportCodeNearUserField;
            }
            set {
                this.airportCodeNearUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DutyCode {
            get {
                return this.dutyCodeField;
            }
            set {
                this.dutyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ESRPID {
            get {
                return this.eSRPIDField;
            }
            set {
                this.eSRPIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalGDSPNRNumber {
            get {
                return this.externalGDSPNRNumberField;
            }
            set {
                this.externalGDSPNRNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GDSCode {
            get {
                return this.gDSCodeField;
            }
            set {
                this.gDSCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscInfo {
            get {
                return this.miscInfoField;
            }
            set {
                this.miscInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingAddress {
            get {
                return this.routingAddressField;
            }
            set {
                this.routingAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerBaseInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PassengerUpdateInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PassengerDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSalePassengerDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmployeeInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmployeeFamilyMembers))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PassengerTicketDetails))]
    public class PassengerBaseInfo {
        
        private AncillaryItemSelection[] ancillaryItemSelectionsField;
        
        private PassengerContactInfos contactInfosField;
        
        private CustomsData customsDataField;
        
        private string dateOfBirthField;
        
        private FFMemberCCPaymentTokenInfo[] fFMemberCCPaymentTokensField;
        
        private string firstNameField;
        
        private string genderField;
        
        private PassengerIDInfo[] iDDocumentsField;
        
        private string lastNameField;
        
        private string loyaltyNumberField;
        
        private string nameChangeReasonField;
        
        private string notifyMethodField;
        
        private InfantsParentReference[] parentsSegmentReferencesField;
        
        private string presentAddressField;
        
        private string presentCityField;
        
        private string presentCountryField;
        
        private string titleField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AncillaryItemSelection[] AncillaryItemSelections {
            get {
                return this.ancillaryItemSelectionsField;
            }
            set {
                this.ancillaryItemSelectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PassengerContactInfos ContactInfos {
            get {
                return this.contactInfosField;
            }
            set {
                this.contactInfosField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public CustomsData CustomsData {
            get {
                return this.customsDataField;
            }
            set {
                this.customsDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public FFMemberCCPaymentTokenInfo[] FFMemberCCPaymentTokens {
            get {
                return this.fFMemberCCPaymentTokensField;
            }
            set {
                this.fFMemberCCPaymentTokensField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PassengerIDInfo[] IDDocuments {
            get {
                return this.iDDocumentsField;
            }
            set {
                this.iDDocumentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LoyaltyNumber {
            get {
                return this.loyaltyNumberField;
            }
            set {
                this.loyaltyNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NameChangeReason {
            get {
                return this.nameChangeReasonField;
            }
            set {
                this.nameChangeReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NotifyMethod {
            get {
                return this.notifyMethodField;
            }
            set {
                this.notifyMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public InfantsParentReference[] ParentsSegmentReferences {
            get {
                return this.parentsSegmentReferencesField;
            }
            set {
                this.parentsSegmentReferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PresentAddress {
            get {
                return this.presentAddressField;
            }
            set {
                this.presentAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PresentCity {
            get {
                return this.presentCityField;
            }
            set {
                this.presentCityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PresentCountry {
            get {
                return this.presentCountryField;
            }
            set {
                this.presentCountryField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerContactInfos", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerContactInfos {
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string countryCodeField;
        
        private EmailOptionType[] emailsField;
        
        private PhoneType[] phoneNumbersField;
        
        private string postalCodeField;
        
        private string stateProvinceField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EmailOptionType[] Emails {
            get {
                return this.emailsField;
            }
            set {
                this.emailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PhoneType[] PhoneNumbers {
            get {
                return this.phoneNumbersField;
            }
            set {
                this.phoneNumbersField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
    }
}
