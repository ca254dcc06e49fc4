namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VoucherDetail", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class VoucherDetail {
        
        private string RequiredCurrencyField;
        
        private decimal TotalAmountAvailableField;
        
        private decimal TotalAmountUsedField;
        
        private string VoucherCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequiredCurrency {
            get {
                return RequiredCurrencyField;
            }
            set {
                RequiredCurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalAmountAvailable {
            get {
                return TotalAmountAvailableField;
            }
            set {
                TotalAmountAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal TotalAmountUsed {
            get {
                return TotalAmountUsedField;
            }
            set {
                TotalAmountUsedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VoucherCode {
            get {
                return VoucherCodeField;
            }
            set {
                VoucherCodeField = value;
            }
        }
    }
}
