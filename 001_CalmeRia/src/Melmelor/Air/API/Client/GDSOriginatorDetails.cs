namespace Melmelor.Air.API.Client {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GDSOriginatorDetails", Namespace="http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public class GDSOriginatorDetails {
        
        private int AgentIDDetailsField;
        
        private string[] AgentInHouseAgentIDsField;
        
        private string AuthRequestCodeField;
        
        private string CommunicationNumberField;
        
        private string CompanyIDField;
        
        private string CompanyLocationField;
        
        private string CompanyLocationIDField;
        
        private string CountryCodeField;
        
        private string CurrencyCodeField;
        
        private string LanguageCodeField;
        
        private string LocationField;
        
        private string LocationIDField;
        
        private string OrgPartyIDField;
        
        private string OriginatorTypeCodeField;
        
        private string SystemCompanyIDField;
        
        private string SystemLocationField;
        
        private string SystemLocationIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AgentIDDetails {
            get {
                return AgentIDDetailsField;
            }
            set {
                AgentIDDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AgentInHouseAgentIDs {
            get {
                return AgentInHouseAgentIDsField;
            }
            set {
                AgentInHouseAgentIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthRequestCode {
            get {
                return AuthRequestCodeField;
            }
            set {
                AuthRequestCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommunicationNumber {
            get {
                return CommunicationNumberField;
            }
            set {
                CommunicationNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyID {
            get {
                return CompanyIDField;
            }
            set {
                CompanyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyLocation {
            get {
                return CompanyLocationField;
            }
            set {
                CompanyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyLocationID {
            get {
                return CompanyLocationIDField;
            }
            set {
                CompanyLocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCode {
            get {
                return CountryCodeField;
            }
            set {
                CountryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return CurrencyCodeField;
            }
            set {
                CurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LanguageCode {
            get {
                return LanguageCodeField;
            }
            set {
                LanguageCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return LocationField;
            }
            set {
                LocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationID {
            get {
                return LocationIDField;
            }
            set {
                LocationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgPartyID {
            get {
                return OrgPartyIDField;
            }
            set {
                OrgPartyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginatorTypeCode {
            get {
                return OriginatorTypeCodeField;
            }
            set {
                OriginatorTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemCompanyID {
            get {
                return SystemCompanyIDField;
            }
            set {
                SystemCompanyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemLocation {
            get {
                return SystemLocationField;
            }
            set {
                SystemLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SystemLocationID {
            get {
                return SystemLocationIDField;
            }
            set {
                SystemLocationIDField = value;
            }
        }
    }
}
