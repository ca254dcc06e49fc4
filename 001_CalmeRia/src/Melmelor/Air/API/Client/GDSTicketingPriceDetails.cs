namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSTicketingPriceDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSTicketingPriceDetails {
        
        private Melmelor.Air.API.Client.GDSAmount AddCollectField;
        
        private Melmelor.Air.API.Client.GDSAmount BaseFareField;
        
        private Melmelor.Air.API.Client.GDSAmount CommissionField;
        
        private Melmelor.Air.API.Client.GDSAmount EquivalentBaseFareField;
        
        private decimal ExchangeRateBFToEquivField;
        
        private string FareCalcField;
        
        private Melmelor.Air.API.Client.GDSTaxOrFee[] TaxesAndFeesField;
        
        private Melmelor.Air.API.Client.GDSAmount TotalFareField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSAmount AddCollect {
            get {
                return AddCollectField;
            }
            set {
                AddCollectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSAmount BaseFare {
            get {
                return BaseFareField;
            }
            set {
                BaseFareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSAmount Commission {
            get {
                return CommissionField;
            }
            set {
                CommissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSAmount EquivalentBaseFare {
            get {
                return EquivalentBaseFareField;
            }
            set {
                EquivalentBaseFareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal ExchangeRateBFToEquiv {
            get {
                return ExchangeRateBFToEquivField;
            }
            set {
                ExchangeRateBFToEquivField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FareCalc {
            get {
                return FareCalcField;
            }
            set {
                FareCalcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSTaxOrFee[] TaxesAndFees {
            get {
                return TaxesAndFeesField;
            }
            set {
                TaxesAndFeesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.GDSAmount TotalFare {
            get {
                return TotalFareField;
            }
            set {
                TotalFareField = value;
            }
        }
    }
}
