/*
 * Fetches article lists from the CMS over HTTP and deserializes the JSON into ArticleModel
 * sequences. The class is registered with the Xamarin.Forms DependencyService, and its constructor
 * configures the client once for both fetch methods. Each method catches any exception raised
 * while fetching or parsing, logs it and reports it to App Center Crashes, then returns an empty
 * array instead.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Melmelor.Air.API.Client;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.REST.ContentRestService))]
namespace CalmeRia.REST
{
    public class ContentRestService : IRestService
    {
        readonly HttpClient _client;
        /// <summary>
        /// BaseAddress and Timeout must be set before the client sends its first request, because
        /// HttpClient rejects changes to them after that.
        /// </summary>
        public ContentRestService()
        {
            var client = DependencyService.Get<IHTTPClient>().GetClient();
            _client = client;
            _client.BaseAddress = ConfigHelper.GetCMSServiceURI();
            // TimeSpan(hours, minutes, seconds), so this is a 40-second limit per request.
            _client.Timeout = new System.TimeSpan(0, 0, 40);
            _client.DefaultRequestHeaders.Add("Accept", "application/json");
        }

        public async Task<IEnumerable<ArticleModel>> GetAllArticles()
        {
            try
            {
                // The relative path resolves against the CMS base address. A non-success status
                // code makes GetStringAsync throw, which sends control to the catch block.
                var response = await _client.GetStringAsync("articles");
                return JsonConvert.DeserializeObject<IEnumerable<ArticleModel>>(response);
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error getting articles: " + e.Message);
                Crashes.TrackError(e);
            }

            // This line is reached only after an exception. An empty array lets callers enumerate
            // the result without a null check.
            return new ArticleModel[0];
        }

        public async Task<IEnumerable<ArticleModel>> GetArticlesByGroup(NewsGroup group)
        {
            try
            {
                var articlesRoute = ConfigHelper.GetNewsArticlesRoute(group);
                // A blank route for the group skips the request and falls through to the empty
                // result, and nothing is logged.
                if (!string.IsNullOrWhiteSpace(articlesRoute))
                {
                    var response = await _client.GetStringAsync(articlesRoute);
                    return JsonConvert.DeserializeObject<IEnumerable<ArticleModel>>(response);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error getting group articles: " + e.Message);
                Crashes.TrackError(e);
            }

            return new ArticleModel[0];
        }
    }
}
