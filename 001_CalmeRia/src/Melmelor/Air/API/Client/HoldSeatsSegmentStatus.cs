namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HoldSeatsSegmentStatus", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class HoldSeatsSegmentStatus {
        
        private string AirlineCodeField;
        
        private string ArrivalDateTimeField;
        
        private string BookingCodeField;
        
        private string DepartureDateTimeField;
        
        private string DestinationField;
        
        private int FlightNumberField;
        
        private Melmelor.Air.API.HoldSeatsStatusValues HoldStatusField;
        
        private string MarketingBookingCodeField;
        
        private string MarketingCarrierField;
        
        private uint MarketingFlightNumberField;
        
        private int NumberOfSeatsField;
        
        private string OriginField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AirlineCode {
            get {
                return AirlineCodeField;
            }
            set {
                AirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ArrivalDateTime {
            get {
                return ArrivalDateTimeField;
            }
            set {
                ArrivalDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BookingCode {
            get {
                return BookingCodeField;
            }
            set {
                BookingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepartureDateTime {
            get {
                return DepartureDateTimeField;
            }
            set {
                DepartureDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Destination {
            get {
                return DestinationField;
            }
            set {
                DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int FlightNumber {
            get {
                return FlightNumberField;
            }
            set {
                FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.HoldSeatsStatusValues HoldStatus {
            get {
                return HoldStatusField;
            }
            set {
                HoldStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketingBookingCode {
            get {
                return MarketingBookingCodeField;
            }
            set {
                MarketingBookingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketingCarrier {
            get {
                return MarketingCarrierField;
            }
            set {
                MarketingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint MarketingFlightNumber {
            get {
                return MarketingFlightNumberField;
            }
            set {
                MarketingFlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfSeats {
            get {
                return NumberOfSeatsField;
            }
            set {
                NumberOfSeatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Origin {
            get {
                return OriginField;
            }
            set {
                OriginField = value;
            }
        }
    }
}
