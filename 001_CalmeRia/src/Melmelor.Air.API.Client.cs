[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IAirAPI")]
public interface IAirAPI {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UserAuthentication", ReplyAction="http://tempuri.org/IAirAPI/UserAuthenticationResponse")]
    Melmelor.Air.API.Client.UserAuthenticationRS UserAuthentication(Melmelor.Air.API.Client.UserAuthenticationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UserAuthentication", ReplyAction="http://tempuri.org/IAirAPI/UserAuthenticationResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.UserAuthenticationRS> UserAuthenticationAsync(Melmelor.Air.API.Client.UserAuthenticationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Cities", ReplyAction="http://tempuri.org/IAirAPI/CitiesResponse")]
    Melmelor.Air.API.Client.CitiesRS Cities(Melmelor.Air.API.Client.CitiesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Cities", ReplyAction="http://tempuri.org/IAirAPI/CitiesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.CitiesRS> CitiesAsync(Melmelor.Air.API.Client.CitiesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/CityPairs", ReplyAction="http://tempuri.org/IAirAPI/CityPairsResponse")]
    Melmelor.Air.API.Client.CityPairsRS CityPairs(Melmelor.Air.API.Client.CityPairsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/CityPairs", ReplyAction="http://tempuri.org/IAirAPI/CityPairsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.CityPairsRS> CityPairsAsync(Melmelor.Air.API.Client.CityPairsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ConvenienceFees", ReplyAction="http://tempuri.org/IAirAPI/ConvenienceFeesResponse")]
    Melmelor.Air.API.Client.ConvenienceFeesRS ConvenienceFees(Melmelor.Air.API.Client.ConvenienceFeesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ConvenienceFees", ReplyAction="http://tempuri.org/IAirAPI/ConvenienceFeesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ConvenienceFeesRS> ConvenienceFeesAsync(Melmelor.Air.API.Client.ConvenienceFeesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Countries", ReplyAction="http://tempuri.org/IAirAPI/CountriesResponse")]
    Melmelor.Air.API.Client.CountriesRS Countries(Melmelor.Air.API.Client.CountriesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Countries", ReplyAction="http://tempuri.org/IAirAPI/CountriesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.CountriesRS> CountriesAsync(Melmelor.Air.API.Client.CountriesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Currencies", ReplyAction="http://tempuri.org/IAirAPI/CurrenciesResponse")]
    Melmelor.Air.API.Client.CurrenciesRS Currencies(Melmelor.Air.API.Client.CurrenciesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Currencies", ReplyAction="http://tempuri.org/IAirAPI/CurrenciesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.CurrenciesRS> CurrenciesAsync(Melmelor.Air.API.Client.CurrenciesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/CabinClasses", ReplyAction="http://tempuri.org/IAirAPI/CabinClassesResponse")]
    Melmelor.Air.API.Client.CabinClassesRS CabinClasses(Melmelor.Air.API.Client.CabinClassesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/CabinClasses", ReplyAction="http://tempuri.org/IAirAPI/CabinClassesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.CabinClassesRS> CabinClassesAsync(Melmelor.Air.API.Client.CabinClassesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FareFamilies", ReplyAction="http://tempuri.org/IAirAPI/FareFamiliesResponse")]
    Melmelor.Air.API.Client.FareFamiliesRS FareFamilies(Melmelor.Air.API.Client.FareFamiliesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FareFamilies", ReplyAction="http://tempuri.org/IAirAPI/FareFamiliesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.FareFamiliesRS> FareFamiliesAsync(Melmelor.Air.API.Client.FareFamiliesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/PassengerTypes", ReplyAction="http://tempuri.org/IAirAPI/PassengerTypesResponse")]
    Melmelor.Air.API.Client.PassengerTypesRS PassengerTypes(Melmelor.Air.API.Client.PassengerTypesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/PassengerTypes", ReplyAction="http://tempuri.org/IAirAPI/PassengerTypesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.PassengerTypesRS> PassengerTypesAsync(Melmelor.Air.API.Client.PassengerTypesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SeatMap", ReplyAction="http://tempuri.org/IAirAPI/SeatMapResponse")]
    Melmelor.Air.API.Client.SeatMapRS SeatMap(Melmelor.Air.API.Client.SeatMapRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SeatMap", ReplyAction="http://tempuri.org/IAirAPI/SeatMapResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.SeatMapRS> SeatMapAsync(Melmelor.Air.API.Client.SeatMapRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FlightInfo", ReplyAction="http://tempuri.org/IAirAPI/FlightInfoResponse")]
    Melmelor.Air.API.Client.FlightInfoRS FlightInfo(Melmelor.Air.API.Client.FlightInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FlightInfo", ReplyAction="http://tempuri.org/IAirAPI/FlightInfoResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.FlightInfoRS> FlightInfoAsync(Melmelor.Air.API.Client.FlightInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FlightSchedule", ReplyAction="http://tempuri.org/IAirAPI/FlightScheduleResponse")]
    Melmelor.Air.API.Client.FlightScheduleRS FlightSchedule(Melmelor.Air.API.Client.FlightScheduleRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FlightSchedule", ReplyAction="http://tempuri.org/IAirAPI/FlightScheduleResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.FlightScheduleRS> FlightScheduleAsync(Melmelor.Air.API.Client.FlightScheduleRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FlightAvailability", ReplyAction="http://tempuri.org/IAirAPI/FlightAvailabilityResponse")]
    Melmelor.Air.API.Client.FlightAvailabilityRS FlightAvailability(Melmelor.Air.API.Client.FlightAvailabilityRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/FlightAvailability", ReplyAction="http://tempuri.org/IAirAPI/FlightAvailabilityResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.FlightAvailabilityRS> FlightAvailabilityAsync(Melmelor.Air.API.Client.FlightAvailabilityRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AncillarySale", ReplyAction="http://tempuri.org/IAirAPI/AncillarySaleResponse")]
    Melmelor.Air.API.Client.AncillarySaleRS AncillarySale(Melmelor.Air.API.Client.AncillarySaleRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AncillarySale", ReplyAction="http://tempuri.org/IAirAPI/AncillarySaleResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.AncillarySaleRS> AncillarySaleAsync(Melmelor.Air.API.Client.AncillarySaleRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AncillaryItems", ReplyAction="http://tempuri.org/IAirAPI/AncillaryItemsResponse")]
    Melmelor.Air.API.Client.AncillaryItemsRS AncillaryItems(Melmelor.Air.API.Client.AncillaryItemsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AncillaryItems", ReplyAction="http://tempuri.org/IAirAPI/AncillaryItemsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.AncillaryItemsRS> AncillaryItemsAsync(Melmelor.Air.API.Client.AncillaryItemsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AncillaryItemSelections", ReplyAction="http://tempuri.org/IAirAPI/AncillaryItemSelectionsResponse")]
    Melmelor.Air.API.Client.AncillaryItemSelectionsRS AncillaryItemSelections(Melmelor.Air.API.Client.AncillaryItemSelectionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AncillaryItemSelections", ReplyAction="http://tempuri.org/IAirAPI/AncillaryItemSelectionsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.AncillaryItemSelectionsRS> AncillaryItemSelectionsAsync(Melmelor.Air.API.Client.AncillaryItemSelectionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SpecialSaleAuthentication", ReplyAction="http://tempuri.org/IAirAPI/SpecialSaleAuthenticationResponse")]
    Melmelor.Air.API.Client.SpecialSaleAuthenticationRS SpecialSaleAuthentication(Melmelor.Air.API.Client.SpecialSaleAuthenticationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SpecialSaleAuthentication", ReplyAction="http://tempuri.org/IAirAPI/SpecialSaleAuthenticationResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.SpecialSaleAuthenticationRS> SpecialSaleAuthenticationAsync(Melmelor.Air.API.Client.SpecialSaleAuthenticationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SpecialSaleOptions", ReplyAction="http://tempuri.org/IAirAPI/SpecialSaleOptionsResponse")]
    Melmelor.Air.API.Client.SpecialSaleOptionsRS SpecialSaleOptions(Melmelor.Air.API.Client.SpecialSaleOptionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SpecialSaleOptions", ReplyAction="http://tempuri.org/IAirAPI/SpecialSaleOptionsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.SpecialSaleOptionsRS> SpecialSaleOptionsAsync(Melmelor.Air.API.Client.SpecialSaleOptionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/EmployeeInfo", ReplyAction="http://tempuri.org/IAirAPI/EmployeeInfoResponse")]
    Melmelor.Air.API.Client.EmployeeInfoRS EmployeeInfo(Melmelor.Air.API.Client.EmployeeInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/EmployeeInfo", ReplyAction="http://tempuri.org/IAirAPI/EmployeeInfoResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.EmployeeInfoRS> EmployeeInfoAsync(Melmelor.Air.API.Client.EmployeeInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Subscribers", ReplyAction="http://tempuri.org/IAirAPI/SubscribersResponse")]
    Melmelor.Air.API.Client.SubscribersRS Subscribers(Melmelor.Air.API.Client.SubscribersRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Subscribers", ReplyAction="http://tempuri.org/IAirAPI/SubscribersResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.SubscribersRS> SubscribersAsync(Melmelor.Air.API.Client.SubscribersRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Notifications", ReplyAction="http://tempuri.org/IAirAPI/NotificationsResponse")]
    Melmelor.Air.API.Client.NotificationsRS Notifications(Melmelor.Air.API.Client.NotificationsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/Notifications", ReplyAction="http://tempuri.org/IAirAPI/NotificationsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.NotificationsRS> NotificationsAsync(Melmelor.Air.API.Client.NotificationsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/LowFareSearch", ReplyAction="http://tempuri.org/IAirAPI/LowFareSearchResponse")]
    Melmelor.Air.API.Client.LowFareSearchRS LowFareSearch(Melmelor.Air.API.Client.LowFareSearchRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/LowFareSearch", ReplyAction="http://tempuri.org/IAirAPI/LowFareSearchResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.LowFareSearchRS> LowFareSearchAsync(Melmelor.Air.API.Client.LowFareSearchRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/HoldSeats", ReplyAction="http://tempuri.org/IAirAPI/HoldSeatsResponse")]
    Melmelor.Air.API.Client.HoldSeatsRS HoldSeats(Melmelor.Air.API.Client.HoldSeatsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/HoldSeats", ReplyAction="http://tempuri.org/IAirAPI/HoldSeatsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.HoldSeatsRS> HoldSeatsAsync(Melmelor.Air.API.Client.HoldSeatsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UnholdSeats", ReplyAction="http://tempuri.org/IAirAPI/UnholdSeatsResponse")]
    Melmelor.Air.API.Client.UnholdSeatsRS UnholdSeats(Melmelor.Air.API.Client.UnholdSeatsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UnholdSeats", ReplyAction="http://tempuri.org/IAirAPI/UnholdSeatsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.UnholdSeatsRS> UnholdSeatsAsync(Melmelor.Air.API.Client.UnholdSeatsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ReserveSeats", ReplyAction="http://tempuri.org/IAirAPI/ReserveSeatsResponse")]
    Melmelor.Air.API.Client.ReserveSeatsRS ReserveSeats(Melmelor.Air.API.Client.ReserveSeatsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ReserveSeats", ReplyAction="http://tempuri.org/IAirAPI/ReserveSeatsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ReserveSeatsRS> ReserveSeatsAsync(Melmelor.Air.API.Client.ReserveSeatsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/HoldSeatsDirect", ReplyAction="http://tempuri.org/IAirAPI/HoldSeatsDirectResponse")]
    Melmelor.Air.API.Client.HoldSeatsDirectRS HoldSeatsDirect(Melmelor.Air.API.Client.HoldSeatsDirectRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/HoldSeatsDirect", ReplyAction="http://tempuri.org/IAirAPI/HoldSeatsDirectResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.HoldSeatsDirectRS> HoldSeatsDirectAsync(Melmelor.Air.API.Client.HoldSeatsDirectRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SpecialServices", ReplyAction="http://tempuri.org/IAirAPI/SpecialServicesResponse")]
    Melmelor.Air.API.Client.SpecialServicesRS SpecialServices(Melmelor.Air.API.Client.SpecialServicesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SpecialServices", ReplyAction="http://tempuri.org/IAirAPI/SpecialServicesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.SpecialServicesRS> SpecialServicesAsync(Melmelor.Air.API.Client.SpecialServicesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/VerifyCreditCard", ReplyAction="http://tempuri.org/IAirAPI/VerifyCreditCardResponse")]
    Melmelor.Air.API.Client.VerifyCreditCardRS VerifyCreditCard(Melmelor.Air.API.Client.VerifyCreditCardRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/VerifyCreditCard", ReplyAction="http://tempuri.org/IAirAPI/VerifyCreditCardResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.VerifyCreditCardRS> VerifyCreditCardAsync(Melmelor.Air.API.Client.VerifyCreditCardRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ValidateVouchers", ReplyAction="http://tempuri.org/IAirAPI/ValidateVouchersResponse")]
    Melmelor.Air.API.Client.ValidateVouchersRS ValidateVouchers(Melmelor.Air.API.Client.ValidateVouchersRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ValidateVouchers", ReplyAction="http://tempuri.org/IAirAPI/ValidateVouchersResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ValidateVouchersRS> ValidateVouchersAsync(Melmelor.Air.API.Client.ValidateVouchersRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/IssueETickets", ReplyAction="http://tempuri.org/IAirAPI/IssueETicketsResponse")]
    Melmelor.Air.API.Client.IssueETicketsRS IssueETickets(Melmelor.Air.API.Client.IssueETicketsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/IssueETickets", ReplyAction="http://tempuri.org/IAirAPI/IssueETicketsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.IssueETicketsRS> IssueETicketsAsync(Melmelor.Air.API.Client.IssueETicketsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/IssueGDSTickets", ReplyAction="http://tempuri.org/IAirAPI/IssueGDSTicketsResponse")]
    Melmelor.Air.API.Client.IssueGDSTicketsRS IssueGDSTickets(Melmelor.Air.API.Client.IssueGDSTicketsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/IssueGDSTickets", ReplyAction="http://tempuri.org/IAirAPI/IssueGDSTicketsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.IssueGDSTicketsRS> IssueGDSTicketsAsync(Melmelor.Air.API.Client.IssueGDSTicketsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RetrieveTicketInfo", ReplyAction="http://tempuri.org/IAirAPI/RetrieveTicketInfoResponse")]
    Melmelor.Air.API.Client.RetrieveTicketInfoRS RetrieveTicketInfo(Melmelor.Air.API.Client.RetrieveTicketInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RetrieveTicketInfo", ReplyAction="http://tempuri.org/IAirAPI/RetrieveTicketInfoResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.RetrieveTicketInfoRS> RetrieveTicketInfoAsync(Melmelor.Air.API.Client.RetrieveTicketInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UpdateTicketInfo", ReplyAction="http://tempuri.org/IAirAPI/UpdateTicketInfoResponse")]
    Melmelor.Air.API.Client.UpdateTicketInfoRS UpdateTicketInfo(Melmelor.Air.API.Client.UpdateTicketInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UpdateTicketInfo", ReplyAction="http://tempuri.org/IAirAPI/UpdateTicketInfoResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.UpdateTicketInfoRS> UpdateTicketInfoAsync(Melmelor.Air.API.Client.UpdateTicketInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RetrievePNR", ReplyAction="http://tempuri.org/IAirAPI/RetrievePNRResponse")]
    Melmelor.Air.API.Client.RetrievePNRRS RetrievePNR(Melmelor.Air.API.Client.RetrievePNRRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RetrievePNR", ReplyAction="http://tempuri.org/IAirAPI/RetrievePNRResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.RetrievePNRRS> RetrievePNRAsync(Melmelor.Air.API.Client.RetrievePNRRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/PNRComments", ReplyAction="http://tempuri.org/IAirAPI/PNRCommentsResponse")]
    Melmelor.Air.API.Client.PNRCommentsRS PNRComments(Melmelor.Air.API.Client.PNRCommentsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/PNRComments", ReplyAction="http://tempuri.org/IAirAPI/PNRCommentsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.PNRCommentsRS> PNRCommentsAsync(Melmelor.Air.API.Client.PNRCommentsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UndoETickets", ReplyAction="http://tempuri.org/IAirAPI/UndoETicketsResponse")]
    Melmelor.Air.API.Client.UndoETicketsRS UndoETickets(Melmelor.Air.API.Client.UndoETicketsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UndoETickets", ReplyAction="http://tempuri.org/IAirAPI/UndoETicketsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.UndoETicketsRS> UndoETicketsAsync(Melmelor.Air.API.Client.UndoETicketsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/PNRTermsAndConditions", ReplyAction="http://tempuri.org/IAirAPI/PNRTermsAndConditionsResponse")]
    Melmelor.Air.API.Client.PNRTermsAndConditionsRS PNRTermsAndConditions(Melmelor.Air.API.Client.PNRTermsAndConditionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/PNRTermsAndConditions", ReplyAction="http://tempuri.org/IAirAPI/PNRTermsAndConditionsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.PNRTermsAndConditionsRS> PNRTermsAndConditionsAsync(Melmelor.Air.API.Client.PNRTermsAndConditionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AdvanceSeatsSelection", ReplyAction="http://tempuri.org/IAirAPI/AdvanceSeatsSelectionResponse")]
    Melmelor.Air.API.Client.AdvanceSeatsSelectionRS AdvanceSeatsSelection(Melmelor.Air.API.Client.AdvanceSeatsSelectionRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/AdvanceSeatsSelection", ReplyAction="http://tempuri.org/IAirAPI/AdvanceSeatsSelectionResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.AdvanceSeatsSelectionRS> AdvanceSeatsSelectionAsync(Melmelor.Air.API.Client.AdvanceSeatsSelectionRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SplitPassengers", ReplyAction="http://tempuri.org/IAirAPI/SplitPassengersResponse")]
    Melmelor.Air.API.Client.SplitPassengersRS SplitPassengers(Melmelor.Air.API.Client.SplitPassengersRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/SplitPassengers", ReplyAction="http://tempuri.org/IAirAPI/SplitPassengersResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.SplitPassengersRS> SplitPassengersAsync(Melmelor.Air.API.Client.SplitPassengersRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UpdatePassengerInfo", ReplyAction="http://tempuri.org/IAirAPI/UpdatePassengerInfoResponse")]
    Melmelor.Air.API.Client.UpdatePassengerInfoRS UpdatePassengerInfo(Melmelor.Air.API.Client.UpdatePassengerInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UpdatePassengerInfo", ReplyAction="http://tempuri.org/IAirAPI/UpdatePassengerInfoResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.UpdatePassengerInfoRS> UpdatePassengerInfoAsync(Melmelor.Air.API.Client.UpdatePassengerInfoRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/CancelReservation", ReplyAction="http://tempuri.org/IAirAPI/CancelReservationResponse")]
    Melmelor.Air.API.Client.CancelReservationRS CancelReservation(Melmelor.Air.API.Client.CancelReservationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/CancelReservation", ReplyAction="http://tempuri.org/IAirAPI/CancelReservationResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.CancelReservationRS> CancelReservationAsync(Melmelor.Air.API.Client.CancelReservationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/GetRefundDetails", ReplyAction="http://tempuri.org/IAirAPI/GetRefundDetailsResponse")]
    Melmelor.Air.API.Client.GetRefundDetailsRS GetRefundDetails(Melmelor.Air.API.Client.GetRefundDetailsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/GetRefundDetails", ReplyAction="http://tempuri.org/IAirAPI/GetRefundDetailsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.GetRefundDetailsRS> GetRefundDetailsAsync(Melmelor.Air.API.Client.GetRefundDetailsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RefundCoupons", ReplyAction="http://tempuri.org/IAirAPI/RefundCouponsResponse")]
    Melmelor.Air.API.Client.RefundCouponsRS RefundCoupons(Melmelor.Air.API.Client.RefundCouponsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RefundCoupons", ReplyAction="http://tempuri.org/IAirAPI/RefundCouponsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.RefundCouponsRS> RefundCouponsAsync(Melmelor.Air.API.Client.RefundCouponsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/EmailSend", ReplyAction="http://tempuri.org/IAirAPI/EmailSendResponse")]
    Melmelor.Air.API.Client.EmailSendRS EmailSend(Melmelor.Air.API.Client.EmailSendRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/EmailSend", ReplyAction="http://tempuri.org/IAirAPI/EmailSendResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.EmailSendRS> EmailSendAsync(Melmelor.Air.API.Client.EmailSendRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UpdateReservation", ReplyAction="http://tempuri.org/IAirAPI/UpdateReservationResponse")]
    Melmelor.Air.API.Client.UpdateReservationRS UpdateReservation(Melmelor.Air.API.Client.UpdateReservationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/UpdateReservation", ReplyAction="http://tempuri.org/IAirAPI/UpdateReservationResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.UpdateReservationRS> UpdateReservationAsync(Melmelor.Air.API.Client.UpdateReservationRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/VoidTicket", ReplyAction="http://tempuri.org/IAirAPI/VoidTicketResponse")]
    Melmelor.Air.API.Client.VoidTicketRS VoidTicket(Melmelor.Air.API.Client.VoidTicketRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/VoidTicket", ReplyAction="http://tempuri.org/IAirAPI/VoidTicketResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.VoidTicketRS> VoidTicketAsync(Melmelor.Air.API.Client.VoidTicketRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/MessageEnqueue", ReplyAction="http://tempuri.org/IAirAPI/MessageEnqueueResponse")]
    Melmelor.Air.API.Client.MessageEnqueueRS MessageEnqueue(Melmelor.Air.API.Client.MessageEnqueueRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/MessageEnqueue", ReplyAction="http://tempuri.org/IAirAPI/MessageEnqueueResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.MessageEnqueueRS> MessageEnqueueAsync(Melmelor.Air.API.Client.MessageEnqueueRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/NotificationActivityLogRecord", ReplyAction="http://tempuri.org/IAirAPI/NotificationActivityLogRecordResponse")]
    Melmelor.Air.API.Client.NotificationActivityLogRecordRS NotificationActivityLogRecord(Melmelor.Air.API.Client.NotificationActivityLogRecordRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/NotificationActivityLogRecord", ReplyAction="http://tempuri.org/IAirAPI/NotificationActivityLogRecordResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.NotificationActivityLogRecordRS> NotificationActivityLogRecordAsync(Melmelor.Air.API.Client.NotificationActivityLogRecordRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RecordBookingInstallmentPayment", ReplyAction="http://tempuri.org/IAirAPI/RecordBookingInstallmentPaymentResponse")]
    Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRS RecordBookingInstallmentPayment(Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/RecordBookingInstallmentPayment", ReplyAction="http://tempuri.org/IAirAPI/RecordBookingInstallmentPaymentResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRS> RecordBookingInstallmentPaymentAsync(Melmelor.Air.API.Client.RecordBookingInstallmentPaymentRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberGet", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberGetResponse")]
    Melmelor.Air.API.Client.ClubMemberGetRS ClubMemberGet(Melmelor.Air.API.Client.ClubMemberGetRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberGet", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberGetResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberGetRS> ClubMemberGetAsync(Melmelor.Air.API.Client.ClubMemberGetRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberChangePassword", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberChangePasswordResponse")]
    Melmelor.Air.API.Client.ClubMemberChangePasswordRS ClubMemberChangePassword(Melmelor.Air.API.Client.ClubMemberChangePasswordRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberChangePassword", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberChangePasswordResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberChangePasswordRS> ClubMemberChangePasswordAsync(Melmelor.Air.API.Client.ClubMemberChangePasswordRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberCreate", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberCreateResponse")]
    Melmelor.Air.API.Client.ClubMemberCreateRS ClubMemberCreate(Melmelor.Air.API.Client.ClubMemberCreateRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberCreate", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberCreateResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberCreateRS> ClubMemberCreateAsync(Melmelor.Air.API.Client.ClubMemberCreateRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberLogOutDevices", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberLogOutDevicesResponse")]
    Melmelor.Air.API.Client.ClubMemberLogOutDevicesRS ClubMemberLogOutDevices(Melmelor.Air.API.Client.ClubMemberLogOutDevicesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberLogOutDevices", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberLogOutDevicesResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberLogOutDevicesRS> ClubMemberLogOutDevicesAsync(Melmelor.Air.API.Client.ClubMemberLogOutDevicesRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberTransactions", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberTransactionsResponse")]
    Melmelor.Air.API.Client.ClubMemberTransactionsRS ClubMemberTransactions(Melmelor.Air.API.Client.ClubMemberTransactionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberTransactions", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberTransactionsResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberTransactionsRS> ClubMemberTransactionsAsync(Melmelor.Air.API.Client.ClubMemberTransactionsRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberUpdate", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberUpdateResponse")]
    Melmelor.Air.API.Client.ClubMemberUpdateRS ClubMemberUpdate(Melmelor.Air.API.Client.ClubMemberUpdateRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberUpdate", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberUpdateResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberUpdateRS> ClubMemberUpdateAsync(Melmelor.Air.API.Client.ClubMemberUpdateRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberCreatePaymentOption", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberCreatePaymentOptionResponse")]
    Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRS ClubMemberCreatePaymentOption(Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberCreatePaymentOption", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberCreatePaymentOptionResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRS> ClubMemberCreatePaymentOptionAsync(Melmelor.Air.API.Client.ClubMemberCreatePaymentOptionRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberUpdatePaymentOption", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberUpdatePaymentOptionResponse")]
    Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRS ClubMemberUpdatePaymentOption(Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/ClubMemberUpdatePaymentOption", ReplyAction="http://tempuri.org/IAirAPI/ClubMemberUpdatePaymentOptionResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRS> ClubMemberUpdatePaymentOptionAsync(Melmelor.Air.API.Client.ClubMemberUpdatePaymentOptionRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/DCSAvailability", ReplyAction="http://tempuri.org/IAirAPI/DCSAvailabilityResponse")]
    Melmelor.Air.API.Client.DCSAvailabilityRS DCSAvailability(Melmelor.Air.API.Client.DCSAvailabilityRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/DCSAvailability", ReplyAction="http://tempuri.org/IAirAPI/DCSAvailabilityResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.DCSAvailabilityRS> DCSAvailabilityAsync(Melmelor.Air.API.Client.DCSAvailabilityRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/DCSSeat", ReplyAction="http://tempuri.org/IAirAPI/DCSSeatResponse")]
    Melmelor.Air.API.Client.DCSSeatRS DCSSeat(Melmelor.Air.API.Client.DCSSeatRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/DCSSeat", ReplyAction="http://tempuri.org/IAirAPI/DCSSeatResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.DCSSeatRS> DCSSeatAsync(Melmelor.Air.API.Client.DCSSeatRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/DCSCheckIn", ReplyAction="http://tempuri.org/IAirAPI/DCSCheckInResponse")]
    Melmelor.Air.API.Client.DCSCheckInRS DCSCheckIn(Melmelor.Air.API.Client.DCSCheckInRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAirAPI/DCSCheckIn", ReplyAction="http://tempuri.org/IAirAPI/DCSCheckInResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.API.Client.DCSCheckInRS> DCSCheckInAsync(Melmelor.Air.API.Client.DCSCheckInRQ request);
}
