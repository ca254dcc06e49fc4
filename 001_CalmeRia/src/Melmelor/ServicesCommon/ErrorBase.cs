using Melmelor.Air.API.Client;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Melmelor.ServicesCommon
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.melmelor.com/AirAPI/2012/07")]
    [DataContract()]
    public abstract partial class ErrorWarningBase
    {
        
        

        [XmlAttributeAttribute()]
        [DataMember(EmitDefaultValue=false)]
        public string Code
        {
            get;
            set;
        }

        [XmlAttributeAttribute()]
        [DataMember(EmitDefaultValue=false)]
        public string ShortDescription
        {
            get;
            set;
        }
        
        [XmlAttributeAttribute()]
        [DataMember(EmitDefaultValue=false)]
        public string Description
        {
            get;
            set;
        }
    }
}

namespace Melmelor.ServicesCommon
{

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.melmelor.com/AirAPI/2012/07")]
    [DataContract()]
    public partial class Error : ErrorWarningBase
    {
        
        
        
        [XmlAttributeAttribute()]
        [DataMember(EmitDefaultValue=false)]
        public string DebugMessage
        {
            get;
            set;
        }

        [XmlAttributeAttribute()]
        [DataMember(EmitDefaultValue=false)]
        public ExceptionInfo DebugExceptionData
        {
            get;
            set;
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://www.melmelor.com/AirAPI/2012/07")]
    [DataContract()]
    public partial class Warning : ErrorWarningBase
    {
    }

}
