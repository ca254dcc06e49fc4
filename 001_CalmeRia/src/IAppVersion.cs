using System;

[System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IAppVersion")]
public interface IAppVersion
{
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppVersion/AppVersionChecker", ReplyAction="http://tempuri.org/IAppVersion/AppVersionCheckerResponse")]
    Melmelor.Air.AppVersion.Client.AppVersionCheckerRS AppVersionChecker(Melmelor.Air.AppVersion.Client.AppVersionCheckerRQ request);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAppVersion/AppVersionChecker", ReplyAction="http://tempuri.org/IAppVersion/AppVersionCheckerResponse")]
    System.Threading.Tasks.Task<Melmelor.Air.AppVersion.Client.AppVersionCheckerRS> AppVersionCheckerAsync(Melmelor.Air.AppVersion.Client.AppVersionCheckerRQ request);
}
