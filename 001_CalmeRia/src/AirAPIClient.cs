using System.Threading.Tasks;
using Melmelor.Air.API.Client;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
public class AirAPIClient : System.ServiceModel.ClientBase<IAirAPI>, IAirAPI {

    private class AirAPIChannel : ChannelBase<IAirAPI>, IAirAPI {
        public AirAPIChannel(System.ServiceModel.ClientBase<IAirAPI> client) : base(client){ }
        
        public BaseRS Invoke<BaseRS>( string methodName, BaseRQ rq) {
            object[] _args = new object[] { rq };
            var _result = base.BeginInvoke(methodName, _args, null, null);
            return (BaseRS)base.EndInvoke(methodName, new object[1], _result);
        }

        public Melmelor.Air.API.Client.AncillaryItemsRS AncillaryItems(Melmelor.Air.API.Client.AncillaryItemsRQ request) {
            return Invoke<AncillaryItemsRS>("AncillaryItems", request);
        }

        public Melmelor.Air.API.Client.CityPairsRS CityPairs(Melmelor.Air.API.Client.CityPairsRQ request) {
            return Invoke<CityPairsRS>("CityPairs", request);
        }

        public Melmelor.Air.API.Client.CancelReservationRS CancelReservation(Melmelor.Air.API.Client.CancelReservationRQ request) {
            return Invoke<CancelReservationRS>("CancelReservation", request);
        }

        public Melmelor.Air.API.Client.CitiesRS Cities(Melmelor.Air.API.Client.CitiesRQ request) {
            return Invoke<CitiesRS>("Cities", request);
        }

        public Melmelor.Air.API.Client.ClubMemberChangePasswordRS ClubMemberChangePassword(Melmelor.Air.API.Client.ClubMemberChangePasswordRQ request) {
            return Invoke<ClubMemberChangePasswordRS>("ClubMemberChangePassword", request);
        }

        public Melmelor.Air.API.Client.ClubMemberCreateRS ClubMemberCreate(Melmelor.Air.API.Client.ClubMemberCreateRQ request) {
            return Invoke<ClubMemberCreateRS>("ClubMemberCreate", request);
        }

        public Melmelor.Air.API.Client.ClubMemberGetRS ClubMemberGet(Melmelor.Air.API.Client.ClubMemberGetRQ request) {
            return Invoke<ClubMemberGetRS>("ClubMemberGet", request);
        }

        public Melmelor.Air.API.Client.ClubMemberLogOutDevicesRS ClubMemberLogOutDevices(Melmelor.Air.API.Client.ClubMemberLogOutDevicesRQ request) {
            return Invoke<ClubMemberLogOutDevicesRS>("ClubMemberLogOutDevices", request);
        }

        public Melmelor.Air.API.Client.ClubMemberTransactionsRS ClubMemberTransactions(Melmelor.Air.API.Client.ClubMemberTransactionsRQ request) {
            return Invoke<ClubMemberTransactionsRS>("ClubMemberTransactions", request);
        }

        public Melmelor.Air.API.Client.ClubMemberUpdateRS ClubMemberUpdate(Melmelor.Air.API.Client.ClubMemberUpdateRQ request) {
            return Invoke<ClubMemberUpdateRS>("ClubMemberUpdate", request);
        }

        public Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRS ClubMemberCreatePaymentOption(Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRQ request) {
            return Invoke<ClubMemberCreatePaymentOptionRS>("ClubMemberCreatePaymentOption", request);
        }

        public Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRS ClubMemberUpdatePaymentOption(Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRQ request) {
            return Invoke<ClubMemberUpdatePaymentOptionRS>("ClubMemberUpdatePaymentOption", request);
        }

        public Melmelor.Air.API.Client.CountriesRS Countries(Melmelor.Air.API.Client.CountriesRQ request) {
            return Invoke<CountriesRS>("Countries", request);
        }

        public Melmelor.Air.API.Client.ConvenienceFeesRS ConvenienceFees(Melmelor.Air.API.Client.ConvenienceFeesRQ request) {
            return Invoke<ConvenienceFeesRS>("ConvenienceFees", request);
        }

        public Melmelor.Air.API.Client.CurrenciesRS Currencies(Melmelor.Air.API.Client.CurrenciesRQ request) {
            return Invoke<CurrenciesRS>("Currencies", request);
        }

        public Melmelor.Air.API.Client.FlightInfoRS FlightInfo(Melmelor.Air.API.Client.FlightInfoRQ request) {
            return Invoke<FlightInfoRS>("FlightInfo", request);
        }

        public Melmelor.Air.API.Client.HoldSeatsRS HoldSeats(Melmelor.Air.API.Client.HoldSeatsRQ request) {
            return Invoke<HoldSeatsRS>("HoldSeats", request);
        }

        public Melmelor.Air.API.Client.PassengerTypesRS PassengerTypes(Melmelor.Air.API.Client.PassengerTypesRQ request) {
            return Invoke<PassengerTypesRS>("PassengerTypes", request);
        }

        public Melmelor.Air.API.Client.LowFareSearchRS LowFareSearch(Melmelor.Air.API.Client.LowFareSearchRQ request) {
            return Invoke<LowFareSearchRS>("LowFareSearch", request);
        }

