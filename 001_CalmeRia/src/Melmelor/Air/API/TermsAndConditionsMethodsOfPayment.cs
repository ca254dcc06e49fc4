namespace Melmelor.Air.API {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Indicates whether this terms and conditions request is for any method of payment or whether the terms differ by payment method type. If not Any, the MethodsOfPayment enumeration will indicate which methods of payment to send to filter the results of this call.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="TermsAndConditionsMethodsOfPayment", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.Air.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum TermsAndConditionsMethodsOfPayment {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cash = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Noncash_UnVerified = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Noncash_Verified = 3,
    }
}
