namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSaleInfoOption", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialSaleInfoOption {
        
        private bool IsRequiredField;
        
        private string KeyField;
        
        private string TitleField;
        
        private string[] ValidValuesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRequired {
            get {
                return IsRequiredField;
            }
            set {
                IsRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key {
            get {
                return KeyField;
            }
            set {
                KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Title {
            get {
                return TitleField;
            }
            set {
                TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] ValidValues {
            get {
                return ValidValuesField;
            }
            set {
                ValidValuesField = value;
            }
        }
    }
}
