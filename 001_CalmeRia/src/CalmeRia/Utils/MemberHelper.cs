/*
 * Applies a club-member response to local storage. Certain error codes wipe the stored member
 * data. Otherwise a changed token goes to secure storage, and the response passes through the
 * payment options, transactions and upcoming travel stores before the member details are saved as
 * preferences. Every other member except SaveMemberDataPreferences forwards to static
 * MemberDataHelper calls; that one uses the injected preferences helper instead.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.Database;
using Xamarin.Essentials;
using Melmelor.Air.APICommon;
using Melmelor.Air.API.Client;

namespace CalmeRia.Utils
{
    public class MemberHelper : IMemberHelper
    {
        private IMemberPaymentOptionsDataAccessor _memberPaymentOptionsDao;
        private IMemberTransactionsDataAccessor _memberDao;
        private IUpcomingTravelsDataAccessor _upcomingDao;
        private IPreferencesMemberDataHelper _memberDataHelper;

        public MemberHelper(IMemberPaymentOptionsDataAccessor memberPaymentOptionsDao, IMemberTransactionsDataAccessor memberDao, IUpcomingTravelsDataAccessor upcomingDao, IPreferencesMemberDataHelper memberDataHelper)
        {
            _memberPaymentOptionsDao = memberPaymentOptionsDao;
            _memberDao = memberDao;
            _upcomingDao = upcomingDao;
            _memberDataHelper = memberDataHelper;
        }

        public bool GetKeepMeLoggedInPreference()
        {
            return MemberDataHelper.KeepMeLoggedIn;
        }

        public Task<string> GetUserSavedTokenAsync()
        {
            return MemberDataHelper.GetUserSavedTokenAsync();
        }

        public async Task<bool> LoadResponse(ClubMemberGetRS response)
        {
            // Any error coded 801, 802, 803 or 804 counts as a failure status. A null response or
            // null error list gives false here, so processing continues.
            var hasErrorStatus =
                response?.Errors?.Errors?.Any(e => e.Code == "801") == true ||
                response?.Errors?.Errors?.Any(e => e.Code == "802") == true ||
                response?.Errors?.Errors?.Any(e => e.Code == "803") == true ||
                response?.Errors?.Errors?.Any(e => e.Code == "804") == true;
            if (hasErrorStatus)
            {
                // Returns false after wiping, even if the response also carries a token, and
                // leaves the stored token untouched.
                MemberDataHelper.RemoveAllMemberData();
                return false;
            }

            var returnStatus = false;
            // The result depends only on the token being non-blank. A response with member data
            // but no token still saves that data and returns false.
            returnStatus |= !string.IsNullOrWhiteSpace(response?.Token);

            // The stored token is read first so that secure storage is written only when the token
            // changes. A blank token never overwrites the stored one.
            var oldToken = await GetUserSavedTokenAsync();
            if (!string.IsNullOrWhiteSpace(response?.Token) && response.Token != oldToken)
            {
                await SecureStorage.SetAsync("Token", response.Token);
            }

            if (response?.MemberData != null)
            {
                // Each save call's result feeds the next, in the order payment options,
                // transactions, upcoming travel. The MemberData on the final result is what gets
                // saved.
                var md = MemberDataHelper.SaveUpcomingTravel(MemberDataHelper.SaveTransactions(MemberDataHelper.SavePaymentOptions(response, _memberPaymentOptionsDao), _memberDao), _upcomingDao).MemberData;
                if (md != null)
                {
                    // This goes through static MemberDataHelper, not through the injected helper
                    // that SaveMemberDataPreferences below uses.
                    MemberDataHelper.SaveMemberDataPreferences(md);
                }
            }

            return returnStatus;
        }

        public bool SaveMemberDataPreferences(MemberData member)
        {
            return _memberDataHelper.SaveMember(member);
        }

        public bool RemoveTransactions()
        {
            return MemberDataHelper.RemoveTransactions();
        }

        public bool RemoveUpcomingTravel()
        {
            return MemberDataHelper.RemoveUpcomingTravel();
        }

        public Task<bool> RemoveUserSavedTokenAsync()
        {
            return MemberDataHelper.RemoveUserSavedTokenAsync();
        }
    }
}
