/*
 * Manages stored member state: the keep-me-logged-in preference, saved token, member data,
 * transactions, upcoming travel, and a loaded club member response.
 */
#nullable disable
using System.Threading.Tasks;
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public interface IMemberHelper
    {
        bool GetKeepMeLoggedInPreference();

        Task<string> GetUserSavedTokenAsync();

        Task<bool> RemoveUserSavedTokenAsync();

        bool SaveMemberDataPreferences(MemberData member);

        bool RemoveTransactions();

        bool RemoveUpcomingTravel();

        Task<bool> LoadResponse(ClubMemberGetRS response);
    }
}
