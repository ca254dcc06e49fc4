namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpecialSaleOption", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class SpecialSaleOption {
        
        private bool ExplanationRequiredField;
        
        private Melmelor.Air.API.Client.SpecialSaleInfoOption[] InfoOptionsField;
        
        private string PrimaryIdentifierNameField;
        
        private Melmelor.Air.API.SpecialSaleReservationType[] ReservationTypesAvailableField;
        
        private string SpecialSaleTitleField;
        
        private Melmelor.Air.API.SpecialSalesProcess SpecialSaleTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ExplanationRequired {
            get {
                return ExplanationRequiredField;
            }
            set {
                ExplanationRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.Client.SpecialSaleInfoOption[] InfoOptions {
            get {
                return InfoOptionsField;
            }
            set {
                InfoOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PrimaryIdentifierName {
            get {
                return PrimaryIdentifierNameField;
            }
            set {
                PrimaryIdentifierNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.SpecialSaleReservationType[] ReservationTypesAvailable {
            get {
                return ReservationTypesAvailableField;
            }
            set {
                ReservationTypesAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SpecialSaleTitle {
            get {
                return SpecialSaleTitleField;
            }
            set {
                SpecialSaleTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melmelor.Air.API.SpecialSalesProcess SpecialSaleType {
            get {
                return SpecialSaleTypeField;
            }
            set {
                SpecialSaleTypeField = value;
            }
        }
    }
}
