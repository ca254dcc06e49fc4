namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Reservation Originate Method 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSaleReservationType", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum SpecialSaleReservationType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Confirmed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sublo = 3,
    }
}
