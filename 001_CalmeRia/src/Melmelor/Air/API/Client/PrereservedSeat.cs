namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrereservedSeat", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class PrereservedSeat {
        
        private string LocationCodesField;
        
        private string SeatNumberField;
        
        private string ZoneCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LocationCodes {
            get {
                return LocationCodesField;
            }
            set {
                LocationCodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SeatNumber {
            get {
                return SeatNumberField;
            }
            set {
                SeatNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ZoneCode {
            get {
                return ZoneCodeField;
            }
            set {
                ZoneCodeField = value;
            }
        }
    }
}
