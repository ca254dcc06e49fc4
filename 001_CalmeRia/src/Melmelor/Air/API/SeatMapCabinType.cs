namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Identifies a cabin section in a seat map.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatMapCabinType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum SeatMapCabinType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        First = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Business = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Economy = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumEconomy = 3,
    }
}
