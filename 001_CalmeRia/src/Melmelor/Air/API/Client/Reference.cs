namespace Melmelor.Air.API.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRQRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserAuthenticationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CitiesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CityPairsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConvenienceFeesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CountriesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CurrenciesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CabinClassesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FareFamiliesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PassengerTypesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SeatMapRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightScheduleRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightAvailabilityRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillarySaleRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemSelectionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSaleAuthenticationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSaleOptionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmployeeInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubscribersRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LowFareSearchRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HoldSeatsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnholdSeatsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReserveSeatsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HoldSeatsDirectRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialServicesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyCreditCardRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateVouchersRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueETicketsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueGDSTicketsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RetrieveTicketInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTicketInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RetrievePNRRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRCommentsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UndoETicketsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRTermsAndConditionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AdvanceSeatsSelectionRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SplitPassengersRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdatePassengerInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelReservationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetRefundDetailsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RefundCouponsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailSendRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateReservationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoidTicketRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageEnqueueRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationActivityLogRecordRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordBookingInstallmentPaymentRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberGetRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberChangePasswordRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberCreateRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberLogOutDevicesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberTransactionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberUpdateRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberCreatePaymentOptionRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberUpdatePaymentOptionRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSAvailabilityRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSSeatRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSCheckInRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CitiesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CityPairsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConvenienceFeesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CountriesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CurrenciesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CabinClassesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FareFamiliesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PassengerTypesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SeatMapRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightInfoRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightScheduleRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightAvailabilityRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LowFareSearchRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillarySaleRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemSelectionsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSaleAuthenticationRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSaleOptionsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmployeeInfoRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubscribersRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HoldSeatsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnholdSeatsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReserveSeatsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HoldSeatsDirectRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialServicesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyCreditCardRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateVouchersRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueETicketsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueGDSTicketsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RetrieveTicketInfoRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTicketInfoRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RetrievePNRRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRCommentsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UndoETicketsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRTermsAndConditionsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AdvanceSeatsSelectionRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SplitPassengersRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdatePassengerInfoRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelReservationRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetRefundDetailsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RefundCouponsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailSendRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateReservationRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoidTicketRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageEnqueueRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationActivityLogRecordRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordBookingInstallmentPaymentRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberGetRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberChangePasswordRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberCreateRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberLogOutDevicesRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberTransactionsRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberUpdateRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberCreatePaymentOptionRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberUpdatePaymentOptionRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSAvailabilityRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSSeatRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSCheckInRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserAuthenticationRQ))]
    public class BaseRQRS {
        private string APIClientIDField;
        
        private string APIClientKeyField;
        
        private string EchoTokenField;
        
        private Melmelor.ServicesCommon.Target TargetField;
        
        private string TimeStampField;
        
        private string VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string APIClientID {
            get {
                return this.APIClientIDField;
            }
            set {
                this.APIClientIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string APIClientKey {
            get {
                return this.APIClientKeyField;
            }
            set {
                this.APIClientKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EchoToken {
            get {
                return this.EchoTokenField;
            }
            set {
                this.EchoTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.ServicesCommon.Target Target {
            get {
                return this.TargetField;
            }
            set {
                this.TargetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                this.TimeStampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserAuthenticationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CitiesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CityPairsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConvenienceFeesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CountriesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CurrenciesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CabinClassesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FareFamiliesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PassengerTypesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SeatMapRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightScheduleRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlightAvailabilityRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillarySaleRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AncillaryItemSelectionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSaleAuthenticationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialSaleOptionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmployeeInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SubscribersRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LowFareSearchRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HoldSeatsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UnholdSeatsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReserveSeatsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HoldSeatsDirectRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SpecialServicesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyCreditCardRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateVouchersRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueETicketsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueGDSTicketsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RetrieveTicketInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateTicketInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RetrievePNRRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRCommentsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UndoETicketsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PNRTermsAndConditionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AdvanceSeatsSelectionRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SplitPassengersRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdatePassengerInfoRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelReservationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetRefundDetailsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RefundCouponsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailSendRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateReservationRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoidTicketRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MessageEnqueueRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NotificationActivityLogRecordRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecordBookingInstallmentPaymentRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberGetRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberChangePasswordRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberCreateRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberLogOutDevicesRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberTransactionsRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberUpdateRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberCreatePaymentOptionRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClubMemberUpdatePaymentOptionRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSAvailabilityRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSSeatRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DCSCheckInRS))]
    public class BaseRS : BaseRQRS {
        private Melmelor.ServicesCommon.ExceptionInfo DebugDataField;
        
        private Melmelor.Air.APICommon.ErrorsType ErrorsField;
        
        private string ServerLocationField;
        
        private Melmelor.Air.APICommon.WarningsType WarningsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.ServicesCommon.ExceptionInfo DebugData {
            get {
                return this.DebugDataField;
            }
            set {
                this.DebugDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.APICommon.ErrorsType Errors {
            get {
                return this.ErrorsField;
            }
            set {
                this.ErrorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ServerLocation {
            get {
                return this.ServerLocationField;
            }
            set {
                this.ServerLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.APICommon.WarningsType Warnings {
            get {
                return this.WarningsField;
            }
            set {
                this.WarningsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserAuthenticationRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class UserAuthenticationRS : BaseRS {
        private string AgencyIDField;
        
        private string AgencyNameField;
        
        private string AgentIDField;
        
        private string AgentNameField;
        
        private string SystemAirlineCodeField;
        
        private string SystemAirlineFullNameField;
        
        private string SystemAirlineNameField;
        
        private UserData[] UserAliasesField;
        
        private UserData UserDataField;
        
        private AuthenticationUserType UserTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgencyID {
            get {
                return this.AgencyIDField;
            }
            set {
                this.AgencyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgencyName {
            get {
                return this.AgencyNameField;
            }
            set {
                this.AgencyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgentID {
            get {
                return this.AgentIDField;
            }
            set {
                this.AgentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgentName {
            get {
                return this.AgentNameField;
            }
            set {
                this.AgentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemAirlineCode {
            get {
                return this.SystemAirlineCodeField;
            }
            set {
                this.SystemAirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemAirlineFullName {
            get {
                return this.SystemAirlineFullNameField;
            }
            set {
                this.SystemAirlineFullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SystemAirlineName {
            get {
                return this.SystemAirlineNameField;
            }
            set {
                this.SystemAirlineNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public UserData[] UserAliases {
            get {
                return this.UserAliasesField;
            }
            set {
                this.UserAliasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public UserData UserData {
            get {
                return this.UserDataField;
            }
            set {
                this.UserDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AuthenticationUserType UserType {
            get {
                return this.UserTypeField;
            }
            set {
                this.UserTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CitiesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CitiesRS : BaseRS {
        private City[] CitiesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public City[] Cities {
            get {
                return this.CitiesField;
            }
            set {
                this.CitiesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CityPairsRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CityPairsRS : BaseRS {
        private CityPair[] CityPairsField;
        
        private string DefaultDestinationField;
        
        private string DefaultOriginField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CityPair[] CityPairs {
            get {
                return this.CityPairsField;
            }
            set {
                this.CityPairsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultDestination {
            get {
                return this.DefaultDestinationField;
            }
            set {
                this.DefaultDestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DefaultOrigin {
            get {
                return this.DefaultOriginField;
            }
            set {
                this.DefaultOriginField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConvenienceFeesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ConvenienceFeesRS : BaseRS {
        private ConvenienceFee[] ConvenienceFeesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ConvenienceFee[] ConvenienceFees {
            get {
                return this.ConvenienceFeesField;
            }
            set {
                this.ConvenienceFeesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CountriesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CountriesRS : BaseRS {
        private CountryType[] CountriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CountryType[] Countries {
            get {
                return this.CountriesField;
            }
            set {
                this.CountriesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CurrenciesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CurrenciesRS : BaseRS {
        private CurrencyType[] CurrenciesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CurrencyType[] Currencies {
            get {
                return this.CurrenciesField;
            }
            set {
                this.CurrenciesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CabinClassesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class CabinClassesRS : BaseRS {
        private CabinClass[] CabinClassesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CabinClass[] CabinClasses {
            get {
                return this.CabinClassesField;
            }
            set {
                this.CabinClassesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FareFamiliesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FareFamiliesRS : BaseRS {
        private FareFamily[] FareFamiliesField;
        
        private FareFamilyDetailKey[] FareFamilyDetailKeysField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FareFamily[] FareFamilies {
            get {
                return this.FareFamiliesField;
            }
            set {
                this.FareFamiliesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FareFamilyDetailKey[] FareFamilyDetailKeys {
            get {
                return this.FareFamilyDetailKeysField;
            }
            set {
                this.FareFamilyDetailKeysField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PassengerTypesRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PassengerTypesRS : BaseRS {
        private PassengerTypesDetail[] PassengerTypesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PassengerTypesDetail[] PassengerTypes {
            get {
                return this.PassengerTypesField;
            }
            set {
                this.PassengerTypesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatMapRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SeatMapRS : BaseRS {
        private SeatMapFlightSegmentInfo FlightSegmentInfoField;
        
        private SeatMapDetails SeatMapDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SeatMapFlightSegmentInfo FlightSegmentInfo {
            get {
                return this.FlightSegmentInfoField;
            }
            set {
                this.FlightSegmentInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public SeatMapDetails SeatMapDetails {
            get {
                return this.SeatMapDetailsField;
            }
            set {
                this.SeatMapDetailsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightInfoRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightInfoRS : BaseRS {
        private FlightInfoData[] FlightsDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FlightInfoData[] FlightsData {
            get {
                return this.FlightsDataField;
            }
            set {
                this.FlightsDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightScheduleRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightScheduleRS : BaseRS {
        private ScheduleOriginDestinationOption[] ScheduleOriginDestinationOptionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ScheduleOriginDestinationOption[] ScheduleOriginDestinationOptions {
            get {
                return this.ScheduleOriginDestinationOptionsField;
            }
            set {
                this.ScheduleOriginDestinationOptionsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightAvailabilityRS", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class FlightAvailabilityRS : BaseRS {
        private AvailabilityOriginDestinationOption[] AvailabilityOriginDestinationOptionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public AvailabilityOriginDestinationOption[] AvailabilityOriginDestinationOptions {
            get {
                return this.AvailabilityOriginDestinationOptionsField;
            }
            set {
                this.AvailabilityOriginDestinationOptionsField = value;
            }
        }
    }
}
