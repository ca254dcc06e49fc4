namespace Melmelor.Air.AppVersion.Client
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Melmelor.Air.APICommon;
    using Melmelor.Air.API.Client;
    using System.Runtime.Serialization;
    using Melmelor.Air.API;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name = "AppVersionCheckerRQ", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class AppVersionCheckerRQ : BaseRQ
    {
        
        private string appNameField;
        
        private string oSField;
        
        private string versionTextField;
        
        [DataMember(IsRequired=true)]
        public string AppName
        {
            get
            {
                return this.appNameField;
            }
            set
            {
                this.appNameField = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string OS
        {
            get
            {
                return this.oSField;
            }
            set
            {
                this.oSField = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string VersionText
        {
            get
            {
                return this.versionTextField;
            }
            set
            {
                this.versionTextField = value;
            }
        }
    }
}
