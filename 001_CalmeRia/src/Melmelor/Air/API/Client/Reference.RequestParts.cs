namespace Melmelor.Air.API.Client
{
    using System.Runtime.Serialization;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightQuery", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightQuery
    {
        
        private string DepartureDateField;
        
        private string DestinationCodeField;
        
        private int FlightNumberField;

        private string OriginCodeField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDate
        {
            get
            {
                return this.DepartureDateField;
            }
            set
            {
                this.DepartureDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DestinationCode
        {
            get
            {
                return this.DestinationCodeField;
            }
            set
            {
                this.DestinationCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int FlightNumber
        {
            get
            {
                return this.FlightNumberField;
            }
            set
            {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OriginCode
        {
            get
            {
                return this.OriginCodeField;
            }
            set
            {
                this.OriginCodeField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaxTypeCount", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PaxTypeCount
    {

        private string PaxCodeField;

        private uint PaxCountField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PaxCode
        {
            get
            {
                return this.PaxCodeField;
            }
            set
            {
                this.PaxCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint PaxCount
        {
            get
            {
                return this.PaxCountField;
            }
            set
            {
                this.PaxCountField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerFlightSelections", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerFlightSelections
    {

        private AncillaryItemSelection[] AncillaryItemSelectionsField;

        private string CouponReferenceField;
        
        private string SeatNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AncillaryItemSelection[] AncillaryItemSelections
        {
            get
            {
                return this.AncillaryItemSelectionsField;
            }
            set
            {
                this.AncillaryItemSelectionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponReference
        {
            get
            {
                return this.CouponReferenceField;
            }
            set
            {
                this.CouponReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatNumber
        {
            get
            {
                return this.SeatNumberField;
            }
            set
            {
                this.SeatNumberField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSaleInfoSelection", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialSaleInfoSelection
    {

        private string KeyField;

        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key
        {
            get
            {
                return this.KeyField;
            }
            set
            {
                this.KeyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Value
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriberRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SubscriberRQ
    {

        private string EmailField;

        private string EventIDField;

        private string NotificationOptionsField;

        private int NotificationTimeField;
        
        private string PhoneField;

        private string PhoneCountryCodeField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Email
        {
            get
            {
                return this.EmailField;
            }
            set
            {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventID
        {
            get
            {
                return this.EventIDField;
            }
            set
            {
                this.EventIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NotificationOptions
        {
            get
            {
                return this.NotificationOptionsField;
            }
            set
            {
                this.NotificationOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NotificationTime
        {
            get
            {
                return this.NotificationTimeField;
            }
            set
            {
                this.NotificationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Phone
        {
            get
            {
                return this.PhoneField;
            }
            set
            {
                this.PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PhoneCountryCode
        {
            get
            {
                return this.PhoneCountryCodeField;
            }
            set
            {
                this.PhoneCountryCodeField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WaiveFeeInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class WaiveFeeInfo
    {

        private string AuthLoginField;

        private string AuthPasswordField;

        private string ExplanationField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AuthLogin
        {
            get
            {
                return this.AuthLoginField;
            }
            set
            {
                this.AuthLoginField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AuthPassword
        {
            get
            {
                return this.AuthPasswordField;
            }
            set
            {
                this.AuthPasswordField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Explanation
        {
            get
            {
                return this.ExplanationField;
            }
            set
            {
                this.ExplanationField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HoldSeatsDirectFlightSegment", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class HoldSeatsDirectFlightSegment
    {

        private string ArrivalDateTimeField;

        private string BookingCodeField;

        private string DepartureDateTimeField;

        private string DestinationCodeField;
        
        private uint FlightNumberField;
        
        private string MarketingBookingCodeField;

        private string MarketingCarrierField;

        private uint MarketingFlightNumberField;

        private uint NumberOfSeatsField;

        private string OperatingCarrierField;

        private string OriginCodeField;
        
        private string StatusCodeField;

        private bool isInMessageField;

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
        public string DestinationCode
        {
            get
            {
                return this.DestinationCodeField;
            }
            set
            {
                this.DestinationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint FlightNumber
        {
            get
            {
                return this.FlightNumberField;
            }
            set
            {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketingBookingCode
        {
            get
            {
                return this.MarketingBookingCodeField;
            }
            set
            {
                this.MarketingBookingCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MarketingCarrier
        {
            get
            {
                return this.MarketingCarrierField;
            }
            set
            {
                this.MarketingCarrierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint MarketingFlightNumber
        {
            get
            {
                return this.MarketingFlightNumberField;
            }
            set
            {
                this.MarketingFlightNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint NumberOfSeats
        {
            get
            {
                return this.NumberOfSeatsField;
            }
            set
            {
                this.NumberOfSeatsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperatingCarrier
        {
            get
            {
                return this.OperatingCarrierField;
            }
            set
            {
                this.OperatingCarrierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OriginCode
        {
            get
            {
                return this.OriginCodeField;
            }
            set
            {
                this.OriginCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StatusCode
        {
            get
            {
                return this.StatusCodeField;
            }
            set
            {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool isInMessage
        {
            get
            {
                return this.isInMessageField;
            }
            set
            {
                this.isInMessageField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingDetails
    {

        private string GDSCodeField;

        private OtherSystemPNR[] GDSOtherSystemPNRsAndOtherInfoField;
        
        private string[] GDSPNRListField;
        
        private string GDSPNRNumberField;

        private GDSTicketingTravellerDetails[] GDSTravellersInfoField;

        private GDSOriginatorDetails OriginatorInfoField;

        private GDSTicketingAgentDetails TicketingAgentInfoField;

        private GDSTicketingIFT[] TicketingIFTsField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GDSCode
        {
            get
            {
                return this.GDSCodeField;
            }
            set
            {
                this.GDSCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OtherSystemPNR[] GDSOtherSystemPNRsAndOtherInfo
        {
            get
            {
                return this.GDSOtherSystemPNRsAndOtherInfoField;
            }
            set
            {
                this.GDSOtherSystemPNRsAndOtherInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GDSPNRList
        {
            get
            {
                return this.GDSPNRListField;
            }
            set
            {
                this.GDSPNRListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GDSPNRNumber
        {
            get
            {
                return this.GDSPNRNumberField;
            }
            set
            {
                this.GDSPNRNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSTicketingTravellerDetails[] GDSTravellersInfo
        {
            get
            {
                return this.GDSTravellersInfoField;
            }
            set
            {
                this.GDSTravellersInfoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSOriginatorDetails OriginatorInfo
        {
            get
            {
                return this.OriginatorInfoField;
            }
            set
            {
                this.OriginatorInfoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public GDSTicketingAgentDetails TicketingAgentInfo
        {
            get
            {
                return this.TicketingAgentInfoField;
            }
            set
            {
                this.TicketingAgentInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public GDSTicketingIFT[] TicketingIFTs
        {
            get
            {
                return this.TicketingIFTsField;
            }
            set
            {
                this.TicketingIFTsField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SplitInfantRelinkInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SplitInfantRelinkInfo
    {

        private bool IsSplitOutField;

        private int ParentCpnRecIDField;

        private string ParentCpnRefNumField;

        private int TicketRecIDField;
        
        private string TicketRefNumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSplitOut
        {
            get
            {
                return this.IsSplitOutField;
            }
            set
            {
                this.IsSplitOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParentCpnRecID
        {
            get
            {
                return this.ParentCpnRecIDField;
            }
            set
            {
                this.ParentCpnRecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentCpnRefNum
        {
            get
            {
                return this.ParentCpnRefNumField;
            }
            set
            {
                this.ParentCpnRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketRecID
        {
            get
            {
                return this.TicketRecIDField;
            }
            set
            {
                this.TicketRecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketRefNum
        {
            get
            {
                return this.TicketRefNumField;
            }
            set
            {
                this.TicketRefNumField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmailAddress", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class EmailAddress
    {
        
        private string AddressField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationActivityRecipient", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class NotificationActivityRecipient
    {

        private string AddressField;

        private string NameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                this.AddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerSeatRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerSeatRQ
    {

        private string CouponReferenceField;

        private System.Nullable<int> RowNumberField;

        private string SeatLetterField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponReference
        {
            get
            {
                return this.CouponReferenceField;
            }
            set
            {
                this.CouponReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RowNumber
        {
            get
            {
                return this.RowNumberField;
            }
            set
            {
                this.RowNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeatLetter
        {
            get
            {
                return this.SeatLetterField;
            }
            set
            {
                this.SeatLetterField = value;
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerCheckInRQ", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerCheckInRQ
    {
        
        private string CouponReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponReference
        {
            get
            {
                return this.CouponReferenceField;
            }
            set
            {
                this.CouponReferenceField = value;
            }
        }
    }
}
