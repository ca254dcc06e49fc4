namespace Melmelor.Air.AppVersion.Client
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Melmelor.Air.APICommon;
    using Melmelor.Air.API.Client;
    using System.Runtime.Serialization;
    using Melmelor.Air.API;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name = "AppVersionCheckerRS", Namespace = "http://www.melmelor.com/AirAPI/V1.04/191.0")]
    public partial class AppVersionCheckerRS : BaseRS
    {
        private System.Nullable<System.DateTime> endOfLifeDateField;
        
        private KillCode killCodeField;
        
        private int killCodeNumberField;
        
        private string messageField;
        
        private System.Nullable<System.DateTime> releaseDateField;
        
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> EndOfLifeDate
        {
            get
            {
                return this.endOfLifeDateField;
            }
            set
            {
                this.endOfLifeDateField = value;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public KillCode KillCode
        {
            get
            {
                return this.killCodeField;
            }
            set
            {
                this.killCodeField = value;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public int KillCodeNumber
        {
            get
            {
                return this.killCodeNumberField;
            }
            set
            {
                this.killCodeNumberField = value;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> ReleaseDate
        {
            get
            {
                return this.releaseDateField;
            }
            set
            {
                this.releaseDateField = value;
            }
        }
    }
}
