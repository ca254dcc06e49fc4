namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Notification", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class Notification {
        
        private string NotificationNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string NotificationName {
            get {
                return NotificationNameField;
            }
            set {
                NotificationNameField = value;
            }
        }
    }
}
