/*
 * Fetches media items for a MediaGroup and opens a media link URL asynchronously.
 */
using CalmeRia.Model;
using CalmeRia.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalmeRia.Services
{
	public interface IMediaPresentationService
	{
		Task<List<MediaModel>> GetMediaByGroupName(MediaGroup group);
		Task NavigateToMediaLinkAsync(string url);
	}
}