        public Melmelor.Air.API.Client.PNRTermsAndConditionsRS PNRTermsAndConditions(Melmelor.Air.API.Client.PNRTermsAndConditionsRQ request) {
            return Invoke<PNRTermsAndConditionsRS>("PNRTermsAndConditions", request);
        }

        public Melmelor.Air.API.Client.ReserveSeatsRS ReserveSeats(Melmelor.Air.API.Client.ReserveSeatsRQ request) {
            return Invoke<ReserveSeatsRS>("ReserveSeats", request);
        }

        public Melmelor.Air.API.Client.RetrievePNRRS RetrievePNR(Melmelor.Air.API.Client.RetrievePNRRQ request) {
            return Invoke<RetrievePNRRS>("RetrievePNR", request);
        }

        public Melmelor.Air.API.Client.UpdatePassengerInfoRS UpdatePassengerInfo(Melmelor.Air.API.Client.UpdatePassengerInfoRQ request) {
            return Invoke<UpdatePassengerInfoRS>("UpdatePassengerInfo", request);
        }

        public Melmelor.Air.API.Client.UserAuthenticationRS UserAuthentication(Melmelor.Air.API.Client.UserAuthenticationRQ request) {
            return Invoke<UserAuthenticationRS>("UserAuthentication", request);
        }

        public Melmelor.Air.API.Client.UnholdSeatsRS UnholdSeats(Melmelor.Air.API.Client.UnholdSeatsRQ request) {
            return Invoke<UnholdSeatsRS>("UnholdSeats", request);
        }

        public Melmelor.Air.API.Client.AncillaryItemSelectionsRS AncillaryItemSelections(Melmelor.Air.API.Client.AncillaryItemSelectionsRQ request) {
            return Invoke<AncillaryItemSelectionsRS>("AncillaryItemSelections", request);
        }

        public Melmelor.Air.API.Client.FareFamiliesRS FareFamilies(Melmelor.Air.API.Client.FareFamiliesRQ request) {
            return Invoke<FareFamiliesRS>("FareFamilies", request);
        }

        public Melmelor.Air.API.Client.SeatMapRS SeatMap(Melmelor.Air.API.Client.SeatMapRQ request) {
            return Invoke<SeatMapRS>("SeatMap", request);
        }

        public Melmelor.Air.API.Client.DCSCheckInRS DCSCheckIn(Melmelor.Air.API.Client.DCSCheckInRQ request) {
            return Invoke<DCSCheckInRS>("DCSCheckIn", request);
        }

        public Melmelor.Air.API.Client.DCSAvailabilityRS DCSAvailability(Melmelor.Air.API.Client.DCSAvailabilityRQ request) {
            return Invoke<DCSAvailabilityRS>("DCSAvailability", request);
        }

        public Melmelor.Air.API.Client.DCSSeatRS DCSSeat(Melmelor.Air.API.Client.DCSSeatRQ request) {
            return Invoke<DCSSeatRS>("DCSSeat", request);
        }

        public Melmelor.Air.API.Client.IssueETicketsRS IssueETickets(Melmelor.Air.API.Client.IssueETicketsRQ request) {
            return Invoke<IssueETicketsRS>("IssueETickets", request);
        }

