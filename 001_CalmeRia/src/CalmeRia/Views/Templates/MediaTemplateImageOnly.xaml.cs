/*
 * Displays a media item's image as a tappable view. A tap passes the item's target URL to the
 * media presentation service, resolved once in the constructor. When the cached image finishes
 * loading, the bound MediaModel is flagged as loaded and an optional bindable command is run so a
 * parent can react.
 */
using CalmeRia.Model;
using CalmeRia.Services;
using System;
using FFImageLoading.Forms;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MediaTemplateImageOnly : ContentView
	{
        IMediaPresentationService _mediaPresentationService;
        /// <summary>
        /// Created on first access and then reused; allowsMultipleExecutions lets a new tap start
        /// navigation while an earlier one is still running.
        /// </summary>
        public IAsyncCommand<MediaModel> TapCommand => _tapCommand
            ?? (_tapCommand = new AsyncCommand<MediaModel>(media => MediaTappedAsync(media), allowsMultipleExecutions: true));

        public static BindableProperty ImageFinishedLoadingCommandProperty = BindableProperty.Create("ImageFinishedLoadingCommand", typeof(Command), typeof(MediaTemplateTextOut), null, BindingMode.OneWay);

        private AsyncCommand<MediaModel> _tapCommand;

        public Command ImageFinishedLoadingCommand
        {
            get { return (Command)GetValue(ImageFinishedLoadingCommandProperty); }
            set { SetValue(ImageFinishedLoadingCommandProperty, value); }
        }

        public MediaTemplateImageOnly ()
		{
            // Taps depend on an IMediaPresentationService being registered with the
            // DependencyService.
            _mediaPresentationService = DependencyService.Get<IMediaPresentationService>();

            InitializeComponent ();
        }

        private async Task MediaTappedAsync(MediaModel media)
        {
            await _mediaPresentationService.NavigateToMediaLinkAsync(media.TargetURL);
        }

        private void ImageFinishedLoading(object sender, FFImageLoading.Forms.CachedImageEvents.FinishEventArgs e)
        {
            // The BindingContext must be a MediaModel, or this cast throws.
            var media = (MediaModel)BindingContext;
            media.ImageIsLoaded = true;
            // Runs with a null parameter, and does nothing when no command is bound.
            ImageFinishedLoadingCommand?.Execute(null);
        }
    }
}
