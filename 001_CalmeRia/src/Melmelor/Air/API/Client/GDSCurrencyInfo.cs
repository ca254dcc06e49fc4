namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSCurrencyInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSCurrencyInfo {
        
        private string CurrencyCodeField;
        
        private int CurrencyRoundingField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CurrencyCode {
            get {
                return CurrencyCodeField;
            }
            set {
                CurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int CurrencyRounding {
            get {
                return CurrencyRoundingField;
            }
            set {
                CurrencyRoundingField = value;
            }
        }
    }
}
