namespace Melmelor.Air.API.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FareFamily", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FareFamily {
        
        private string AllowedSeatZonesField;
        
        private string[] AncillaryItemSetsAllowedField;
        
        private string[] AncillaryItemSetsIncludedField;
        
        private int BaggageAllowanceField;
        
        private string CabinClassField;
        
        private string DescriptionField;
        
        private System.Nullable<double> ExchangePeriodDaysField;
        
        private string ExchangePeriodFromField;
        
        private System.Nullable<double> ExpirationPeriodDaysField;
        
        private string ExpirationPeriodFromField;
        
        private string FamilyCodeField;
        
        private bool FamilyJoinOnlyField;
        
        private bool FamilyJoinRefundAllField;
        
        private string FamilyNameField;
        
        private bool SeatSelectionAllowedField;
        
        private bool SeatSelectionChargedField;
        
        private TicketExchange[] TicketExchangesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllowedSeatZones {
            get {
                return this.AllowedSeatZonesField;
            }
            set {
                this.AllowedSeatZonesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AncillaryItemSetsAllowed {
            get {
                return this.AncillaryItemSetsAllowedField;
            }
            set {
                this.AncillaryItemSetsAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AncillaryItemSetsIncluded {
            get {
                return this.AncillaryItemSetsIncludedField;
            }
            set {
                this.AncillaryItemSetsIncludedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BaggageAllowance {
            get {
                return this.BaggageAllowanceField;
            }
            set {
                this.BaggageAllowanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CabinClass {
            get {
                return this.CabinClassField;
            }
            set {
                this.CabinClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ExchangePeriodDays {
            get {
                return this.ExchangePeriodDaysField;
            }
            set {
                this.ExchangePeriodDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchangePeriodFrom {
            get {
                return this.ExchangePeriodFromField;
            }
            set {
                this.ExchangePeriodFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ExpirationPeriodDays {
            get {
                return this.ExpirationPeriodDaysField;
            }
            set {
                this.ExpirationPeriodDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationPeriodFrom {
            get {
                return this.ExpirationPeriodFromField;
            }
            set {
                this.ExpirationPeriodFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FamilyCode {
            get {
                return this.FamilyCodeField;
            }
            set {
                this.FamilyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FamilyJoinOnly {
            get {
                return this.FamilyJoinOnlyField;
            }
            set {
                this.FamilyJoinOnlyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FamilyJoinRefundAll {
            get {
                return this.FamilyJoinRefundAllField;
            }
            set {
                this.FamilyJoinRefundAllField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                this.FamilyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeatSelectionAllowed {
            get {
                return this.SeatSelectionAllowedField;
            }
            set {
                this.SeatSelectionAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeatSelectionCharged {
            get {
                return this.SeatSelectionChargedField;
            }
            set {
                this.SeatSelectionChargedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TicketExchange[] TicketExchanges {
            get {
                return this.TicketExchangesField;
            }
            set {
                this.TicketExchangesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FareFamilyDetailKey", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FareFamilyDetailKey {
        
        private FareFamilyDetail[] FamilyDetailsField;
        
        private string IconField;
        
        private System.Nullable<int> SortOrderField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FareFamilyDetail[] FamilyDetails {
            get {
                return this.FamilyDetailsField;
            }
            set {
                this.FamilyDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon {
            get {
                return this.IconField;
            }
            set {
                this.IconField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortOrder {
            get {
                return this.SortOrderField;
            }
            set {
                this.SortOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketExchange", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class TicketExchange {
        
        private string ChargeCodeField;
        
        private string TicketExchangeCodeField;
        
        private string TicketExchangeTitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChargeCode {
            get {
                return this.ChargeCodeField;
            }
            set {
                this.ChargeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketExchangeCode {
            get {
                return this.TicketExchangeCodeField;
            }
            set {
                this.TicketExchangeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketExchangeTitle {
            get {
                return this.TicketExchangeTitleField;
            }
            set {
                this.TicketExchangeTitleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FareFamilyDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FareFamilyDetail {
        
        private string FamilyCodeField;
        
        private string IconField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FamilyCode {
            get {
                return this.FamilyCodeField;
            }
            set {
                this.FamilyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon {
            get {
                return this.IconField;
            }
            set {
                this.IconField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerTypesDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerTypesDetail {
        
        private string PaxCodeField;
        
        private StandardPassengerTypes PaxTypeField;
        
        private string PromoClassField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PaxCode {
            get {
                return this.PaxCodeField;
            }
            set {
                this.PaxCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public StandardPassengerTypes PaxType {
            get {
                return this.PaxTypeField;
            }
            set {
                this.PaxTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PromoClass {
            get {
                return this.PromoClassField;
            }
            set {
                this.PromoClassField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatMapFlightSegmentInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SeatMapFlightSegmentInfo {
        
        private string AirlineCodeField;
        
        private string DepartureDateTimeField;
        
        private string DestinationField;
        
        private string EquipmentTypeField;
        
        private int FlightNumberField;
        
        private string OriginField;
        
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
        public string DepartureDateTime {
            get {
                return this.DepartureDateTimeField;
            }
            set {
                this.DepartureDateTimeField = value;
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
        public string EquipmentType {
            get {
                return this.EquipmentTypeField;
            }
            set {
                this.EquipmentTypeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatMapDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SeatMapDetails {
        
        private SeatMapCabinClassDetails CabinClassField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeatMapCabinClassDetails CabinClass {
            get {
                return this.CabinClassField;
            }
            set {
                this.CabinClassField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatMapCabinClassDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SeatMapCabinClassDetails {
        
        private RowDetails[] AirRowsField;
        
        private string CodeField;
        
        private string NameField;
        
        private SeatMapCabinType TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RowDetails[] AirRows {
            get {
                return this.AirRowsField;
            }
            set {
                this.AirRowsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeatMapCabinType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RowDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class RowDetails {
        
        private int MaxNumberOfSeatsField;
        
        private RowCharacteristicCode[] RowCharacteristicsField;
        
        private int RowNumberField;
        
        private SeatDetails[] SeatsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int MaxNumberOfSeats {
            get {
                return this.MaxNumberOfSeatsField;
            }
            set {
                this.MaxNumberOfSeatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RowCharacteristicCode[] RowCharacteristics {
            get {
                return this.RowCharacteristicsField;
            }
            set {
                this.RowCharacteristicsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                this.RowNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeatDetails[] Seats {
            get {
                return this.SeatsField;
            }
            set {
                this.SeatsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SeatDetails {
        
        private SeatAvailabilityCode SeatAvailablityField;
        
        private SeatCharacteristicCode[] SeatCharacteristicsField;
        
        private double SeatCostAmountField;
        
        private string SeatCostCurrencyField;
        
        private string SeatNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeatAvailabilityCode SeatAvailablity {
            get {
                return this.SeatAvailablityField;
            }
            set {
                this.SeatAvailablityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeatCharacteristicCode[] SeatCharacteristics {
            get {
                return this.SeatCharacteristicsField;
            }
            set {
                this.SeatCharacteristicsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double SeatCostAmount {
            get {
                return this.SeatCostAmountField;
            }
            set {
                this.SeatCostAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeatCostCurrency {
            get {
                return this.SeatCostCurrencyField;
            }
            set {
                this.SeatCostCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SeatNumber {
            get {
                return this.SeatNumberField;
            }
            set {
                this.SeatNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightInfoData", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightInfoData {
        
        private string CommentField;
        
        private FlightLegInfo[] FlightLegsInfoField;
        
        private int FlightNumberField;
        
        private string MarketingAirlineCodeField;
        
        private string MessageStatusField;
        
        private string OperatingAirlineCodeField;
        
        private uint TotalFlightTimeField;
        
        private uint TotalGroundTimeField;
        
        private uint TotalMilesField;
        
        private uint TotalTripTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FlightLegInfo[] FlightLegsInfo {
            get {
                return this.FlightLegsInfoField;
            }
            set {
                this.FlightLegsInfoField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MarketingAirlineCode {
            get {
                return this.MarketingAirlineCodeField;
            }
            set {
                this.MarketingAirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MessageStatus {
            get {
                return this.MessageStatusField;
            }
            set {
                this.MessageStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OperatingAirlineCode {
            get {
                return this.OperatingAirlineCodeField;
            }
            set {
                this.OperatingAirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint TotalFlightTime {
            get {
                return this.TotalFlightTimeField;
            }
            set {
                this.TotalFlightTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint TotalGroundTime {
            get {
                return this.TotalGroundTimeField;
            }
            set {
                this.TotalGroundTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint TotalMiles {
            get {
                return this.TotalMilesField;
            }
            set {
                this.TotalMilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint TotalTripTime {
            get {
                return this.TotalTripTimeField;
            }
            set {
                this.TotalTripTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightLegInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightLegInfo {
        
        private string ArrivalAirportCodeField;
        
        private string ArrivalDateTimeActualField;
        
        private string ArrivalDateTimeEstimatedField;
        
        private string ArrivalDateTimeScheduledField;
        
        private string ArrivalFlightStatusField;
        
        private double ArrivalUTCOffsetField;
        
        private string CommentField;
        
        private string DepartureAirportCodeField;
        
        private string DepartureDateTimeActualField;
        
        private string DepartureDateTimeEstimatedField;
        
        private string DepartureDateTimeScheduledField;
        
        private string DepartureFlightStatusField;
        
        private double DepartureUTCOffsetField;
        
        private string EquipmentField;
        
        private int FlightNumberField;
        
        private uint JourneyDurationField;
        
        private uint LegDistanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ArrivalAirportCode {
            get {
                return this.ArrivalAirportCodeField;
            }
            set {
                this.ArrivalAirportCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ArrivalDateTimeActual {
            get {
                return this.ArrivalDateTimeActualField;
            }
            set {
                this.ArrivalDateTimeActualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ArrivalDateTimeEstimated {
            get {
                return this.ArrivalDateTimeEstimatedField;
            }
            set {
                this.ArrivalDateTimeEstimatedField = value;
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
        public string ArrivalFlightStatus {
            get {
                return this.ArrivalFlightStatusField;
            }
            set {
                this.ArrivalFlightStatusField = value;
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
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureAirportCode {
            get {
                return this.DepartureAirportCodeField;
            }
            set {
                this.DepartureAirportCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureDateTimeActual {
            get {
                return this.DepartureDateTimeActualField;
            }
            set {
                this.DepartureDateTimeActualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureDateTimeEstimated {
            get {
                return this.DepartureDateTimeEstimatedField;
            }
            set {
                this.DepartureDateTimeEstimatedField = value;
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
        public string DepartureFlightStatus {
            get {
                return this.DepartureFlightStatusField;
            }
            set {
                this.DepartureFlightStatusField = value;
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
        public string Equipment {
            get {
                return this.EquipmentField;
            }
            set {
                this.EquipmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint JourneyDuration {
            get {
                return this.JourneyDurationField;
            }
            set {
                this.JourneyDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint LegDistance {
            get {
                return this.LegDistanceField;
            }
            set {
                this.LegDistanceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScheduleOriginDestinationOption", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ScheduleOriginDestinationOption {
        
        private ScheduleFlightSegment[] ScheduleFlightSegmentsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ScheduleFlightSegment[] ScheduleFlightSegments {
            get {
                return this.ScheduleFlightSegmentsField;
            }
            set {
                this.ScheduleFlightSegmentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScheduleFlightSegment", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ScheduleFlightSegment : InfoFlightSegment {
        
        private ScheduleDays DaysOfOperationField;
        
        private string DestinationField;
        
        private string OriginField;
        
        private string ValidFromDateField;
        
        private string ValidThruDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ScheduleDays DaysOfOperation {
            get {
                return this.DaysOfOperationField;
            }
            set {
                this.DaysOfOperationField = value;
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
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ValidFromDate {
            get {
                return this.ValidFromDateField;
            }
            set {
                this.ValidFromDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ValidThruDate {
            get {
                return this.ValidThruDateField;
            }
            set {
                this.ValidThruDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoFlightSegment", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AvailabilityFlightSegment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScheduleFlightSegment))]
    public class InfoFlightSegment {
        
        private string ArrivalDateTimeScheduledField;
        
        private string DepartureDateTimeScheduledField;
        
        private uint FlightNumberField;
        
        private string MarketingCarrierField;
        
        private uint NumberOfStopsField;
        
        private string OperatingCarrierField;
        
        private FlightSegmentStopData[] StopLocationsField;
        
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
        public string DepartureDateTimeScheduled {
            get {
                return this.DepartureDateTimeScheduledField;
            }
            set {
                this.DepartureDateTimeScheduledField = value;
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
        public string OperatingCarrier {
            get {
                return this.OperatingCarrierField;
            }
            set {
                this.OperatingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public FlightSegmentStopData[] StopLocations {
            get {
                return this.StopLocationsField;
            }
            set {
                this.StopLocationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AvailabilityFlightSegment", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AvailabilityFlightSegment : InfoFlightSegment {
        
        private string ArrivalDateTimeField;
        
        private AvailabilityBookingCodeData[] BookingCodesField;
        
        private string DaysOfOperationField;
        
        private string DepartureDateTimeField;
        
        private string DestinationField;
        
        private string EquipmentTypeField;
        
        private int LegDurationField;
        
        private string MealField;
        
        private string OriginField;
        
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
        public AvailabilityBookingCodeData[] BookingCodes {
            get {
                return this.BookingCodesField;
            }
            set {
                this.BookingCodesField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDateTime {
            get {
                return this.DepartureDateTimeField;
            }
            set {
                this.DepartureDateTimeField = value;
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
        public string EquipmentType {
            get {
                return this.EquipmentTypeField;
            }
            set {
                this.EquipmentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LegDuration {
            get {
                return this.LegDurationField;
            }
            set {
                this.LegDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Meal {
            get {
                return this.MealField;
            }
            set {
                this.MealField = value;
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
    }
}
