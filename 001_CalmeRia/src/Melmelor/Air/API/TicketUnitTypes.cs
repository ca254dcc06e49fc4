namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The method of freqeuent flier points accrual
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketUnitTypes", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum TicketUnitTypes {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Coupons = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Units = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Miles = 3,
    }
}
