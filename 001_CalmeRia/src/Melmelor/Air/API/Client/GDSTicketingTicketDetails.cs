namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingTicketDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingTicketDetails {
        
        private Melmelor.Air.API.Client.GDSTicketingCouponDetails[] CouponsInfoField;
        
        private int DataIndicatorField;
        
        private string DocumentMessageNameField;
        
        private string ErrorCodeField;
        
        private int[] ExchangedFromCouponSequenceNumbersField;
        
        private string GDSErrorCodeField;
        
        private Melmelor.Air.API.Client.GDSTicketingTicketNumber NewTicketNumberField;
        
        private Melmelor.Air.API.Client.GDSTicketingTicketNumber OldTicketNumberField;
        
        private int SequenceField;
        
        private Melmelor.Air.API.Client.GDSTicketingIFT[] TicketIFTsField;
        
        private string TicketReferenceField;
        
        private int TotalItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSTicketingCouponDetails[] CouponsInfo {
            get {
                return CouponsInfoField;
            }
            set {
                CouponsInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int DataIndicator {
            get {
                return DataIndicatorField;
            }
            set {
                DataIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DocumentMessageName {
            get {
                return DocumentMessageNameField;
            }
            set {
                DocumentMessageNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ErrorCode {
            get {
                return ErrorCodeField;
            }
            set {
                ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int[] ExchangedFromCouponSequenceNumbers {
            get {
                return ExchangedFromCouponSequenceNumbersField;
            }
            set {
                ExchangedFromCouponSequenceNumbersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GDSErrorCode {
            get {
                return GDSErrorCodeField;
            }
            set {
                GDSErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingTicketNumber NewTicketNumber {
            get {
                return NewTicketNumberField;
            }
            set {
                NewTicketNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingTicketNumber OldTicketNumber {
            get {
                return OldTicketNumberField;
            }
            set {
                OldTicketNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int Sequence {
            get {
                return SequenceField;
            }
            set {
                SequenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingIFT[] TicketIFTs {
            get {
                return TicketIFTsField;
            }
            set {
                TicketIFTsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TicketReference {
            get {
                return TicketReferenceField;
            }
            set {
                TicketReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int TotalItems {
            get {
                return TotalItemsField;
            }
            set {
                TotalItemsField = value;
            }
        }
    }
}
