namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingTravellerDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingTravellerDetails {
        
        private string DateOfIssueField;
        
        private string FirstNameField;
        
        private Melmelor.Air.API.Client.GDSTicketingPriceDetails GDSPricingInfoField;
        
        private Melmelor.Air.API.Client.GDSTicketingTicketDetails[] GDSTicketInfoField;
        
        private Melmelor.Air.API.Client.PassengerIDInfo[] IDDocumentsField;
        
        private string LastNameField;
        
        private Melmelor.Air.API.Client.GDSTicketingIFT[] PassengerIFTsField;
        
        private string PassengerReferenceField;
        
        private string PaxTypeField;
        
        private Melmelor.Air.API.Client.PaymentDetails[] PaymentDetailsField;
        
        private Melmelor.Air.API.Client.GDSFormOfPayment[] PaymentsInfoField;
        
        private string TitleField;
        
        private Melmelor.Air.API.Client.GDSTourDetail TourInfoField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DateOfIssue {
            get {
                return DateOfIssueField;
            }
            set {
                DateOfIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return FirstNameField;
            }
            set {
                FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSTicketingPriceDetails GDSPricingInfo {
            get {
                return GDSPricingInfoField;
            }
            set {
                GDSPricingInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSTicketingTicketDetails[] GDSTicketInfo {
            get {
                return GDSTicketInfoField;
            }
            set {
                GDSTicketInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.PassengerIDInfo[] IDDocuments {
            get {
                return IDDocumentsField;
            }
            set {
                IDDocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LastName {
            get {
                return LastNameField;
            }
            set {
                LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melmelor.Air.API.Client.GDSTicketingIFT[] PassengerIFTs {
            get {
                return PassengerIFTsField;
            }
            set {
                PassengerIFTsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PassengerReference {
            get {
                return PassengerReferenceField;
            }
            set {
                PassengerReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaxType {
            get {
                return PaxTypeField;
            }
            set {
                PaxTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Melmelor.Air.API.Client.PaymentDetails[] PaymentDetails {
            get {
                return PaymentDetailsField;
            }
            set {
                PaymentDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSFormOfPayment[] PaymentsInfo {
            get {
                return PaymentsInfoField;
            }
            set {
                PaymentsInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return TitleField;
            }
            set {
                TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSTourDetail TourInfo {
            get {
                return TourInfoField;
            }
            set {
                TourInfoField = value;
            }
        }
    }
}
