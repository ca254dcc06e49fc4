namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketNumberRange", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class TicketNumberRange {
        
        private string EndingSuffixField;
        
        private string StartingNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string EndingSuffix {
            get {
                return EndingSuffixField;
            }
            set {
                EndingSuffixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StartingNumber {
            get {
                return StartingNumberField;
            }
            set {
                StartingNumberField = value;
            }
        }
    }
}
