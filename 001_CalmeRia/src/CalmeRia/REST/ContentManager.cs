/*
 * Passes article requests straight through to the injected IRestService without changing their
 * results. Whatever that service does on failure, such as returning an empty list, reaches callers
 * unchanged.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;
using Melmelor.Air.API.Client;

namespace CalmeRia.REST
{
    public class ContentManager
    {
        readonly IRestService _cmsService;

        public ContentManager(IRestService cmsService)
        {
            _cmsService = cmsService;
        }

        public Task<IEnumerable<ArticleModel>> GetAllArticles() => _cmsService.GetAllArticles();
        public Task<IEnumerable<ArticleModel>> GetCMSArticlesByGroup(NewsGroup group) => _cmsService.GetArticlesByGroup(group);
    }
}
