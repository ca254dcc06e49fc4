namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// SPC Target to which the constraint check should be applied; total passenger or base passenger
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceProcessingConstraintTarget", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum ServiceProcessingConstraintTarget {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BASE = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TOTAL = 1,
    }
}
