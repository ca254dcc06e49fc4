namespace Melmelor.CCGateway.API
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public partial class CCGatewayClient : System.ServiceModel.ClientBase<ICCGateway>, ICCGateway
    {
        public CCGatewayClient() :
                base(CCGatewayClient.GetDefaultBinding(), CCGatewayClient.GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_ICCGateway.ToString();
        }

        public CCGatewayClient(EndpointConfiguration endpointConfiguration) :
                base(CCGatewayClient.GetBindingForEndpoint(endpointConfiguration), CCGatewayClient.GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public CCGatewayClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(CCGatewayClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public CCGatewayClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(CCGatewayClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public CCGatewayClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public CCGatewayDataRS CCGatewayData(CCGatewayDataRQ request)
        {
            return base.Channel.CCGatewayData(request);
        }

        public System.Threading.Tasks.Task<CCGatewayDataRS> CCGatewayDataAsync(CCGatewayDataRQ request)
        {
            return base.Channel.CCGatewayDataAsync(request);
        }

        public CCTransactionRecordRS CCTransactionRecord(CCTransactionRecordRQ request)
        {
            return base.Channel.CCTransactionRecord(request);
        }

        public System.Threading.Tasks.Task<CCTransactionRecordRS> CCTransactionRecordAsync(CCTransactionRecordRQ request)
        {
            return base.Channel.CCTransactionRecordAsync(request);
        }

        public CCTransactionRetrieveRS CCTransactionRetrieve(CCTransactionRetrieveRQ request)
        {
            return base.Channel.CCTransactionRetrieve(request);
        }

        public System.Threading.Tasks.Task<CCTransactionRetrieveRS> CCTransactionRetrieveAsync(CCTransactionRetrieveRQ request)
        {
            return base.Channel.CCTransactionRetrieveAsync(request);
        }

        public CCTransactionUpdateRS CCTransactionUpdate(CCTransactionUpdateRQ request)
        {
            return base.Channel.CCTransactionUpdate(request);
        }

        public System.Threading.Tasks.Task<CCTransactionUpdateRS> CCTransactionUpdateAsync(CCTransactionUpdateRQ request)
        {
            return base.Channel.CCTransactionUpdateAsync(request);
        }

        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }

        public virtual System.Threading.Tasks.Task CloseAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ICCGateway))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding(System.ServiceModel.BasicHttpSecurityMode.Transport);
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ICCGateway))
            {
                return new System.ServiceModel.EndpointAddress("https://mobileapptest.melmelor.example/v1.04.191.2/CCGateway.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding()
        {
            return CCGatewayClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_ICCGateway);
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress()
        {
            return CCGatewayClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_ICCGateway);
        }

        private class CCGatewayAPIChannel : System.ServiceModel.ClientBase<ICCGateway>.ChannelBase<ICCGateway>, ICCGateway
        {
            public CCGatewayAPIChannel(System.ServiceModel.ClientBase<ICCGateway> client) :
                base(client)
            {
            }
            public BaseRS Invoke<BaseRS>(string methodName, BaseRQ rq)
            {
                object[] _args = new object[1];
                _args[0] = rq;
                System.IAsyncResult _result = base.BeginInvoke(methodName, _args, null, null);
                return (BaseRS)base.EndInvoke(methodName, new object[1], _result);
            }

            public CCGatewayDataRS CCGatewayData(CCGatewayDataRQ request)
            {
                return this.Invoke<CCGatewayDataRS>("CCGatewayData", request);
            }
            public System.Threading.Tasks.Task<CCGatewayDataRS> CCGatewayDataAsync(CCGatewayDataRQ request)
            {
                throw new System.NotSupportedException();
            }
            public CCTransactionRecordRS CCTransactionRecord(CCTransactionRecordRQ request)
            {
                return this.Invoke<CCTransactionRecordRS>("CCTransactionRecord", request);
            }
            public System.Threading.Tasks.Task<CCTransactionRecordRS> CCTransactionRecordAsync(CCTransactionRecordRQ request)
            {
                throw new System.NotSupportedException();
            }
            public CCTransactionRetrieveRS CCTransactionRetrieve(CCTransactionRetrieveRQ request)
            {
                return this.Invoke<CCTransactionRetrieveRS>("CCTransactionRetrieve", request);
            }
            public System.Threading.Tasks.Task<CCTransactionRetrieveRS> CCTransactionRetrieveAsync(CCTransactionRetrieveRQ request)
            {
                throw new System.NotSupportedException();
            }
            public CCTransactionUpdateRS CCTransactionUpdate(CCTransactionUpdateRQ request)
            {
                return this.Invoke<CCTransactionUpdateRS>("CCTransactionUpdate", request);
            }
            public System.Threading.Tasks.Task<CCTransactionUpdateRS> CCTransactionUpdateAsync(CCTransactionUpdateRQ request)
            {
                throw new System.NotSupportedException();
            }
        }

        /// <remarks/>
        public partial class FlightInfo
        {
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public System.DateTime DepartureDateTime { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string Origin { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string Destination { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string OriginCountry { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string DestinationCountry { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string CompleteRoute { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public int NumberOfPax { get; set; }
        }

        /// <remarks/>
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.Runtime.Serialization.DataContractAttribute()]
        public partial class CustomerInfo
        {
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string FullName { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string FirstName { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string LastName { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string Email { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
            public string Phone { get; set; }
        }

        public enum EndpointConfiguration
        {
            BasicHttpBinding_ICCGateway,
        }
    }
}
namespace Melmelor.CCGateway.API
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionUpdateRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionUpdateRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRetrieveRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRetrieveRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRecordRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRecordRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCGatewayDataRQ))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCGatewayDataRS))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "BaseRQRS", Namespace = "http://www.melmelor.example/CCGatewayAPI/V1.04/186.0")]
    public partial class BaseRQRS
    {
        private string aPIClientIDField;

        private string aPIClientKeyField;

        private string echoTokenField;

        private Target targetField;

        private string timeStampField;

        private string versionField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string APIClientID
        {
            get
            {
                return this.aPIClientIDField;
            }
            set
            {
                this.aPIClientIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string APIClientKey
        {
            get
            {
                return this.aPIClientKeyField;
            }
            set
            {
                this.aPIClientKeyField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string EchoToken
        {
            get
            {
                return this.echoTokenField;
            }
            set
            {
                this.echoTokenField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Target Target
        {
            get
            {
                return this.targetField;
            }
            set
            {
                this.targetField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string TimeStamp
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionUpdateRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRetrieveRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCTransactionRecordRS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CCGatewayDataRS))]
    [System.Runtime.Serialization.DataContractAttribute(Name ="BaseRS", Namespace = "http://www.melmelor.example/CCGatewayAPI/V1.04/186.0")]
    public partial class BaseRS : BaseRQRS
    {
        private Error[] errorsField;

        private ExceptionInfo[] exceptionsField;

        private string serverLocationField;

        private Warning[] warningsField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Error[] Errors
        {
            get
            {
                return this.errorsField;
            }
            set
            {
                this.errorsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public ExceptionInfo[] Exceptions
        {
            get
            {
                return this.exceptionsField;
            }
            set
            {
                this.exceptionsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ServerLocation
        {
            get
            {
                return this.serverLocationField;
            }
            set
            {
                this.serverLocationField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Warning[] Warnings
        {
            get
            {
                return this.warningsField;
            }
            set
            {
                this.warningsField = value;
            }
        }
    }
}
