namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The stage of the reservation/ticketing process for which a Terms and Conditions to be retrieved
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TermsAndConditionsPNRStages", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum TermsAndConditionsPNRStages {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreReservation = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNR_Reserved = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNR_Ticketed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNR_Cancelled = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNR_Refunded = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreCreditCardPayment = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNR_Custom_Content = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExitSeatMessage = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MinorsPolicy = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebCheckIn = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebCheckInPrint = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobileCheckIn = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobileCheckInPrint = 13,
    }
}
