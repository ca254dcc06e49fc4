namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSCouponHistory", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSCouponHistory {
        
        private string DepartureDateField;
        
        private string DestinationField;
        
        private int FlightNumberField;
        
        private int HistoryIDField;
        
        private string OriginField;
        
        private Melmelor.Air.API.Client.GDSOriginatorDetails OriginatorInfoField;
        
        private int SegmentNumberField;
        
        private string StatusField;
        
        private string TicketNumberField;
        
        private Melmelor.Air.API.Client.GDSTicketingAgentDetails TicketingAgentInfoField;
        
        private string TimeStampField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DepartureDate {
            get {
                return DepartureDateField;
            }
            set {
                DepartureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Destination {
            get {
                return DestinationField;
            }
            set {
                DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int FlightNumber {
            get {
                return FlightNumberField;
            }
            set {
                FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int HistoryID {
            get {
                return HistoryIDField;
            }
            set {
                HistoryIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Origin {
            get {
                return OriginField;
            }
            set {
                OriginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSOriginatorDetails OriginatorInfo {
            get {
                return OriginatorInfoField;
            }
            set {
                OriginatorInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int SegmentNumber {
            get {
                return SegmentNumberField;
            }
            set {
                SegmentNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Status {
            get {
                return StatusField;
            }
            set {
                StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TicketNumber {
            get {
                return TicketNumberField;
            }
            set {
                TicketNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingAgentDetails TicketingAgentInfo {
            get {
                return TicketingAgentInfoField;
            }
            set {
                TicketingAgentInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TimeStamp {
            get {
                return TimeStampField;
            }
            set {
                TimeStampField = value;
            }
        }
    }
}
