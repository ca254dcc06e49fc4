using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace Melmelor.ServicesCommon
{
    [DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [DataContract(Name = "ExceptionInfo", Namespace = "http://schemas.datacontract.org/2004/07/Melmelor.ServicesCommon")]
    public class ExceptionInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public string ExceptionMessage { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public string[] StackTrace { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public string SourceObject { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public string[][] Data { get; set; }
        
        [DataMember(EmitDefaultValue = false)]
        public ExceptionInfo InnerException { get; set; }
    }
}
