using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Melmelor.Air.API.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FlightSegmentStopData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightSegmentStopData
    {
        
        private string ArrivalDateTimeField;
        
        private string DepartureDateTimeField;
        
        private string LocationCodeField;
        
        private string NextLocationCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ArrivalDateTime
        {
            get
            {
                return this.ArrivalDateTimeField;
            }
            set
            {
                this.ArrivalDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDateTime
        {
            get
            {
                return this.DepartureDateTimeField;
            }
            set
            {
                this.DepartureDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocationCode
        {
            get
            {
                return this.LocationCodeField;
            }
            set
            {
                this.LocationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NextLocationCode
        {
            get
            {
                return this.NextLocationCodeField;
            }
            set
            {
                this.NextLocationCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ScheduleDays", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ScheduleDays
    {
        
        private bool FridayField;
        
        private bool MondayField;
        
        private bool SaturdayField;
        
        private bool SundayField;
        
        private bool ThursdayField;
        
        private bool TuesdayField;
        
        private bool WednesdayField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Friday
        {
            get
            {
                return this.FridayField;
            }
            set
            {
                this.FridayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Monday
        {
            get
            {
                return this.MondayField;
            }
            set
            {
                this.MondayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday
        {
            get
            {
                return this.SaturdayField;
            }
            set
            {
                this.SaturdayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sunday
        {
            get
            {
                return this.SundayField;
            }
            set
            {
                this.SundayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Thursday
        {
            get
            {
                return this.ThursdayField;
            }
            set
            {
                this.ThursdayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tuesday
        {
            get
            {
                return this.TuesdayField;
            }
            set
            {
                this.TuesdayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Wednesday
        {
            get
            {
                return this.WednesdayField;
            }
            set
            {
                this.WednesdayField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AvailabilityBookingCodeData", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AvailabilityBookingCodeData
    {
        
        private string BookingCodeField;
        
        private string CabinClassField;
        
        private uint SeatsAvailableField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingCode
        {
            get
            {
                return this.BookingCodeField;
            }
            set
            {
                this.BookingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CabinClass
        {
            get
            {
                return this.CabinClassField;
            }
            set
            {
                this.CabinClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint SeatsAvailable
        {
            get
            {
                return this.SeatsAvailableField;
            }
            set
            {
                this.SeatsAvailableField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AvailabilityOriginDestinationOption", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AvailabilityOriginDestinationOption
    {
        
        private string DestinationField;
        
        private AvailabilityFlightSegmentGroup[] FlightSegmentGroupsField;
        
        private string OriginField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Destination
        {
            get
            {
                return this.DestinationField;
            }
            set
            {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AvailabilityFlightSegmentGroup[] FlightSegmentGroups
        {
            get
            {
                return this.FlightSegmentGroupsField;
            }
            set
            {
                this.FlightSegmentGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Origin
        {
            get
            {
                return this.OriginField;
            }
            set
            {
                this.OriginField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AvailabilityFlightSegmentGroup", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AvailabilityFlightSegmentGroup
    {
        
        private AvailabilityFlightSegment[] AvailabilityFlightSegmentsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AvailabilityFlightSegment[] AvailabilityFlightSegments
        {
            get
            {
                return this.AvailabilityFlightSegmentsField;
            }
            set
            {
                this.AvailabilityFlightSegmentsField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AncillaryCharge", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillaryCharge
    {
        
        private string ChargeCodeField;
        
        private string CurrencyField;
        
        private decimal ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ChargeCode
        {
            get
            {
                return this.ChargeCodeField;
            }
            set
            {
                this.ChargeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Currency
        {
            get
            {
                return this.CurrencyField;
            }
            set
            {
                this.CurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                this.ValueField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AncillaryInventory", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillaryInventory
    {
        
        private int InventoryAvailableField;
        
        private string InventoryCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int InventoryAvailable
        {
            get
            {
                return this.InventoryAvailableField;
            }
            set
            {
                this.InventoryAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InventoryCode
        {
            get
            {
                return this.InventoryCodeField;
            }
            set
            {
                this.InventoryCodeField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AncillaryItemSet", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillaryItemSet
    {
        
        private AncillaryItem[] AncillaryItemsField;
        
        private bool DisabledField;
        
        private string GroupCodeField;
        
        private string GroupDescriptionField;
        
        private string GroupImageURLField;
        
        private AncillaryItemLevel GroupLevelField;
        
        private string GroupTitleField;
        
        private bool IncludedField;
        
        private bool MultipleChoiceField;
        
        private bool PrivateField;
        
        private bool ReadOnlyField;
        
        private bool RequiredChoiceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AncillaryItem[] AncillaryItems
        {
            get
            {
                return this.AncillaryItemsField;
            }
            set
            {
                this.AncillaryItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool Disabled
        {
            get
            {
                return this.DisabledField;
            }
            set
            {
                this.DisabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GroupCode
        {
            get
            {
                return this.GroupCodeField;
            }
            set
            {
                this.GroupCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GroupDescription
        {
            get
            {
                return this.GroupDescriptionField;
            }
            set
            {
                this.GroupDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GroupImageURL
        {
            get
            {
                return this.GroupImageURLField;
            }
            set
            {
                this.GroupImageURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AncillaryItemLevel GroupLevel
        {
            get
            {
                return this.GroupLevelField;
            }
            set
            {
                this.GroupLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GroupTitle
        {
            get
            {
                return this.GroupTitleField;
            }
            set
            {
                this.GroupTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool Included
        {
            get
            {
                return this.IncludedField;
            }
            set
            {
                this.IncludedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool MultipleChoice
        {
            get
            {
                return this.MultipleChoiceField;
            }
            set
            {
                this.MultipleChoiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool Private
        {
            get
            {
                return this.PrivateField;
            }
            set
            {
                this.PrivateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool ReadOnly
        {
            get
            {
                return this.ReadOnlyField;
            }
            set
            {
                this.ReadOnlyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool RequiredChoice
        {
            get
            {
                return this.RequiredChoiceField;
            }
            set
            {
                this.RequiredChoiceField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AncillaryItem", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemSelection))]
    public class AncillaryItem
    {
        
        private string ChargeCodeField;
        
        private string DescriptionField;
        
        private string DisplayGroupField;
        
        private string FreeTextField;
        
        private int FreeTextLimitField;
        
        private string InventoryCodeField;
        
        private System.Nullable<int> InventoryQuantityField;
        
        private bool IsRefundableField;
        
        private string ItemCodeField;
        
        private string ItemTitleField;
        
        private string SSRCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ChargeCode
        {
            get
            {
                return this.ChargeCodeField;
            }
            set
            {
                this.ChargeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DisplayGroup
        {
            get
            {
                return this.DisplayGroupField;
            }
            set
            {
                this.DisplayGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FreeText
        {
            get
            {
                return this.FreeTextField;
            }
            set
            {
                this.FreeTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int FreeTextLimit
        {
            get
            {
                return this.FreeTextLimitField;
            }
            set
            {
                this.FreeTextLimitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InventoryCode
        {
            get
            {
                return this.InventoryCodeField;
            }
            set
            {
                this.InventoryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> InventoryQuantity
        {
            get
            {
                return this.InventoryQuantityField;
            }
            set
            {
                this.InventoryQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRefundable
        {
            get
            {
                return this.IsRefundableField;
            }
            set
            {
                this.IsRefundableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemCode
        {
            get
            {
                return this.ItemCodeField;
            }
            set
            {
                this.ItemCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemTitle
        {
            get
            {
                return this.ItemTitleField;
            }
            set
            {
                this.ItemTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SSRCode
        {
            get
            {
                return this.SSRCodeField;
            }
            set
            {
                this.SSRCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AncillaryItemSelection", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillaryItemSelection : AncillaryItem
    {
        
        private decimal ChargeAmountField;
        
        private string ChargeCurrencyField;
        
        private bool IsCurrentField;
        
        private bool IsPaidField;
        
        private System.Nullable<uint> ItemCountField;
        
        private string ReferenceCodeField;
        
        private decimal ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ChargeAmount
        {
            get
            {
                return this.ChargeAmountField;
            }
            set
            {
                this.ChargeAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChargeCurrency
        {
            get
            {
                return this.ChargeCurrencyField;
            }
            set
            {
                this.ChargeCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCurrent
        {
            get
            {
                return this.IsCurrentField;
            }
            set
            {
                this.IsCurrentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaid
        {
            get
            {
                return this.IsPaidField;
            }
            set
            {
                this.IsPaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<uint> ItemCount
        {
            get
            {
                return this.ItemCountField;
            }
            set
            {
                this.ItemCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceCode
        {
            get
            {
                return this.ReferenceCodeField;
            }
            set
            {
                this.ReferenceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                this.ValueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRDisplayData", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRDisplayData
    {
        
        private PNRActionsAllowed[] ActionsAllowedField;
        
        private string[] CustomsDataFieldsRequiredField;

        private PNRID ExchangedFromPNRField;
        
        private string ExpirationDateTimeField;
        
        private FlightSegment[] FlightSegmentsField;
        
        private decimal InstallmentPmtDueAmountField;
        
        private System.DateTime InstallmentPmtDueDateField;
        
        private string InstallmentRefNumberField;
        
        private bool IsInternationalItineraryField;
        
        private bool IsOnlyNationalCitizensField;
        
        private AgencyDetails MadeByAgencyField;
        
        private AgencyDetails OriginalAgencyField;
        
        private OtherSystemPNR[] OtherSystemPNRNumbersField;
        
        private PNRModificationRule[] PNRModificationRulesField;
        
        private string PNRNumberField;
        
        private string PNRReferenceField;
        
        private PNRStatusType PNRStatusField;
        
        private PassengerTicketDetails[] PassengerTicketsField;
        
        private PaxTypeTravelDocsRequired[] PaxTravelDocsRequiredField;
        
        private PNRPaymentDetails[] PaymentDetailsField;
        
        private string PaymentReferenceField;
        
        private string ReservationDateTimeField;
        
        private RestrictionCodeType[] RestrictionCodesField;
        
        private System.Nullable<int> SpecialSaleAccountField;
        
        private SpecialSalesProcess SpecialSaleTypeField;
        
        private SpecialServiceElement[] SpecialServiceEntriesField;
        
        private PNRID SplitFromPNRField;
        
        private PNRID[] SplitToPNRsField;
        
        private string SystemAirlineAirportCodeField;
        
        private string SystemAirlineCodeField;
        
        private string SystemAirlineNameField;
        
        private TermsAndConditionsItem[] TermsAndConditionsField;
        
        private string TicketedDateTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PNRActionsAllowed[] ActionsAllowed
        {
            get
            {
                return this.ActionsAllowedField;
            }
            set
            {
                this.ActionsAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] CustomsDataFieldsRequired
        {
            get
            {
                return this.CustomsDataFieldsRequiredField;
            }
            set
            {
                this.CustomsDataFieldsRequiredField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PNRID ExchangedFromPNR
        {
            get
            {
                return this.ExchangedFromPNRField;
            }
            set
            {
                this.ExchangedFromPNRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExpirationDateTime
        {
            get
            {
                return this.ExpirationDateTimeField;
            }
            set
            {
                this.ExpirationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FlightSegment[] FlightSegments
        {
            get
            {
                return this.FlightSegmentsField;
            }
            set
            {
                this.FlightSegmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal InstallmentPmtDueAmount
        {
            get
            {
                return this.InstallmentPmtDueAmountField;
            }
            set
            {
                this.InstallmentPmtDueAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.DateTime InstallmentPmtDueDate
        {
            get
            {
                return this.InstallmentPmtDueDateField;
            }
            set
            {
                this.InstallmentPmtDueDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InstallmentRefNumber
        {
            get
            {
                return this.InstallmentRefNumberField;
            }
            set
            {
                this.InstallmentRefNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsInternationalItinerary
        {
            get
            {
                return this.IsInternationalItineraryField;
            }
            set
            {
                this.IsInternationalItineraryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsOnlyNationalCitizens
        {
            get
            {
                return this.IsOnlyNationalCitizensField;
            }
            set
            {
                this.IsOnlyNationalCitizensField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AgencyDetails MadeByAgency
        {
            get
            {
                return this.MadeByAgencyField;
            }
            set
            {
                this.MadeByAgencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AgencyDetails OriginalAgency
        {
            get
            {
                return this.OriginalAgencyField;
            }
            set
            {
                this.OriginalAgencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public OtherSystemPNR[] OtherSystemPNRNumbers
        {
            get
            {
                return this.OtherSystemPNRNumbersField;
            }
            set
            {
                this.OtherSystemPNRNumbersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PNRModificationRule[] PNRModificationRules
        {
            get
            {
                return this.PNRModificationRulesField;
            }
            set
            {
                this.PNRModificationRulesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber
        {
            get
            {
                return this.PNRNumberField;
            }
            set
            {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRReference
        {
            get
            {
                return this.PNRReferenceField;
            }
            set
            {
                this.PNRReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PNRStatusType PNRStatus
        {
            get
            {
                return this.PNRStatusField;
            }
            set
            {
                this.PNRStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PassengerTicketDetails[] PassengerTickets
        {
            get
            {
                return this.PassengerTicketsField;
            }
            set
            {
                this.PassengerTicketsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PaxTypeTravelDocsRequired[] PaxTravelDocsRequired
        {
            get
            {
                return this.PaxTravelDocsRequiredField;
            }
            set
            {
                this.PaxTravelDocsRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRPaymentDetails[] PaymentDetails
        {
            get
            {
                return this.PaymentDetailsField;
            }
            set
            {
                this.PaymentDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PaymentReference
        {
            get
            {
                return this.PaymentReferenceField;
            }
            set
            {
                this.PaymentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ReservationDateTime
        {
            get
            {
                return this.ReservationDateTimeField;
            }
            set
            {
                this.ReservationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public RestrictionCodeType[] RestrictionCodes
        {
            get
            {
                return this.RestrictionCodesField;
            }
            set
            {
                this.RestrictionCodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> SpecialSaleAccount
        {
            get
            {
                return this.SpecialSaleAccountField;
            }
            set
            {
                this.SpecialSaleAccountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialSalesProcess SpecialSaleType
        {
            get
            {
                return this.SpecialSaleTypeField;
            }
            set
            {
                this.SpecialSaleTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SpecialServiceElement[] SpecialServiceEntries
        {
            get
            {
                return this.SpecialServiceEntriesField;
            }
            set
            {
                this.SpecialServiceEntriesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRID SplitFromPNR
        {
            get
            {
                return this.SplitFromPNRField;
            }
            set
            {
                this.SplitFromPNRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PNRID[] SplitToPNRs
        {
            get
            {
                return this.SplitToPNRsField;
            }
            set
            {
                this.SplitToPNRsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemAirlineAirportCode
        {
            get
            {
                return this.SystemAirlineAirportCodeField;
            }
            set
            {
                this.SystemAirlineAirportCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemAirlineCode
        {
            get
            {
                return this.SystemAirlineCodeField;
            }
            set
            {
                this.SystemAirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemAirlineName
        {
            get
            {
                return this.SystemAirlineNameField;
            }
            set
            {
                this.SystemAirlineNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TermsAndConditionsItem[] TermsAndConditions
        {
            get
            {
                return this.TermsAndConditionsField;
            }
            set
            {
                this.TermsAndConditionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TicketedDateTime
        {
            get
            {
                return this.TicketedDateTimeField;
            }
            set
            {
                this.TicketedDateTimeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PNRID", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PNRID : object, System.IEquatable<PNRID>
    {
        
        private string PNRNumberField;
        
        private string PNRReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber
        {
            get
            {
                return this.PNRNumberField;
            }
            set
            {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRReference
        {
            get
            {
                return this.PNRReferenceField;
            }
            set
            {
                this.PNRReferenceField = value;
            }
        }
        
        public bool Equals(PNRID other)
        {
            if ((other == null))
            {
                return false;
            }
            if ((object.ReferenceEquals(this, other) == true))
            {
                return true;
            }
            return (this.PNRNumber.Equals(other.PNRNumber) && this.PNRReference.Equals(other.PNRReference));
        }
        
        public override int GetHashCode()
        {
            int hash1 = ((this.PNRNumber == null) ? 0 : this.PNRNumber.GetHashCode());
            int hash2 = this.PNRReference.GetHashCode();
            return (hash1 ^ hash2);
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AgencyDetails", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AgencyDetails
    {
        
        private string[] AddressLinesField;
        
        private int AgencyIDField;
        
        private ImageFetch AgencyLogoField;
        
        private string AgencyNameField;
        
        private string AgentNameField;
        
        private string BranchNameField;
        
        private string CityField;
        
        private bool IsGDSField;
        
        private bool IsGSAField;
        
        private string[] PhonesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] AddressLines
        {
            get
            {
                return this.AddressLinesField;
            }
            set
            {
                this.AddressLinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int AgencyID
        {
            get
            {
                return this.AgencyIDField;
            }
            set
            {
                this.AgencyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ImageFetch AgencyLogo
        {
            get
            {
                return this.AgencyLogoField;
            }
            set
            {
                this.AgencyLogoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AgencyName
        {
            get
            {
                return this.AgencyNameField;
            }
            set
            {
                this.AgencyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AgentName
        {
            get
            {
                return this.AgentNameField;
            }
            set
            {
                this.AgentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BranchName
        {
            get
            {
                return this.BranchNameField;
            }
            set
            {
                this.BranchNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string City
        {
            get
            {
                return this.CityField;
            }
            set
            {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsGDS
        {
            get
            {
                return this.IsGDSField;
            }
            set
            {
                this.IsGDSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsGSA
        {
            get
            {
                return this.IsGSAField;
            }
            set
            {
                this.IsGSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] Phones
        {
            get
            {
                return this.PhonesField;
            }
            set
            {
                this.PhonesField = value;
            }
        }
    }
}