        public AdvanceSeatsSelectionRS AdvanceSeatsSelection(AdvanceSeatsSelectionRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<AdvanceSeatsSelectionRS> AdvanceSeatsSelectionAsync(AdvanceSeatsSelectionRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<AncillaryItemsRS> AncillaryItemsAsync(AncillaryItemsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<AncillaryItemSelectionsRS> AncillaryItemSelectionsAsync(AncillaryItemSelectionsRQ request) {
            throw new System.NotSupportedException();
        }

        public AncillarySaleRS AncillarySale(AncillarySaleRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<AncillarySaleRS> AncillarySaleAsync(AncillarySaleRQ request) {
            throw new System.NotSupportedException();
        }

        public CabinClassesRS CabinClasses(CabinClassesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<CabinClassesRS> CabinClassesAsync(CabinClassesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<CancelReservationRS> CancelReservationAsync(CancelReservationRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<CitiesRS> CitiesAsync(CitiesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<CityPairsRS> CityPairsAsync(CityPairsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberChangePasswordRS> ClubMemberChangePasswordAsync(ClubMemberChangePasswordRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberCreateRS> ClubMemberCreateAsync(ClubMemberCreateRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberGetRS> ClubMemberGetAsync(ClubMemberGetRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberLogOutDevicesRS> ClubMemberLogOutDevicesAsync(ClubMemberLogOutDevicesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberTransactionsRS> ClubMemberTransactionsAsync(ClubMemberTransactionsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberUpdateRS> ClubMemberUpdateAsync(ClubMemberUpdateRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ConvenienceFeesRS> ConvenienceFeesAsync(ConvenienceFeesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<CountriesRS> CountriesAsync(CountriesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<CurrenciesRS> CurrenciesAsync(CurrenciesRQ request) {
            throw new System.NotSupportedException();
        }

        public EmailSendRS EmailSend(EmailSendRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<EmailSendRS> EmailSendAsync(EmailSendRQ request) {
            throw new System.NotSupportedException();
        }

        public EmployeeInfoRS EmployeeInfo(EmployeeInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<EmployeeInfoRS> EmployeeInfoAsync(EmployeeInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<FareFamiliesRS> FareFamiliesAsync(FareFamiliesRQ request) {
            throw new System.NotSupportedException();
        }

        public FlightAvailabilityRS FlightAvailability(FlightAvailabilityRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<FlightAvailabilityRS> FlightAvailabilityAsync(FlightAvailabilityRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<FlightInfoRS> FlightInfoAsync(FlightInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public FlightScheduleRS FlightSchedule(FlightScheduleRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<FlightScheduleRS> FlightScheduleAsync(FlightScheduleRQ request) {
            throw new System.NotSupportedException();
        }

        public GetRefundDetailsRS GetRefundDetails(GetRefundDetailsRQ request) {
            return Invoke<GetRefundDetailsRS>("GetRefundDetails", request);
        }

        public Task<GetRefundDetailsRS> GetRefundDetailsAsync(GetRefundDetailsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<HoldSeatsRS> HoldSeatsAsync(HoldSeatsRQ request) {
            throw new System.NotSupportedException();
        }

        public HoldSeatsDirectRS HoldSeatsDirect(HoldSeatsDirectRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<HoldSeatsDirectRS> HoldSeatsDirectAsync(HoldSeatsDirectRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<IssueETicketsRS> IssueETicketsAsync(IssueETicketsRQ request) {
            throw new System.NotSupportedException();
        }

        public IssueGDSTicketsRS IssueGDSTickets(IssueGDSTicketsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<IssueGDSTicketsRS> IssueGDSTicketsAsync(IssueGDSTicketsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<LowFareSearchRS> LowFareSearchAsync(LowFareSearchRQ request) {
            throw new System.NotSupportedException();
        }

        public MessageEnqueueRS MessageEnqueue(MessageEnqueueRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<MessageEnqueueRS> MessageEnqueueAsync(MessageEnqueueRQ request) {
            throw new System.NotSupportedException();
        }

        public NotificationActivityLogRecordRS NotificationActivityLogRecord(NotificationActivityLogRecordRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<NotificationActivityLogRecordRS> NotificationActivityLogRecordAsync(NotificationActivityLogRecordRQ request) {
            throw new System.NotSupportedException();
        }

        public NotificationsRS Notifications(NotificationsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<NotificationsRS> NotificationsAsync(NotificationsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<PassengerTypesRS> PassengerTypesAsync(PassengerTypesRQ request) {
            throw new System.NotSupportedException();
        }

        public PNRCommentsRS PNRComments(PNRCommentsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<PNRCommentsRS> PNRCommentsAsync(PNRCommentsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<PNRTermsAndConditionsRS> PNRTermsAndConditionsAsync(PNRTermsAndConditionsRQ request) {
            throw new System.NotSupportedException();
        }

        public RecordBookingInstallmentPaymentRS RecordBookingInstallmentPayment(RecordBookingInstallmentPaymentRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<RecordBookingInstallmentPaymentRS> RecordBookingInstallmentPaymentAsync(RecordBookingInstallmentPaymentRQ request) {
            throw new System.NotSupportedException();
        }

        public RefundCouponsRS RefundCoupons(RefundCouponsRQ request) {
            return Invoke<RefundCouponsRS>("RefundCoupons", request);
        }

        public Task<RefundCouponsRS> RefundCouponsAsync(RefundCouponsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ReserveSeatsRS> ReserveSeatsAsync(ReserveSeatsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<RetrievePNRRS> RetrievePNRAsync(RetrievePNRRQ request) {
            throw new System.NotSupportedException();
        }

        public RetrieveTicketInfoRS RetrieveTicketInfo(RetrieveTicketInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<RetrieveTicketInfoRS> RetrieveTicketInfoAsync(RetrieveTicketInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<SeatMapRS> SeatMapAsync(SeatMapRQ request) {
            throw new System.NotSupportedException();
        }

        public SpecialSaleAuthenticationRS SpecialSaleAuthentication(SpecialSaleAuthenticationRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<SpecialSaleAuthenticationRS> SpecialSaleAuthenticationAsync(SpecialSaleAuthenticationRQ request) {
            throw new System.NotSupportedException();
        }

        public SpecialSaleOptionsRS SpecialSaleOptions(SpecialSaleOptionsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<SpecialSaleOptionsRS> SpecialSaleOptionsAsync(SpecialSaleOptionsRQ request) {
            throw new System.NotSupportedException();
        }

        public SpecialServicesRS SpecialServices(SpecialServicesRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<SpecialServicesRS> SpecialServicesAsync(SpecialServicesRQ request) {
            throw new System.NotSupportedException();
        }

        public SplitPassengersRS SplitPassengers(SplitPassengersRQ request) {
            return Invoke<SplitPassengersRS>("SplitPassengers", request);
        }

        public Task<SplitPassengersRS> SplitPassengersAsync(SplitPassengersRQ request) {
            throw new System.NotSupportedException();
        }

        public SubscribersRS Subscribers(SubscribersRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<SubscribersRS> SubscribersAsync(SubscribersRQ request) {
            throw new System.NotSupportedException();
        }

        public UndoETicketsRS UndoETickets(UndoETicketsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<UndoETicketsRS> UndoETicketsAsync(UndoETicketsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<UnholdSeatsRS> UnholdSeatsAsync(UnholdSeatsRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<UpdatePassengerInfoRS> UpdatePassengerInfoAsync(UpdatePassengerInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public UpdateReservationRS UpdateReservation(UpdateReservationRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<UpdateReservationRS> UpdateReservationAsync(UpdateReservationRQ request) {
            throw new System.NotSupportedException();
        }

        public UpdateTicketInfoRS UpdateTicketInfo(UpdateTicketInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<UpdateTicketInfoRS> UpdateTicketInfoAsync(UpdateTicketInfoRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<UserAuthenticationRS> UserAuthenticationAsync(UserAuthenticationRQ request) {
            throw new System.NotSupportedException();
        }

        public ValidateVouchersRS ValidateVouchers(ValidateVouchersRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ValidateVouchersRS> ValidateVouchersAsync(ValidateVouchersRQ request) {
            throw new System.NotSupportedException();
        }

        public VerifyCreditCardRS VerifyCreditCard(VerifyCreditCardRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<VerifyCreditCardRS> VerifyCreditCardAsync(VerifyCreditCardRQ request) {
            throw new System.NotSupportedException();
        }

        public VoidTicketRS VoidTicket(VoidTicketRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<VoidTicketRS> VoidTicketAsync(VoidTicketRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberCreatePaymentOptionRS> ClubMemberCreatePaymentOptionAsync(ClubMemberCreatePaymentOptionRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<ClubMemberUpdatePaymentOptionRS> ClubMemberUpdatePaymentOptionAsync(ClubMemberUpdatePaymentOptionRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<DCSCheckInRS> DCSCheckInAsync(DCSCheckInRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<DCSAvailabilityRS> DCSAvailabilityAsync(DCSAvailabilityRQ request) {
            throw new System.NotSupportedException();
        }

        public Task<DCSSeatRS> DCSSeatAsync(DCSSeatRQ request) {
            throw new System.NotSupportedException();
        }
    }

    public enum EndpointConfiguration {
        
        BasicHttpBinding_IAirAPI,
    }
    
    protected override IAirAPI CreateChannel() {
        
        if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS) {
            return new AirAPIChannel(this);

        } else return base.CreateChannel();
    }
    
    public AirAPIClient() : 
            base(GetDefaultBinding(), GetDefaultEndpointAddress()) {
        this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IAirAPI.ToString();
    }
    
    public AirAPIClient(EndpointConfiguration endpointConfiguration) : 
            base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration)) {
        this.Endpoint.Name = endpointConfiguration.ToString();
    }
    
    public AirAPIClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
            base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        this.Endpoint.Name = endpointConfiguration.ToString();
    }
    
    public AirAPIClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        this.Endpoint.Name = endpointConfiguration.ToString();
    }
    
    public AirAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public Melmelor.Air.API.Client.UserAuthenticationRS UserAuthentication(Melmelor.Air.API.Client.UserAuthenticationRQ request) {
        return base.Channel.UserAuthentication(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.UserAuthenticationRS> UserAuthenticationAsync(Melmelor.Air.API.Client.UserAuthenticationRQ request) {
        return base.Channel.UserAuthenticationAsync(request);
    }
    
    public Melmelor.Air.API.Client.CitiesRS Cities(Melmelor.Air.API.Client.CitiesRQ request) {
        return base.Channel.Cities(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.CitiesRS> CitiesAsync(Melmelor.Air.API.Client.CitiesRQ request) {
        return base.Channel.CitiesAsync(request);
    }
    
    public Melmelor.Air.API.Client.CityPairsRS CityPairs(Melmelor.Air.API.Client.CityPairsRQ request) {
        return base.Channel.CityPairs(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.CityPairsRS> CityPairsAsync(Melmelor.Air.API.Client.CityPairsRQ request) {
        return base.Channel.CityPairsAsync(request);
    }
    
    public Melmelor.Air.API.Client.ConvenienceFeesRS ConvenienceFees(Melmelor.Air.API.Client.ConvenienceFeesRQ request) {
        return base.Channel.ConvenienceFees(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ConvenienceFeesRS> ConvenienceFeesAsync(Melmelor.Air.API.Client.ConvenienceFeesRQ request) {
        return base.Channel.ConvenienceFeesAsync(request);
    }
    
    public Melmelor.Air.API.Client.CountriesRS Countries(Melmelor.Air.API.Client.CountriesRQ request) {
        return base.Channel.Countries(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.CountriesRS> CountriesAsync(Melmelor.Air.API.Client.CountriesRQ request) {
        return base.Channel.CountriesAsync(request);
    }
    
    public Melmelor.Air.API.Client.CurrenciesRS Currencies(Melmelor.Air.API.Client.CurrenciesRQ request) {
        return base.Channel.Currencies(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.CurrenciesRS> CurrenciesAsync(Melmelor.Air.API.Client.CurrenciesRQ request) {
        return base.Channel.CurrenciesAsync(request);
    }
    
    public Melmelor.Air.API.Client.CabinClassesRS CabinClasses(Melmelor.Air.API.Client.CabinClassesRQ request) {
        return base.Channel.CabinClasses(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.CabinClassesRS> CabinClassesAsync(Melmelor.Air.API.Client.CabinClassesRQ request) {
        return base.Channel.CabinClassesAsync(request);
    }
    
    public Melmelor.Air.API.Client.FareFamiliesRS FareFamilies(Melmelor.Air.API.Client.FareFamiliesRQ request) {
        return base.Channel.FareFamilies(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.FareFamiliesRS> FareFamiliesAsync(Melmelor.Air.API.Client.FareFamiliesRQ request) {
        return base.Channel.FareFamiliesAsync(request);
    }
    
    public Melmelor.Air.API.Client.PassengerTypesRS PassengerTypes(Melmelor.Air.API.Client.PassengerTypesRQ request) {
        return base.Channel.PassengerTypes(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.PassengerTypesRS> PassengerTypesAsync(Melmelor.Air.API.Client.PassengerTypesRQ request) {
        return base.Channel.PassengerTypesAsync(request);
    }
    
    public Melmelor.Air.API.Client.SeatMapRS SeatMap(Melmelor.Air.API.Client.SeatMapRQ request) {
        return base.Channel.SeatMap(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.SeatMapRS> SeatMapAsync(Melmelor.Air.API.Client.SeatMapRQ request) {
        return base.Channel.SeatMapAsync(request);
    }
    
    public Melmelor.Air.API.Client.FlightInfoRS FlightInfo(Melmelor.Air.API.Client.FlightInfoRQ request) {
        return base.Channel.FlightInfo(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.FlightInfoRS> FlightInfoAsync(Melmelor.Air.API.Client.FlightInfoRQ request) {
        return base.Channel.FlightInfoAsync(request);
    }
    
    public Melmelor.Air.API.Client.FlightScheduleRS FlightSchedule(Melmelor.Air.API.Client.FlightScheduleRQ request) {
        return base.Channel.FlightSchedule(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.FlightScheduleRS> FlightScheduleAsync(Melmelor.Air.API.Client.FlightScheduleRQ request) {
        return base.Channel.FlightScheduleAsync(request);
    }
    
    public Melmelor.Air.API.Client.FlightAvailabilityRS FlightAvailability(Melmelor.Air.API.Client.FlightAvailabilityRQ request) {
        return base.Channel.FlightAvailability(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.FlightAvailabilityRS> FlightAvailabilityAsync(Melmelor.Air.API.Client.FlightAvailabilityRQ request) {
        return base.Channel.FlightAvailabilityAsync(request);
    }
    
    public Melmelor.Air.API.Client.AncillarySaleRS AncillarySale(Melmelor.Air.API.Client.AncillarySaleRQ request) {
        return base.Channel.AncillarySale(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.AncillarySaleRS> AncillarySaleAsync(Melmelor.Air.API.Client.AncillarySaleRQ request) {
        return base.Channel.AncillarySaleAsync(request);
    }
    
    public Melmelor.Air.API.Client.AncillaryItemsRS AncillaryItems(Melmelor.Air.API.Client.AncillaryItemsRQ request) {
        return base.Channel.AncillaryItems(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.AncillaryItemsRS> AncillaryItemsAsync(Melmelor.Air.API.Client.AncillaryItemsRQ request) {
        return base.Channel.AncillaryItemsAsync(request);
    }
    
    public Melmelor.Air.API.Client.AncillaryItemSelectionsRS AncillaryItemSelections(Melmelor.Air.API.Client.AncillaryItemSelectionsRQ request) {
        return base.Channel.AncillaryItemSelections(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.AncillaryItemSelectionsRS> AncillaryItemSelectionsAsync(Melmelor.Air.API.Client.AncillaryItemSelectionsRQ request) {
        return base.Channel.AncillaryItemSelectionsAsync(request);
    }
    
    public Melmelor.Air.API.Client.SpecialSaleAuthenticationRS SpecialSaleAuthentication(Melmelor.Air.API.Client.SpecialSaleAuthenticationRQ request) {
        return base.Channel.SpecialSaleAuthentication(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.SpecialSaleAuthenticationRS> SpecialSaleAuthenticationAsync(Melmelor.Air.API.Client.SpecialSaleAuthenticationRQ request) {
        return base.Channel.SpecialSaleAuthenticationAsync(request);
    }
    
    public Melmelor.Air.API.Client.SpecialSaleOptionsRS SpecialSaleOptions(Melmelor.Air.API.Client.SpecialSaleOptionsRQ request) {
        return base.Channel.SpecialSaleOptions(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.SpecialSaleOptionsRS> SpecialSaleOptionsAsync(Melmelor.Air.API.Client.SpecialSaleOptionsRQ request) {
        return base.Channel.SpecialSaleOptionsAsync(request);
    }
    
    public Melmelor.Air.API.Client.EmployeeInfoRS EmployeeInfo(Melmelor.Air.API.Client.EmployeeInfoRQ request) {
        return base.Channel.EmployeeInfo(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.EmployeeInfoRS> EmployeeInfoAsync(Melmelor.Air.API.Client.EmployeeInfoRQ request) {
        return base.Channel.EmployeeInfoAsync(request);
    }
    
    public Melmelor.Air.API.Client.SubscribersRS Subscribers(Melmelor.Air.API.Client.SubscribersRQ request) {
        return base.Channel.Subscribers(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.SubscribersRS> SubscribersAsync(Melmelor.Air.API.Client.SubscribersRQ request) {
        return base.Channel.SubscribersAsync(request);
    }
    
    public Melmelor.Air.API.Client.NotificationsRS Notifications(Melmelor.Air.API.Client.NotificationsRQ request) {
        return base.Channel.Notifications(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.NotificationsRS> NotificationsAsync(Melmelor.Air.API.Client.NotificationsRQ request) {
        return base.Channel.NotificationsAsync(request);
    }
    
    public Melmelor.Air.API.Client.LowFareSearchRS LowFareSearch(Melmelor.Air.API.Client.LowFareSearchRQ request) {
        return base.Channel.LowFareSearch(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.LowFareSearchRS> LowFareSearchAsync(Melmelor.Air.API.Client.LowFareSearchRQ request) {
        return base.Channel.LowFareSearchAsync(request);
    }
    
    public Melmelor.Air.API.Client.HoldSeatsRS HoldSeats(Melmelor.Air.API.Client.HoldSeatsRQ request) {
        return base.Channel.HoldSeats(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.HoldSeatsRS> HoldSeatsAsync(Melmelor.Air.API.Client.HoldSeatsRQ request) {
        return base.Channel.HoldSeatsAsync(request);
    }
    
    public Melmelor.Air.API.Client.UnholdSeatsRS UnholdSeats(Melmelor.Air.API.Client.UnholdSeatsRQ request) {
        return base.Channel.UnholdSeats(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.UnholdSeatsRS> UnholdSeatsAsync(Melmelor.Air.API.Client.UnholdSeatsRQ request) {
        return base.Channel.UnholdSeatsAsync(request);
    }
    
    public Melmelor.Air.API.Client.ReserveSeatsRS ReserveSeats(Melmelor.Air.API.Client.ReserveSeatsRQ request) {
        return base.Channel.ReserveSeats(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ReserveSeatsRS> ReserveSeatsAsync(Melmelor.Air.API.Client.ReserveSeatsRQ request) {
        return base.Channel.ReserveSeatsAsync(request);
    }
    
    public Melmelor.Air.API.Client.HoldSeatsDirectRS HoldSeatsDirect(Melmelor.Air.API.Client.HoldSeatsDirectRQ request) {
        return base.Channel.HoldSeatsDirect(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.HoldSeatsDirectRS> HoldSeatsDirectAsync(Melmelor.Air.API.Client.HoldSeatsDirectRQ request) {
        return base.Channel.HoldSeatsDirectAsync(request);
    }
    
    public Melmelor.Air.API.Client.SpecialServicesRS SpecialServices(Melmelor.Air.API.Client.SpecialServicesRQ request) {
        return base.Channel.SpecialServices(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.SpecialServicesRS> SpecialServicesAsync(Melmelor.Air.API.Client.SpecialServicesRQ request) {
        return base.Channel.SpecialServicesAsync(request);
    }
    
    public Melmelor.Air.API.Client.VerifyCreditCardRS VerifyCreditCard(Melmelor.Air.API.Client.VerifyCreditCardRQ request) {
        return base.Channel.VerifyCreditCard(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.VerifyCreditCardRS> VerifyCreditCardAsync(Melmelor.Air.API.Client.VerifyCreditCardRQ request) {
        return base.Channel.VerifyCreditCardAsync(request);
    }
    
    public Melmelor.Air.API.Client.ValidateVouchersRS ValidateVouchers(Melmelor.Air.API.Client.ValidateVouchersRQ request) {
        return base.Channel.ValidateVouchers(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ValidateVouchersRS> ValidateVouchersAsync(Melmelor.Air.API.Client.ValidateVouchersRQ request) {
        return base.Channel.ValidateVouchersAsync(request);
    }
    
    public Melmelor.Air.API.Client.IssueETicketsRS IssueETickets(Melmelor.Air.API.Client.IssueETicketsRQ request) {
        return base.Channel.IssueETickets(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.IssueETicketsRS> IssueETicketsAsync(Melmelor.Air.API.Client.IssueETicketsRQ request) {
        return base.Channel.IssueETicketsAsync(request);
    }
    
    public Melmelor.Air.API.Client.IssueGDSTicketsRS IssueGDSTickets(Melmelor.Air.API.Client.IssueGDSTicketsRQ request) {
        return base.Channel.IssueGDSTickets(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.IssueGDSTicketsRS> IssueGDSTicketsAsync(Melmelor.Air.API.Client.IssueGDSTicketsRQ request) {
        return base.Channel.IssueGDSTicketsAsync(request);
    }
    
    public Melmelor.Air.API.Client.RetrieveTicketInfoRS RetrieveTicketInfo(Melmelor.Air.API.Client.RetrieveTicketInfoRQ request) {
        return base.Channel.RetrieveTicketInfo(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.RetrieveTicketInfoRS> RetrieveTicketInfoAsync(Melmelor.Air.API.Client.RetrieveTicketInfoRQ request) {
        return base.Channel.RetrieveTicketInfoAsync(request);
    }
    
    public Melmelor.Air.API.Client.UpdateTicketInfoRS UpdateTicketInfo(Melmelor.Air.API.Client.UpdateTicketInfoRQ request) {
        return base.Channel.UpdateTicketInfo(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.UpdateTicketInfoRS> UpdateTicketInfoAsync(Melmelor.Air.API.Client.UpdateTicketInfoRQ request) {
        return base.Channel.UpdateTicketInfoAsync(request);
    }
    
    public Melmelor.Air.API.Client.RetrievePNRRS RetrievePNR(Melmelor.Air.API.Client.RetrievePNRRQ request) {
        return base.Channel.RetrievePNR(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.RetrievePNRRS> RetrievePNRAsync(Melmelor.Air.API.Client.RetrievePNRRQ request) {
        return base.Channel.RetrievePNRAsync(request);
    }
    
    public Melmelor.Air.API.Client.PNRCommentsRS PNRComments(Melmelor.Air.API.Client.PNRCommentsRQ request) {
        return base.Channel.PNRComments(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.PNRCommentsRS> PNRCommentsAsync(Melmelor.Air.API.Client.PNRCommentsRQ request) {
        return base.Channel.PNRCommentsAsync(request);
    }
    
    public Melmelor.Air.API.Client.UndoETicketsRS UndoETickets(Melmelor.Air.API.Client.UndoETicketsRQ request) {
        return base.Channel.UndoETickets(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.UndoETicketsRS> UndoETicketsAsync(Melmelor.Air.API.Client.UndoETicketsRQ request) {
        return base.Channel.UndoETicketsAsync(request);
    }
    
    public Melmelor.Air.API.Client.PNRTermsAndConditionsRS PNRTermsAndConditions(Melmelor.Air.API.Client.PNRTermsAndConditionsRQ request) {
        return base.Channel.PNRTermsAndConditions(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.PNRTermsAndConditionsRS> PNRTermsAndConditionsAsync(Melmelor.Air.API.Client.PNRTermsAndConditionsRQ request) {
        return base.Channel.PNRTermsAndConditionsAsync(request);
    }
    
    public Melmelor.Air.API.Client.AdvanceSeatsSelectionRS AdvanceSeatsSelection(Melmelor.Air.API.Client.AdvanceSeatsSelectionRQ request) {
        return base.Channel.AdvanceSeatsSelection(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.AdvanceSeatsSelectionRS> AdvanceSeatsSelectionAsync(Melmelor.Air.API.Client.AdvanceSeatsSelectionRQ request) {
        return base.Channel.AdvanceSeatsSelectionAsync(request);
    }
    
    public Melmelor.Air.API.Client.SplitPassengersRS SplitPassengers(Melmelor.Air.API.Client.SplitPassengersRQ request) {
        return base.Channel.SplitPassengers(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.SplitPassengersRS> SplitPassengersAsync(Melmelor.Air.API.Client.SplitPassengersRQ request) {
        return base.Channel.SplitPassengersAsync(request);
    }
    
    public Melmelor.Air.API.Client.UpdatePassengerInfoRS UpdatePassengerInfo(Melmelor.Air.API.Client.UpdatePassengerInfoRQ request) {
        return base.Channel.UpdatePassengerInfo(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.UpdatePassengerInfoRS> UpdatePassengerInfoAsync(Melmelor.Air.API.Client.UpdatePassengerInfoRQ request) {
        return base.Channel.UpdatePassengerInfoAsync(request);
    }
    
    public Melmelor.Air.API.Client.CancelReservationRS CancelReservation(Melmelor.Air.API.Client.CancelReservationRQ request) {
        return base.Channel.CancelReservation(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.CancelReservationRS> CancelReservationAsync(Melmelor.Air.API.Client.CancelReservationRQ request) {
        return base.Channel.CancelReservationAsync(request);
    }
    
    public Melmelor.Air.API.Client.GetRefundDetailsRS GetRefundDetails(Melmelor.Air.API.Client.GetRefundDetailsRQ request) {
        return base.Channel.GetRefundDetails(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.GetRefundDetailsRS> GetRefundDetailsAsync(Melmelor.Air.API.Client.GetRefundDetailsRQ request) {
        return base.Channel.GetRefundDetailsAsync(request);
    }
    
    public Melmelor.Air.API.Client.RefundCouponsRS RefundCoupons(Melmelor.Air.API.Client.RefundCouponsRQ request) {
        return base.Channel.RefundCoupons(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.RefundCouponsRS> RefundCouponsAsync(Melmelor.Air.API.Client.RefundCouponsRQ request) {
        return base.Channel.RefundCouponsAsync(request);
    }
    
    public Melmelor.Air.API.Client.EmailSendRS EmailSend(Melmelor.Air.API.Client.EmailSendRQ request) {
        return base.Channel.EmailSend(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.EmailSendRS> EmailSendAsync(Melmelor.Air.API.Client.EmailSendRQ request) {
        return base.Channel.EmailSendAsync(request);
    }
    
    public Melmelor.Air.API.Client.UpdateReservationRS UpdateReservation(Melmelor.Air.API.Client.UpdateReservationRQ request) {
        return base.Channel.UpdateReservation(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.UpdateReservationRS> UpdateReservationAsync(Melmelor.Air.API.Client.UpdateReservationRQ request) {
        return base.Channel.UpdateReservationAsync(request);
    }
    
    public Melmelor.Air.API.Client.VoidTicketRS VoidTicket(Melmelor.Air.API.Client.VoidTicketRQ request) {
        return base.Channel.VoidTicket(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.VoidTicketRS> VoidTicketAsync(Melmelor.Air.API.Client.VoidTicketRQ request) {
        return base.Channel.VoidTicketAsync(request);
    }
    
    public Melmelor.Air.API.Client.MessageEnqueueRS MessageEnqueue(Melmelor.Air.API.Client.MessageEnqueueRQ request) {
        return base.Channel.MessageEnqueue(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.MessageEnqueueRS> MessageEnqueueAsync(Melmelor.Air.API.Client.MessageEnqueueRQ request) {
        return base.Channel.MessageEnqueueAsync(request);
    }
    
    public Melmelor.Air.API.Client.NotificationActivityLogRecordRS NotificationActivityLogRecord(Melmelor.Air.API.Client.NotificationActivityLogRecordRQ request) {
        return base.Channel.NotificationActivityLogRecord(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.NotificationActivityLogRecordRS> NotificationActivityLogRecordAsync(Melmelor.Air.API.Client.NotificationActivityLogRecordRQ request) {
        return base.Channel.NotificationActivityLogRecordAsync(request);
    }
    
    public Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRS RecordBookingInstallmentPayment(Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRQ request) {
        return base.Channel.RecordBookingInstallmentPayment(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRS> RecordBookingInstallmentPaymentAsync(Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRQ request) {
        return base.Channel.RecordBookingInstallmentPaymentAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberGetRS ClubMemberGet(Melmelor.Air.API.Client.ClubMemberGetRQ request) {
        return base.Channel.ClubMemberGet(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberGetRS> ClubMemberGetAsync(Melmelor.Air.API.Client.ClubMemberGetRQ request) {
        return base.Channel.ClubMemberGetAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberChangePasswordRS ClubMemberChangePassword(Melmelor.Air.API.Client.ClubMemberChangePasswordRQ request) {
        return base.Channel.ClubMemberChangePassword(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberChangePasswordRS> ClubMemberChangePasswordAsync(Melmelor.Air.API.Client.ClubMemberChangePasswordRQ request) {
        return base.Channel.ClubMemberChangePasswordAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberCreateRS ClubMemberCreate(Melmelor.Air.API.Client.ClubMemberCreateRQ request) {
        return base.Channel.ClubMemberCreate(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberCreateRS> ClubMemberCreateAsync(Melmelor.Air.API.Client.ClubMemberCreateRQ request) {
        return base.Channel.ClubMemberCreateAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberLogOutDevicesRS ClubMemberLogOutDevices(Melmelor.Air.API.Client.ClubMemberLogOutDevicesRQ request) {
        return base.Channel.ClubMemberLogOutDevices(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberLogOutDevicesRS> ClubMemberLogOutDevicesAsync(Melmelor.Air.API.Client.ClubMemberLogOutDevicesRQ request) {
        return base.Channel.ClubMemberLogOutDevicesAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberTransactionsRS ClubMemberTransactions(Melmelor.Air.API.Client.ClubMemberTransactionsRQ request) {
        return base.Channel.ClubMemberTransactions(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberTransactionsRS> ClubMemberTransactionsAsync(Melmelor.Air.API.Client.ClubMemberTransactionsRQ request) {
        return base.Channel.ClubMemberTransactionsAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberUpdateRS ClubMemberUpdate(Melmelor.Air.API.Client.ClubMemberUpdateRQ request) {
        return base.Channel.ClubMemberUpdate(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberUpdateRS> ClubMemberUpdateAsync(Melmelor.Air.API.Client.ClubMemberUpdateRQ request) {
        return base.Channel.ClubMemberUpdateAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRS ClubMemberCreatePaymentOption(Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRQ request) {
        return base.Channel.ClubMemberCreatePaymentOption(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRS> ClubMemberCreatePaymentOptionAsync(Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRQ request) {
        return base.Channel.ClubMemberCreatePaymentOptionAsync(request);
    }
    
    public Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRS ClubMemberUpdatePaymentOption(Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRQ request) {
        return base.Channel.ClubMemberUpdatePaymentOption(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRS> ClubMemberUpdatePaymentOptionAsync(Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRQ request) {
        return base.Channel.ClubMemberUpdatePaymentOptionAsync(request);
    }
    
    public Melmelor.Air.API.Client.DCSAvailabilityRS DCSAvailability(Melmelor.Air.API.Client.DCSAvailabilityRQ request) {
        return base.Channel.DCSAvailability(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.DCSAvailabilityRS> DCSAvailabilityAsync(Melmelor.Air.API.Client.DCSAvailabilityRQ request) {
        return base.Channel.DCSAvailabilityAsync(request);
    }
    
    public Melmelor.Air.API.Client.DCSSeatRS DCSSeat(Melmelor.Air.API.Client.DCSSeatRQ request) {
        return base.Channel.DCSSeat(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.DCSSeatRS> DCSSeatAsync(Melmelor.Air.API.Client.DCSSeatRQ request) {
        return base.Channel.DCSSeatAsync(request);
    }
    
    public Melmelor.Air.API.Client.DCSCheckInRS DCSCheckIn(Melmelor.Air.API.Client.DCSCheckInRQ request) {
        return base.Channel.DCSCheckIn(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.API.Client.DCSCheckInRS> DCSCheckInAsync(Melmelor.Air.API.Client.DCSCheckInRQ request) {
        return base.Channel.DCSCheckInAsync(request);
    }
    
    public virtual System.Threading.Tasks.Task OpenAsync() {
        return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
    }
    
    public virtual System.Threading.Tasks.Task CloseAsync() {
        return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
    }
    
    private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
        if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IAirAPI)) {
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
            result.MaxBufferSize = int.MaxValue;
            result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            return result;
        }
        throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
    }
    
    private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
        if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IAirAPI)) {
            return new System.ServiceModel.EndpointAddress("https://192.168.1.165/v1.04.191.2/AirAPI.svc");
        }
        throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
    }
    
    private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
        return AirAPIClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IAirAPI);
    }
    
    private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
        return AirAPIClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IAirAPI);
    }
}
