namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The standard set of associated fare price classifications.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="StandardPassengerTypes", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum StandardPassengerTypes {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHD = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INF = 4,
    }
}
