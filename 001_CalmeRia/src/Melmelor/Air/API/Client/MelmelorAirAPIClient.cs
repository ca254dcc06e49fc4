using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using Xamarin.Forms;

namespace Melmelor.Air.API.Client
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "FlightScheduleRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightScheduleRQ : BaseRQ
    {        
        private string DepartureDateField;        
        private string DestinationCodeField;        
        private string OriginCodeField;
        [DataMember(IsRequired = true)]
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
        [DataMember(EmitDefaultValue = false)]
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
        [DataMember(EmitDefaultValue = false)]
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

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "FlightAvailabilityRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [KnownTypeAttribute(typeof(LowFareSearchRQ))]
    public class FlightAvailabilityRQ : BaseRQ
    {
        private string CabinClassField;
        private bool DirectFlightsOnlyField;
        private uint MaxResponsesField;
        private uint MaxStopsField;
        private FlightSearchOriginDestinationInformation[] OriginDestinationInformationField;
        [DataMember(EmitDefaultValue = false)]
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
        [DataMember(EmitDefaultValue = false)]
        public bool DirectFlightsOnly
        {
            get
            {
                return this.DirectFlightsOnlyField;
            }
            set
            {
                this.DirectFlightsOnlyField = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public uint MaxResponses
        {
            get
            {
                return this.MaxResponsesField;
            }
            set
            {
                this.MaxResponsesField = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public uint MaxStops
        {
            get
            {
                return this.MaxStopsField;
            }
            set
            {
                this.MaxStopsField = value;
            }
        }
        [DataMember(IsRequired = true)]
        public FlightSearchOriginDestinationInformation[] OriginDestinationInformation
        {
            get
            {
                return this.OriginDestinationInformationField;
            }
            set
            {
                this.OriginDestinationInformationField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "LowFareSearchRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class LowFareSearchRQ : FlightAvailabilityRQ
    {
        
        private uint DaysBackField;
        
        private uint DaysForwardField;
        
        private bool OnlyNationalCitizensField;
        
        private PaxTypeCount[] PaxTypesField;
        
        private string PromoCodeField;
        
        private ReferencePNRInfo ReferencePNRField;
        
        private string RequiredCurrencyField;
        
        private bool ShowUnavailableOriginDestinationsField;
        
        private string SpecialSaleReferenceField;
        
        private SpecialSaleReservationType SpecialSaleRequestedSeatsTypeField;
        
        private SpecialSalesProcess SpecialSaleTypeField;
        
        [DataMember(IsRequired = true)]
        public uint DaysBack
        {
            get
            {
                return this.DaysBackField;
            }
            set
            {
                this.DaysBackField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public uint DaysForward
        {
            get
            {
                return this.DaysForwardField;
            }
            set
            {
                this.DaysForwardField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool OnlyNationalCitizens
        {
            get
            {
                return this.OnlyNationalCitizensField;
            }
            set
            {
                this.OnlyNationalCitizensField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public PaxTypeCount[] PaxTypes
        {
            get
            {
                return this.PaxTypesField;
            }
            set
            {
                this.PaxTypesField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public string PromoCode
        {
            get
            {
                return this.PromoCodeField;
            }
            set
            {
                this.PromoCodeField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public ReferencePNRInfo ReferencePNR
        {
            get
            {
                return this.ReferencePNRField;
            }
            set
            {
                this.ReferencePNRField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public string RequiredCurrency
        {
            get
            {
                return this.RequiredCurrencyField;
            }
            set
            {
                this.RequiredCurrencyField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool ShowUnavailableOriginDestinations
        {
            get
            {
                return this.ShowUnavailableOriginDestinationsField;
            }
            set
            {
                this.ShowUnavailableOriginDestinationsField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public string SpecialSaleReference
        {
            get
            {
                return this.SpecialSaleReferenceField;
            }
            set
            {
                this.SpecialSaleReferenceField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public SpecialSaleReservationType SpecialSaleRequestedSeatsType
        {
            get
            {
                return this.SpecialSaleRequestedSeatsTypeField;
            }
            set
            {
                this.SpecialSaleRequestedSeatsTypeField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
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
    }    

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "AncillarySaleRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillarySaleRQ : BaseRQ
    {
        private string PNRNumberField;
        private string PNRReferenceNumberField;
        private PaymentDetails PaymentInfoField;
        [DataMember(IsRequired = true)]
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
        [DataMember(IsRequired = true)]
        public string PNRReferenceNumber
        {
            get
            {
                return this.PNRReferenceNumberField;
            }
            set
            {
                this.PNRReferenceNumberField = value;
            }
        }
        [DataMember(IsRequired = true)]
        public PaymentDetails PaymentInfo
        {
            get
            {
                return this.PaymentInfoField;
            }
            set
            {
                this.PaymentInfoField = value;
            }
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "AncillaryItemsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillaryItemsRQ : BaseRQ
    {
        
        private string ChargeCurrencyField;
        
        private string FareFamilyCodeField;
        
        private FlightQuery FlightQueryField;
        
        private AncillaryItemLevel? GroupLevelField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        [DataMember]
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
        
        [DataMember(IsRequired = true)]
        public string FareFamilyCode
        {
            get
            {
                return this.FareFamilyCodeField;
            }
            set
            {
                this.FareFamilyCodeField = value;
            }
        }
        
        [DataMember]
        public FlightQuery FlightQuery
        {
            get
            {
                return this.FlightQueryField;
            }
            set
            {
                this.FlightQueryField = value;
            }
        }
        
        [DataMember]
        public AncillaryItemLevel? GroupLevel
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
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember]
        public string PNRReferenceNumber
        {
            get
            {
                return this.PNRReferenceNumberField;
            }
            set
            {
                this.PNRReferenceNumberField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "AncillaryItemSelectionsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class AncillaryItemSelectionsRQ : BaseRQ
    {
        
        private string PNRNumberField;
        
        private PassengerFlightSelections[] PassengerFlightSelectionsField;
        
        private bool ReturnFullPNRDetailsField;
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
        public PassengerFlightSelections[] PassengerFlightSelections
        {
            get
            {
                return this.PassengerFlightSelectionsField;
            }
            set
            {
                this.PassengerFlightSelectionsField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool ReturnFullPNRDetails
        {
            get
            {
                return this.ReturnFullPNRDetailsField;
            }
            set
            {
                this.ReturnFullPNRDetailsField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "SpecialSaleAuthenticationRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialSaleAuthenticationRQ : BaseRQ
    {
        
        private string AuthorizationCodeField;
        
        private int? ExecutedByField;
        
        private string ExplanationField;
        
        private SpecialSaleInfoSelection[] InfoSelectionsField;
        
        private string PrimaryIdentifierField;
        
        private SpecialSaleReservationType ReservationTypeField;
        
        private SpecialSalesProcess SpecialSaleTypeField;
        
        [DataMember(IsRequired = true)]
        public string AuthorizationCode
        {
            get
            {
                return this.AuthorizationCodeField;
            }
            set
            {
                this.AuthorizationCodeField = value;
            }
        }
        
        [DataMember]
        public int? ExecutedBy
        {
            get
            {
                return this.ExecutedByField;
            }
            set
            {
                this.ExecutedByField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
        public SpecialSaleInfoSelection[] InfoSelections
        {
            get
            {
                return this.InfoSelectionsField;
            }
            set
            {
                this.InfoSelectionsField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string PrimaryIdentifier
        {
            get
            {
                return this.PrimaryIdentifierField;
            }
            set
            {
                this.PrimaryIdentifierField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public SpecialSaleReservationType ReservationType
        {
            get
            {
                return this.ReservationTypeField;
            }
            set
            {
                this.ReservationTypeField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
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
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "SpecialSaleOptionsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialSaleOptionsRQ : BaseRQ
    {
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "EmployeeInfoRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class EmployeeInfoRQ : BaseRQ
    {
        
        private uint EmployeeIDField;
        
        private bool FamilyListRequestedField;
        
        [DataMember(IsRequired = true)]
        public uint EmployeeID
        {
            get
            {
                return this.EmployeeIDField;
            }
            set
            {
                this.EmployeeIDField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public bool FamilyListRequested
        {
            get
            {
                return this.FamilyListRequestedField;
            }
            set
            {
                this.FamilyListRequestedField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "SubscribersRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SubscribersRQ : BaseRQ
    {
        
        private SubscriberRQ[] SubscribersField;
        
        [DataMember(EmitDefaultValue = false)]
        public SubscriberRQ[] Subscribers
        {
            get
            {
                return this.SubscribersField;
            }
            set
            {
                this.SubscribersField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "NotificationsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class NotificationsRQ : BaseRQ
    {
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "HoldSeatsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class HoldSeatsRQ : BaseRQ
    {
        
        private decimal AgencyServiceFeeField;
        
        private string[] FareReferenceCodesField;
        
        private string FareSearchReferenceField;
        
        private bool IsEvenExchangeField;
        
        private bool IsSubloField;
        
        private string PromoCodeField;
        
        private ReservationType RequestedSeatsTypeField;
        
        [DataMember(EmitDefaultValue = false)]
        public decimal AgencyServiceFee
        {
            get
            {
                return this.AgencyServiceFeeField;
            }
            set
            {
                this.AgencyServiceFeeField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public string[] FareReferenceCodes
        {
            get
            {
                return this.FareReferenceCodesField;
            }
            set
            {
                this.FareReferenceCodesField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public string FareSearchReference
        {
            get
            {
                return this.FareSearchReferenceField;
            }
            set
            {
                this.FareSearchReferenceField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool IsEvenExchange
        {
            get
            {
                return this.IsEvenExchangeField;
            }
            set
            {
                this.IsEvenExchangeField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool IsSublo
        {
            get
            {
                return this.IsSubloField;
            }
            set
            {
                this.IsSubloField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public string PromoCode
        {
            get
            {
                return this.PromoCodeField;
            }
            set
            {
                this.PromoCodeField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public ReservationType RequestedSeatsType
        {
            get
            {
                return this.RequestedSeatsTypeField;
            }
            set
            {
                this.RequestedSeatsTypeField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "UnholdSeatsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UnholdSeatsRQ : BaseRQ
    {
        
        private string HeldSeatsReferenceField;
        
        [DataMember(IsRequired = true)]
        public string HeldSeatsReference
        {
            get
            {
                return this.HeldSeatsReferenceField;
            }
            set
            {
                this.HeldSeatsReferenceField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "ReserveSeatsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ReserveSeatsRQ : BaseRQ
    {
        
        private bool AllowDecreaseInPaxCountField;
        
        private WaiveFeeInfo EvenExchangeAuthInfoField;
        
        private ExternalGDSPNRInfo ExternalPNRInfoField;
        
        private string HeldSeatsReferenceField;
        
        private PassengerDetails[] PassengersDetailsField;
        
        private PaymentDetails PaymentInfoField;
        
        private string RequiredCurrencyField;
        
        private bool ReturnFullPNRDetailsField;
        
        private bool SendEmailField;
        
        private string SpecialSaleReferenceField;
        
        [DataMember(IsRequired = true)]
        public bool AllowDecreaseInPaxCount
        {
            get
            {
                return this.AllowDecreaseInPaxCountField;
            }
            set
            {
                this.AllowDecreaseInPaxCountField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public WaiveFeeInfo EvenExchangeAuthInfo
        {
            get
            {
                return this.EvenExchangeAuthInfoField;
            }
            set
            {
                this.EvenExchangeAuthInfoField = value;
            }
        }
        
        [DataMember]
        public ExternalGDSPNRInfo ExternalPNRInfo
        {
            get
            {
                return this.ExternalPNRInfoField;
            }
            set
            {
                this.ExternalPNRInfoField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string HeldSeatsReference
        {
            get
            {
                return this.HeldSeatsReferenceField;
            }
            set
            {
                this.HeldSeatsReferenceField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public PassengerDetails[] PassengersDetails
        {
            get
            {
                return this.PassengersDetailsField;
            }
            set
            {
                this.PassengersDetailsField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public PaymentDetails PaymentInfo
        {
            get
            {
                return this.PaymentInfoField;
            }
            set
            {
                this.PaymentInfoField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string RequiredCurrency
        {
            get
            {
                return this.RequiredCurrencyField;
            }
            set
            {
                this.RequiredCurrencyField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool ReturnFullPNRDetails
        {
            get
            {
                return this.ReturnFullPNRDetailsField;
            }
            set
            {
                this.ReturnFullPNRDetailsField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool SendEmail
        {
            get
            {
                return this.SendEmailField;
            }
            set
            {
                this.SendEmailField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string SpecialSaleReference
        {
            get
            {
                return this.SpecialSaleReferenceField;
            }
            set
            {
                this.SpecialSaleReferenceField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "HoldSeatsDirectRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class HoldSeatsDirectRQ : BaseRQ
    {
        
        private HoldSeatsDirectFlightSegment[] AddFlightSegmentsField;
        
       [DataMember(EmitDefaultValue = false)]
        public HoldSeatsDirectFlightSegment[] AddFlightSegments
        {
            get
            {
                return this.AddFlightSegmentsField;
            }
            set
            {
                this.AddFlightSegmentsField = value;
            }
        }
        
        private HoldSeatsDirectFlightSegment[] DeleteFlightSegmentsField;

        [DataMember(EmitDefaultValue = false)]
        public HoldSeatsDirectFlightSegment[] DeleteFlightSegments
        {
            get
            {
                return this.DeleteFlightSegmentsField;
            }
            set
            {
                this.DeleteFlightSegmentsField = value;
            }
        }
        
        private ExternalGDSPNRInfo GDSPNRInfoField;
        
        [DataMember(EmitDefaultValue = false)]
        public ExternalGDSPNRInfo GDSPNRInfo
        {
            get
            {
                return this.GDSPNRInfoField;
            }
            set
            {
                this.GDSPNRInfoField = value;
            }
        }
        
        private string HeldSeatsReferenceField;
        
        [DataMember(EmitDefaultValue = false)]
        public string HeldSeatsReference
        {
            get
            {
                return this.HeldSeatsReferenceField;
            }
            set
            {
                this.HeldSeatsReferenceField = value;
            }
        }
        
        private HoldSeatsDirectFlightSegment[] NonAirlineFlightSegmentsField;
        
        [DataMember(EmitDefaultValue = false)]
        public HoldSeatsDirectFlightSegment[] NonAirlineFlightSegments
        {
            get
            {
                return this.NonAirlineFlightSegmentsField;
            }
            set
            {
                this.NonAirlineFlightSegmentsField = value;
            }
        }
        
        private uint NumberOfSeatsField;

        [DataMember(IsRequired = true)]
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
        
        private string PNRNumberField;
        
        [DataMember(EmitDefaultValue = false)]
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
        
        private string PNRReferenceNumberField;
        
        [DataMember(EmitDefaultValue = false)]
        public string PNRReferenceNumber
        {
            get
            {
                return this.PNRReferenceNumberField;
            }
            set
            {
                this.PNRReferenceNumberField = value;
            }
        }
        
        private ReservationType RequestedSeatsTypeField;
        
        [DataMember(IsRequired = true)]
        public ReservationType RequestedSeatsType
        {
            get
            {
                return this.RequestedSeatsTypeField;
            }
            set
            {
                this.RequestedSeatsTypeField = value;
            }
        }
        
        private string RequiredCurrencyField;
        
        [DataMember(IsRequired = true)]
        public string RequiredCurrency
        {
            get
            {
                return this.RequiredCurrencyField;
            }
            set
            {
                this.RequiredCurrencyField = value;
            }
        }
        
        private bool isAddInfantField;        
        [DataMember(EmitDefaultValue = false)]
        public bool isAddInfant
        {
            get
            {
                return this.isAddInfantField;
            }
            set
            {
                this.isAddInfantField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "SpecialServicesRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialServicesRQ : BaseRQ
    {
        
        private string PNRNumberField;
        
        private PassengerLocator[] PassengersField;
        
        private SegmentLocator[] SegmentsField;
        
        private SpecialServiceElement[] ServiceRequestsField;
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
        public PassengerLocator[] Passengers
        {
            get
            {
                return this.PassengersField;
            }
            set
            {
                this.PassengersField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public SegmentLocator[] Segments
        {
            get
            {
                return this.SegmentsField;
            }
            set
            {
                this.SegmentsField = value;
            }
        }
        
        [DataMember]
        public SpecialServiceElement[] ServiceRequests
        {
            get
            {
                return this.ServiceRequestsField;
            }
            set
            {
                this.ServiceRequestsField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "VerifyCreditCardRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class VerifyCreditCardRQ : BaseRQ
    {
        
        private string CardNumberField;
        
        private string CouponReferenceField;
        
        private CreditCardIDInfo IDInfoField;
        
        [DataMember]
        public string CardNumber
        {
            get
            {
                return this.CardNumberField;
            }
            set
            {
                this.CardNumberField = value;
            }
        }
        
        [DataMember]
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
        
        [DataMember]
        public CreditCardIDInfo IDInfo
        {
            get
            {
                return this.IDInfoField;
            }
            set
            {
                this.IDInfoField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "ValidateVouchersRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ValidateVouchersRQ : BaseRQ
    {
        
        private string PNRNumberField;
        
        private string RequiredCurrencyField;

        private string[] VoucherCodesField;

        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
        public string RequiredCurrency
        {
            get
            {
                return this.RequiredCurrencyField;
            }
            set
            {
                this.RequiredCurrencyField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string[] VoucherCodes
        {
            get
            {
                return this.VoucherCodesField;
            }
            set
            {
                this.VoucherCodesField = value;
            }
        }
    }
    
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name = "IssueETicketsRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class IssueETicketsRQ : BaseRQ
    {
        
        private GDSTicketingDetails GDSTicketingInfoField;

        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private PaymentDetails PaymentInfoField;
        
        private bool ReturnFullPNRDetailsField;

        private bool SendEmailField;

        [DataMember(EmitDefaultValue = false)]
        public GDSTicketingDetails GDSTicketingInfo
        {
            get
            {
                return this.GDSTicketingInfoField;
            }
            set
            {
                this.GDSTicketingInfoField = value;
            }
        }

        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
        public string PNRReferenceNumber
        {
            get
            {
                return this.PNRReferenceNumberField;
            }
            set
            {
                this.PNRReferenceNumberField = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public PaymentDetails PaymentInfo
        {
            get
            {
                return this.PaymentInfoField;
            }
            set
            {
                this.PaymentInfoField = value;
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        public bool ReturnFullPNRDetails
        {
            get
            {
                return this.ReturnFullPNRDetailsField;
            }
            set
            {
                this.ReturnFullPNRDetailsField = value;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool SendEmail
        {
            get
            {
                return this.SendEmailField;
            }
            set
            {
                this.SendEmailField = value;
            }
        }
    }    
}
