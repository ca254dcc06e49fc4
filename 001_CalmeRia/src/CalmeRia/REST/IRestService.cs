/*
 * Fetches news articles asynchronously, either all of them or only those in one NewsGroup.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalmeRia.REST
{
	public interface IRestService
	{
		Task<IEnumerable<ArticleModel>> GetAllArticles();

		Task<IEnumerable<ArticleModel>> GetArticlesByGroup(NewsGroup group);
	}
}
