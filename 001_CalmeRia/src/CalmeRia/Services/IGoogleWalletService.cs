/*
 * Pre-inserts boarding pass JSON at a URI using a token, and sends a JWT view intent.
 */
#nullable disable
using System.Threading.Tasks;

namespace CalmeRia.Services
{
    public interface IGoogleWalletService
    {
        Task<string> PreInsertBoardingInfo(string uri, string passJson, string token);
        bool SendActionViewIntent(string jwt, string gPayAddress);
    }
}
