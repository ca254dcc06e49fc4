namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The Itinerary being reserved/ticketed
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TermsAndConditionsTripTypes", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum TermsAndConditionsTripTypes {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Oneway = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Roundtrip = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiCity = 3,
    }
}
