/*
 * Fills the shared credential, version and target fields of any BaseRQ-derived request from the
 * injected preferences helper. It returns the same request object, so the call can be chained
 * right after construction.
 */
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public class RequestBuilder
    {
        private readonly IPreferencesConfigHelper _prefsHelper;

        public RequestBuilder(IPreferencesConfigHelper prefsHelper)
        {
            _prefsHelper = prefsHelper;
        }

        public T LoadBase<T>(T request) where T : BaseRQ
        {
            // These assignments overwrite any values the caller already set on these fields.
            request.APIClientID = _prefsHelper.GetAPIClientID();
            request.APIClientKey = _prefsHelper.GetAPIClientKey();
            request.AgentID = _prefsHelper.GetAgentID();
            request.APIUserPassword = _prefsHelper.GetAPIUserPassword();
            request.APIUserKey = _prefsHelper.GetAPIUserKey();
            request.Version = _prefsHelper.GetVersion();
            request.Target = _prefsHelper.GetTarget();

            return request;
        }
    }
}
