namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MedicalLine", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class MedicalLine {
        
        private string LineNumberField;
        
        private string LineTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LineNumber {
            get {
                return LineNumberField;
            }
            set {
                LineNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LineText {
            get {
                return LineTextField;
            }
            set {
                LineTextField = value;
            }
        }
    }
}
