/*
 * Selects which news set to fetch: site alerts or main news.
 */
namespace CalmeRia.Utils
{
	public enum NewsGroup
	{
		SiteAlerts,
		MainNews
	}
}
