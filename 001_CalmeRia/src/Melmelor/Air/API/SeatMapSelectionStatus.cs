namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Indicates whether the seat selection was confirmed or not
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SeatMapSelectionStatus", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum SeatMapSelectionStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Confirmed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alternate = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unavailable = 3,
    }
}
