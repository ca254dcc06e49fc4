/*
 * Fetches the media items of one group from a service obtained through DependencyService and
 * exposes them in Media for binding; MediaGroupName must be set before GetCMSMedia is awaited.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CalmeRia.Base;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using Xamarin.Forms;

namespace CalmeRia.ViewModel
{
	public class MediaControlViewModel : BaseViewModel
	{
		private IMediaPresentationService _mediaPresentationService;
		public MediaGroup MediaGroupName { get; set; }

		private IEnumerable<MediaModel> _media;
		public IEnumerable<MediaModel> Media
		{
			get => _media;
			set => SetProperty(ref _media, value);
		}

        public MediaControlViewModel() { 
            _mediaPresentationService = DependencyService.Get<IMediaPresentationService>();
        }


        public async Task GetCMSMedia()
		{
            // Assigning through the property lets SetProperty raise the change for bindings.
            Media = await _mediaPresentationService.GetMediaByGroupName(MediaGroupName);
        }
	}
}
