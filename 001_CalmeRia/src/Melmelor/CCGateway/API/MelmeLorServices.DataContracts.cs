namespace Melmelor.CCGateway.API {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCGatewayDataRS", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCGatewayDataRS : BaseRS {
        
        private GatewayInfo[] GatewaysDataField;
        
        private int NumberOfGatewaysField;
        
        private bool QueryBillingCountryField;
        
        private bool QueryBillingCurrencyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GatewayInfo[] GatewaysData {
            get {
                return this.GatewaysDataField;
            }
            set {
                this.GatewaysDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfGateways {
            get {
                return this.NumberOfGatewaysField;
            }
            set {
                this.NumberOfGatewaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool QueryBillingCountry {
            get {
                return this.QueryBillingCountryField;
            }
            set {
                this.QueryBillingCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool QueryBillingCurrency {
            get {
                return this.QueryBillingCurrencyField;
            }
            set {
                this.QueryBillingCurrencyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionRecordRS", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionRecordRS : BaseRS {
        
        private string BookingDateTimeUTCField;
        
        private string CCTransactionRefNumField;
        
        private string ExpirationDateTimeUTCField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BookingDateTimeUTC {
            get {
                return this.BookingDateTimeUTCField;
            }
            set {
                this.BookingDateTimeUTCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CCTransactionRefNum {
            get {
                return this.CCTransactionRefNumField;
            }
            set {
                this.CCTransactionRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExpirationDateTimeUTC {
            get {
                return this.ExpirationDateTimeUTCField;
            }
            set {
                this.ExpirationDateTimeUTCField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionRetrieveRS", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionRetrieveRS : BaseRS {
        
        private CCTransactionGatewayData GatewayDataField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private CCTransactionUpdateData TrasactionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCTransactionGatewayData GatewayData {
            get {
                return this.GatewayDataField;
            }
            set {
                this.GatewayDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRReferenceNumber {
            get {
                return this.PNRReferenceNumberField;
            }
            set {
                this.PNRReferenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCTransactionUpdateData TrasactionData {
            get {
                return this.TrasactionDataField;
            }
            set {
                this.TrasactionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionUpdateRS", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionUpdateRS : BaseRS {
        
        private string CCTransactionRefNumField;
        
        private CCStatus NewStatusField;
        
        private CCStatus OldStatusField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private bool TicketedField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CCTransactionRefNum {
            get {
                return this.CCTransactionRefNumField;
            }
            set {
                this.CCTransactionRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCStatus NewStatus {
            get {
                return this.NewStatusField;
            }
            set {
                this.NewStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCStatus OldStatus {
            get {
                return this.OldStatusField;
            }
            set {
                this.OldStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRReferenceNumber {
            get {
                return this.PNRReferenceNumberField;
            }
            set {
                this.PNRReferenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Ticketed {
            get {
                return this.TicketedField;
            }
            set {
                this.TicketedField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRQ", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRecordRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRetrieveRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionUpdateRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCGatewayDataRQ))]
    public class BaseRQ : BaseRQRS {
        
        private string APIUserKeyField;
        
        private string APIUserPasswordField;
        
        private string AgentIDField;
        
        private string ClientAddressField;
        
        private string EndUserAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string APIUserKey {
            get {
                return this.APIUserKeyField;
            }
            set {
                this.APIUserKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string APIUserPassword {
            get {
                return this.APIUserPasswordField;
            }
            set {
                this.APIUserPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgentID {
            get {
                return this.AgentIDField;
            }
            set {
                this.AgentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ClientAddress {
            get {
                return this.ClientAddressField;
            }
            set {
                this.ClientAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EndUserAddress {
            get {
                return this.EndUserAddressField;
            }
            set {
                this.EndUserAddressField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionRecordRQ", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionRecordRQ : BaseRQ {
        
        private decimal AgentFeeField;
        
        private string CCPaymentReferenceField;
        
        private string DepositIDField;
        
        private bool FeeWaivedField;
        
        private string PNRNumberField;
        
        private string PNRReferenceNumberField;
        
        private bool ResetPreviousPendingTransactionField;
        
        private CCTransactionDetails TransactionDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal AgentFee {
            get {
                return this.AgentFeeField;
            }
            set {
                this.AgentFeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCPaymentReference {
            get {
                return this.CCPaymentReferenceField;
            }
            set {
                this.CCPaymentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DepositID {
            get {
                return this.DepositIDField;
            }
            set {
                this.DepositIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool FeeWaived {
            get {
                return this.FeeWaivedField;
            }
            set {
                this.FeeWaivedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRReferenceNumber {
            get {
                return this.PNRReferenceNumberField;
            }
            set {
                this.PNRReferenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ResetPreviousPendingTransaction {
            get {
                return this.ResetPreviousPendingTransactionField;
            }
            set {
                this.ResetPreviousPendingTransactionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCTransactionDetails TransactionDetails {
            get {
                return this.TransactionDetailsField;
            }
            set {
                this.TransactionDetailsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionRetrieveRQ", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionRetrieveRQ : BaseRQ {
        
        private string CCTransactionRefNumField;
        
        private System.Nullable<int> DepositIDField;
        
        private string OrderIDField;
        
        private string PNRNumberField;
        
        private string StatusField;
        
        private string TransactionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCTransactionRefNum {
            get {
                return this.CCTransactionRefNumField;
            }
            set {
                this.CCTransactionRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DepositID {
            get {
                return this.DepositIDField;
            }
            set {
                this.DepositIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                this.OrderIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PNRNumber {
            get {
                return this.PNRNumberField;
            }
            set {
                this.PNRNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TransactionID {
            get {
                return this.TransactionIDField;
            }
            set {
                this.TransactionIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionUpdateRQ", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionUpdateRQ : BaseRQ {
        
        private CCTransactionUpdateData TransactionUpdateDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCTransactionUpdateData TransactionUpdateData {
            get {
                return this.TransactionUpdateDataField;
            }
            set {
                this.TransactionUpdateDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCGatewayDataRQ", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCGatewayDataRQ : BaseRQ {
        
        private string BillingCountryCodeField;
        
        private int CCAirlineGatewayIDField;
        
        private decimal ChargeAmountField;
        
        private string ChargeCurrencyCodeField;
        
        private string GatewayRefNumField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BillingCountryCode {
            get {
                return this.BillingCountryCodeField;
            }
            set {
                this.BillingCountryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int CCAirlineGatewayID {
            get {
                return this.CCAirlineGatewayIDField;
            }
            set {
                this.CCAirlineGatewayIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal ChargeAmount {
            get {
                return this.ChargeAmountField;
            }
            set {
                this.ChargeAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ChargeCurrencyCode {
            get {
                return this.ChargeCurrencyCodeField;
            }
            set {
                this.ChargeCurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GatewayRefNum {
            get {
                return this.GatewayRefNumField;
            }
            set {
                this.GatewayRefNumField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Error", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    public class Error : ErrorWarningBase {
        
        private ExceptionInfo DebugExceptionDataField;
        
        private string DebugMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ExceptionInfo DebugExceptionData {
            get {
                return this.DebugExceptionDataField;
            }
            set {
                this.DebugExceptionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DebugMessage {
            get {
                return this.DebugMessageField;
            }
            set {
                this.DebugMessageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExceptionInfo", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    public class ExceptionInfo {
        
        private string[][] DataField;
        
        private string ExceptionMessageField;
        
        private ExceptionInfo InnerExceptionField;
        
        private string SourceObjectField;
        
        private string[] StackTraceField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[][] Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExceptionMessage {
            get {
                return this.ExceptionMessageField;
            }
            set {
                this.ExceptionMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ExceptionInfo InnerException {
            get {
                return this.InnerExceptionField;
            }
            set {
                this.InnerExceptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string SourceObject {
            get {
                return this.SourceObjectField;
            }
            set {
                this.SourceObjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                this.StackTraceField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Warning", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    public class Warning : ErrorWarningBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorWarningBase", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Warning))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Error))]
    public class ErrorWarningBase {
        
        private string CodeField;
        
        private string DescriptionField;
        
        private string ShortDescriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                this.ShortDescriptionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GatewayInfo", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.CCGateway.API")]
    public class GatewayInfo {
        
        private int AirlineGatewayIDField;
        
        private string CertFilePathnameField;
        
        private string CertPasswordField;
        
        private string ClientRedirectResultPageField;
        
        private decimal ConvertedAmountField;
        
        private string CurrencyCodeField;
        
        private string CurrencyCodeN3Field;
        
        private string CurrencyConvertFromField;
        
        private ServerDataProperty[] DataPropertiesField;
        
        private bool EnabledField;
        
        private string GatewayNameField;
        
        private string GatewayRefNumField;
        
        private string GatewayShortNameField;
        
        private string GatewayTimezoneIDField;
        
        private bool IsRedirectModelField;
        
        private bool NoIFrameField;
        
        private int PortField;
        
        private string PrivateCertFilePathnameField;
        
        private string PrivateCertPasswordField;
        
        private string RegistrationServerField;
        
        private string ServerURLField;
        
        private string StatusField;
        
        private string StatusQueryServerField;
        
        private bool UsePostField;
        
        private bool UseSSLField;
        
        private string VerificationServerField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int AirlineGatewayID {
            get {
                return this.AirlineGatewayIDField;
            }
            set {
                this.AirlineGatewayIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CertFilePathname {
            get {
                return this.CertFilePathnameField;
            }
            set {
                this.CertFilePathnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CertPassword {
            get {
                return this.CertPasswordField;
            }
            set {
                this.CertPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ClientRedirectResultPage {
            get {
                return this.ClientRedirectResultPageField;
            }
            set {
                this.ClientRedirectResultPageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal ConvertedAmount {
            get {
                return this.ConvertedAmountField;
            }
            set {
                this.ConvertedAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                this.CurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyCodeN3 {
            get {
                return this.CurrencyCodeN3Field;
            }
            set {
                this.CurrencyCodeN3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyConvertFrom {
            get {
                return this.CurrencyConvertFromField;
            }
            set {
                this.CurrencyConvertFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ServerDataProperty[] DataProperties {
            get {
                return this.DataPropertiesField;
            }
            set {
                this.DataPropertiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                this.EnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayName {
            get {
                return this.GatewayNameField;
            }
            set {
                this.GatewayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayRefNum {
            get {
                return this.GatewayRefNumField;
            }
            set {
                this.GatewayRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayShortName {
            get {
                return this.GatewayShortNameField;
            }
            set {
                this.GatewayShortNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayTimezoneID {
            get {
                return this.GatewayTimezoneIDField;
            }
            set {
                this.GatewayTimezoneIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRedirectModel {
            get {
                return this.IsRedirectModelField;
            }
            set {
                this.IsRedirectModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool NoIFrame {
            get {
                return this.NoIFrameField;
            }
            set {
                this.NoIFrameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Port {
            get {
                return this.PortField;
            }
            set {
                this.PortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PrivateCertFilePathname {
            get {
                return this.PrivateCertFilePathnameField;
            }
            set {
                this.PrivateCertFilePathnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PrivateCertPassword {
            get {
                return this.PrivateCertPasswordField;
            }
            set {
                this.PrivateCertPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RegistrationServer {
            get {
                return this.RegistrationServerField;
            }
            set {
                this.RegistrationServerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ServerURL {
            get {
                return this.ServerURLField;
            }
            set {
                this.ServerURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StatusQueryServer {
            get {
                return this.StatusQueryServerField;
            }
            set {
                this.StatusQueryServerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UsePost {
            get {
                return this.UsePostField;
            }
            set {
                this.UsePostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UseSSL {
            get {
                return this.UseSSLField;
            }
            set {
                this.UseSSLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VerificationServer {
            get {
                return this.VerificationServerField;
            }
            set {
                this.VerificationServerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerDataProperty", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.CCGateway.API")]
    public class ServerDataProperty {
        
        private bool IsHeaderPropertyField;
        
        private string NameField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsHeaderProperty {
            get {
                return this.IsHeaderPropertyField;
            }
            set {
                this.IsHeaderPropertyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionGatewayData", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public class CCTransactionGatewayData {
        
        private bool GatewayEnabledField;
        
        private string GatewayNameField;
        
        private string GatewayRefNumField;
        
        private string GatewayStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool GatewayEnabled {
            get {
                return this.GatewayEnabledField;
            }
            set {
                this.GatewayEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayName {
            get {
                return this.GatewayNameField;
            }
            set {
                this.GatewayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayRefNum {
            get {
                return this.GatewayRefNumField;
            }
            set {
                this.GatewayRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayStatus {
            get {
                return this.GatewayStatusField;
            }
            set {
                this.GatewayStatusField = value;
            }
        }
    }
}
