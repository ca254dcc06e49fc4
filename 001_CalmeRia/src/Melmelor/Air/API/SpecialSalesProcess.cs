namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Special Sales Processing of CATT request
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSalesProcess", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum SpecialSalesProcess {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NIL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EMP = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OCS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FOC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FFR = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEP = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADR = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GRP = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ITR = 8,
    }
}
