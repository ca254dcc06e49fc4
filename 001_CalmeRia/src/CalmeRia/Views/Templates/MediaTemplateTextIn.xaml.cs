using System;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaTemplateTextIn : ContentView
    {
        /// <summary>
        /// Resolved once per view from DependencyService in the constructor; every tap uses this
        /// same instance.
        /// </summary>
        private readonly IMediaPresentationService _mediaPresentationService;
        /// <summary>
        /// Backing field for TapCommand, filled the first time the property is read.
        /// </summary>
        private AsyncCommand<MediaModel> _tapCommand;

        public MediaTemplateTextIn()
        {
            _mediaPresentationService = DependencyService.Get<IMediaPresentationService>();
            InitializeComponent();
        }

        private async System.Threading.Tasks.Task MediaTappedAsync(MediaModel media)
        {
            // Only the media's TargetURL goes to the service; a null media throws here before any
            // navigation.
            await _mediaPresentationService.NavigateToMediaLinkAsync(media.TargetURL);
        }

        /// <summary>
        /// Created lazily and cached, so every binding that reads TapCommand gets the same command;
        /// the tapped MediaModel arrives as the command parameter.
        /// </summary>
        public IAsyncCommand<MediaModel> TapCommand => _tapCommand ??= new AsyncCommand<MediaModel>(media => MediaTappedAsync(media));

        public static readonly BindableProperty DisplayStyleProperty = BindableProperty.Create(nameof(DisplayStyle),
            typeof(MediaDisplayStyle),
            typeof(MediaTemplateTextIn),
            propertyChanged: (BindableObject bindable, object oldVal, object newVal) =>
            {
                if (newVal == oldVal)
                {
                    return;
                }
                var control = (MediaTemplateTextIn)bindable;
                // BindingContext may not be set yet when the style is applied, so media can be
                // null and is only read through the null-conditional check below.
                var media = (MediaModel)control.BindingContext;
                var mediaDisplayStyle = (MediaDisplayStyle)newVal;
                // Each style pins the Text element to one edge and stretches it along the other
                // axis, e.g. TextInLeft sets Start horizontally and FillAndExpand vertically; a
                // value matching no case leaves the layout options unchanged.
                switch (mediaDisplayStyle)
                {
                    case MediaDisplayStyle.TextInTop:
                        control.Text.HorizontalOptions = LayoutOptions.FillAndExpand;
                        control.Text.VerticalOptions = LayoutOptions.Start;
                        break;
                    case MediaDisplayStyle.TextInBottom:
                        control.Text.HorizontalOptions = LayoutOptions.FillAndExpand;
                        control.Text.VerticalOptions = LayoutOptions.End;
                        break;
                    case MediaDisplayStyle.TextInLeft:
                        control.Text.HorizontalOptions = LayoutOptions.Start;
                        control.Text.VerticalOptions = LayoutOptions.FillAndExpand;
                        break;
                    case MediaDisplayStyle.TextInRight:
                        control.Text.HorizontalOptions = LayoutOptions.End;
                        control.Text.VerticalOptions = LayoutOptions.FillAndExpand;
                        break;
                }
                // Runs only when DisplayStyle changes; with a non-empty ButtonTitle the tap area
                // is hidden, and nothing here makes it visible again.
                if (!string.IsNullOrEmpty(media?.ButtonTitle))
                    control.TapArea.IsVisible = false;
            });

        public static readonly BindableProperty ImageFinishedLoadingCommandProperty = BindableProperty.Create(nameof(ImageFinishedLoadingCommand), typeof(Command), typeof(MediaTemplateTextOut));

        public MediaDisplayStyle DisplayStyle
        {
            get { return (MediaDisplayStyle)GetValue(DisplayStyleProperty); }
            set { SetValue(DisplayStyleProperty, value); }
        }

        public Command ImageFinishedLoadingCommand
        {
            get { return (Command)GetValue(ImageFinishedLoadingCommandProperty); }
            set { SetValue(ImageFinishedLoadingCommandProperty, value); }
        }

        /// <summary>
        /// Marks the bound model as loaded before running the optional ImageFinishedLoadingCommand,
        /// so the command sees ImageIsLoaded already true.
        /// </summary>
        private void ImageFinishedLoading(object sender, FFImageLoading.Forms.CachedImageEvents.FinishEventArgs e)
        {
            // BindingContext must be a MediaModel here; a null context throws on the next line.
            var media = (MediaModel)BindingContext;
            media.ImageIsLoaded = true;
            ImageFinishedLoadingCommand?.Execute(null);
        }
    }
}
