/*
 * Returns API client and user credentials, agent ID, version and the Target setting.
 */
using Melmelor.ServicesCommon;

namespace CalmeRia.Utils
{
	public interface IPreferencesConfigHelper
	{
		string GetAPIClientID();
		string GetAPIClientKey();
		string GetAgentID();
		string GetAPIUserPassword();
		string GetAPIUserKey();
		string GetVersion();
		Target GetTarget();
	}
}
