/*
 * Saves member data or removes it, each call returning a bool.
 */
#nullable disable
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public interface IPreferencesMemberDataHelper
    {
        bool SaveMember(MemberData member);

        bool RemoveMemberDatPreferences();
    }
}
