using System;


namespace Melmelor.CCGateway.API
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=false)]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionUpdateData", Namespace="http://schemas.datacontract.org/2004/07/Melmelor.CCGateway.API")]
    public partial class CCTransactionUpdateData
    {
        
        private decimal amountPaidField;
        
        private string authCodeField;
        
        private string billingCityField;
        
        private string billingCountryN3Field;
        
        private string cC3DSWarningLightField;
        
        private string cC3DS_CAVVField;
        
        private string cC3DS_ECIField;
        
        private string cC3DS_XIDField;
        
        private string cCFirstFourField;
        
        private string cCHolderNameField;
        
        private string cCLastFourField;
        
        private string cCNumberField;
        
        private string cCTransactionRefNumField;
        
        private string cVVField;
        
        private System.Nullable<int> depositIDField;
        
        private int expirationMonthField;
        
        private int expirationYearField;
        
        private System.Nullable<int> invoiceIDField;
        
        private System.Nullable<bool> is3DSecuredField;
        
        private string methodOfPaymentField;
        
        private string orderIDField;
        
        private string paidCurrencyCodeField;
        
        private string paidCurrencyCodeN3Field;
        
        private string paymentTokenField;
        
        private string responseMessageField;
        
        private System.Nullable<System.DateTime> responseTimestampField;
        
        private CCStatus statusField;
        
        private string transactionIDField;
        
        private System.Nullable<System.DateTime> transactionTimestampField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal AmountPaid
        {
            get
            {
                return this.amountPaidField;
            }
            set
            {
                this.amountPaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AuthCode
        {
            get
            {
                return this.authCodeField;
            }
            set
            {
                this.authCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BillingCity
        {
            get
            {
                return this.billingCityField;
            }
            set
            {
                this.billingCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BillingCountryN3
        {
            get
            {
                return this.billingCountryN3Field;
            }
            set
            {
                this.billingCountryN3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CC3DSWarningLight
        {
            get
            {
                return this.cC3DSWarningLightField;
            }
            set
            {
                this.cC3DSWarningLightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CC3DS_CAVV
        {
            get
            {
                return this.cC3DS_CAVVField;
            }
            set
            {
                this.cC3DS_CAVVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CC3DS_ECI
        {
            get
            {
                return this.cC3DS_ECIField;
            }
            set
            {
                this.cC3DS_ECIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CC3DS_XID
        {
            get
            {
                return this.cC3DS_XIDField;
            }
            set
            {
                this.cC3DS_XIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCFirstFour
        {
            get
            {
                return this.cCFirstFourField;
            }
            set
            {
                this.cCFirstFourField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCHolderName
        {
            get
            {
                return this.cCHolderNameField;
            }
            set
            {
                this.cCHolderNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCLastFour
        {
            get
            {
                return this.cCLastFourField;
            }
            set
            {
                this.cCLastFourField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCNumber
        {
            get
            {
                return this.cCNumberField;
            }
            set
            {
                this.cCNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCTransactionRefNum
        {
            get
            {
                return this.cCTransactionRefNumField;
            }
            set
            {
                this.cCTransactionRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CVV
        {
            get
            {
                return this.cVVField;
            }
            set
            {
                this.cVVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> DepositID
        {
            get
            {
                return this.depositIDField;
            }
            set
            {
                this.depositIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int ExpirationMonth
        {
            get
            {
                return this.expirationMonthField;
            }
            set
            {
                this.expirationMonthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int ExpirationYear
        {
            get
            {
                return this.expirationYearField;
            }
            set
            {
                this.expirationYearField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> InvoiceID
        {
            get
            {
                return this.invoiceIDField;
            }
            set
            {
                this.invoiceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<bool> Is3DSecured
        {
            get
            {
                return this.is3DSecuredField;
            }
            set
            {
                this.is3DSecuredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MethodOfPayment
        {
            get
            {
                return this.methodOfPaymentField;
            }
            set
            {
                this.methodOfPaymentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OrderID
        {
            get
            {
                return this.orderIDField;
            }
            set
            {
                this.orderIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PaidCurrencyCode
        {
            get
            {
                return this.paidCurrencyCodeField;
            }
            set
            {
                this.paidCurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PaidCurrencyCodeN3
        {
            get
            {
                return this.paidCurrencyCodeN3Field;
            }
            set
            {
                this.paidCurrencyCodeN3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PaymentToken
        {
            get
            {
                return this.paymentTokenField;
            }
            set
            {
                this.paymentTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ResponseMessage
        {
            get
            {
                return this.responseMessageField;
            }
            set
            {
                this.responseMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> ResponseTimestamp
        {
            get
            {
                return this.responseTimestampField;
            }
            set
            {
                this.responseTimestampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TransactionID
        {
            get
            {
                return this.transactionIDField;
            }
            set
            {
                this.transactionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> TransactionTimestamp
        {
            get
            {
                return this.transactionTimestampField;
            }
            set
            {
                this.transactionTimestampField = value;
            }
        }

        /// <summary>
        /// Raw content, not processed by the framework
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string CallbackResponse
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates the content type of CallbackResponse, not actually sent to the framework
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string CallbackResponseContentType
        {
            get;
            set;
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCTransactionDetails", Namespace="http://www.melmelor.com/CCGatewayAPI/V1.04/186.0")]
    public partial class CCTransactionDetails
    {
        
        private decimal agentAmountField;
        
        private string agentCurrencyCodeField;
        
        private decimal amountField;
        
        private string billingCityField;
        
        private string billingCountryN3Field;
        
        private string cCHolderNameField;
        
        private string cCNumberField;
        
        private string cVVField;
        
        private string currencyCodeField;
        
        private uint expirationMonthField;
        
        private uint expirationYearField;
        
        private string gatewayNameField;
        
        private string gatewayRefNumField;
        
        private string loyaltyNumberField;
        
        private string memberPaymentTokenRecIDField;
        
        private string orderIDField;
        
        private CCStatus statusField;
        
        private System.DateTime timeStampField;
        
        private string transactionIDField;
        
        private string vouchersField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal AgentAmount
        {
            get
            {
                return this.agentAmountField;
            }
            set
            {
                this.agentAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AgentCurrencyCode
        {
            get
            {
                return this.agentCurrencyCodeField;
            }
            set
            {
                this.agentCurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BillingCity
        {
            get
            {
                return this.billingCityField;
            }
            set
            {
                this.billingCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BillingCountryN3
        {
            get
            {
                return this.billingCountryN3Field;
            }
            set
            {
                this.billingCountryN3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCHolderName
        {
            get
            {
                return this.cCHolderNameField;
            }
            set
            {
                this.cCHolderNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CCNumber
        {
            get
            {
                return this.cCNumberField;
            }
            set
            {
                this.cCNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CVV
        {
            get
            {
                return this.cVVField;
            }
            set
            {
                this.cVVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CurrencyCode
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint ExpirationMonth
        {
            get
            {
                return this.expirationMonthField;
            }
            set
            {
                this.expirationMonthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public uint ExpirationYear
        {
            get
            {
                return this.expirationYearField;
            }
            set
            {
                this.expirationYearField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayName
        {
            get
            {
                return this.gatewayNameField;
            }
            set
            {
                this.gatewayNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string GatewayRefNum
        {
            get
            {
                return this.gatewayRefNumField;
            }
            set
            {
                this.gatewayRefNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LoyaltyNumber
        {
            get
            {
                return this.loyaltyNumberField;
            }
            set
            {
                this.loyaltyNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MemberPaymentTokenRecID
        {
            get
            {
                return this.memberPaymentTokenRecIDField;
            }
            set
            {
                this.memberPaymentTokenRecIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OrderID
        {
            get
            {
                return this.orderIDField;
            }
            set
            {
                this.orderIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CCStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TransactionID
        {
            get
            {
                return this.transactionIDField;
            }
            set
            {
                this.transactionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Vouchers
        {
            get
            {
                return this.vouchersField;
            }
            set
            {
                this.vouchersField = value;
            }
        }
    }
}
