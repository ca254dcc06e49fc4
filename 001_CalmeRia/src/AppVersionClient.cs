// The client of IAppVersion (IAppVersion.cs), beside AirAPIClient: only the constructor the app uses.
public class AppVersionClient : System.ServiceModel.ClientBase<IAppVersion>, IAppVersion {
    
    /// <summary>
    /// Channel settings come only from the binding and endpoint address the caller passes.
    /// </summary>
    public AppVersionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public Melmelor.Air.AppVersion.Client.AppVersionCheckerRS AppVersionChecker(Melmelor.Air.AppVersion.Client.AppVersionCheckerRQ request) {
        // Forwards the request over the channel ClientBase creates, blocking until the reply
        // arrives.
        return base.Channel.AppVersionChecker(request);
    }
    
    public System.Threading.Tasks.Task<Melmelor.Air.AppVersion.Client.AppVersionCheckerRS> AppVersionCheckerAsync(Melmelor.Air.AppVersion.Client.AppVersionCheckerRQ request) {
        // Returns the channel's task unawaited, so any fault appears where the caller awaits it.
        return base.Channel.AppVersionCheckerAsync(request);
    }
}
