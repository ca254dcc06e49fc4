namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReferencePNRInfo", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class ReferencePNRInfo {
        
        private Melmelor.Air.API.PNRChangeType ChangeTypeField;
        
        private string PNRNumberField;
        
        private string PNRReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.PNRChangeType ChangeType {
            get {
                return ChangeTypeField;
            }
            set {
                ChangeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return PNRNumberField;
            }
            set {
                PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRReference {
            get {
                return PNRReferenceField;
            }
            set {
                PNRReferenceField = value;
            }
        }
    }
}
