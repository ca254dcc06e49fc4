namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Specifies the type of post ticketing transaction to submit in a TRU3 request
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketUpdateActionType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum TicketUpdateActionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserInfo = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CouponStatus = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ESAC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorCoded = 4,
    }
}
