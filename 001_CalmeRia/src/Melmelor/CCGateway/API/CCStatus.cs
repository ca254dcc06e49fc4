namespace Melmelor.CCGateway.API {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CCStatus", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.CCGateway.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum CCStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOTAVAILABLE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOT_FOUND = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PENDING = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND_PENDING = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ABORTED = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ABORTEDPENDING = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DECLINED = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APPROVED = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TICKETED = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUNDED = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VOIDED = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FRAUD = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAY_AT_BANK = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXPIRED = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND_QUEUED = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUNDING = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REFUND_FAILED = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAYMNT_APPLIED = 19,
    }
}
