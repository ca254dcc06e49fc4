/*
 * Lays out a media item's image and text in ContentGrid according to a display style, and sends
 * the item's TargetURL to the media presentation service when tapped. The DisplayStyle property's
 * change handler moves the image and text into rows or columns and hides TapArea when the bound
 * MediaModel has a button title. The constructor fetches the service that the lazily created
 * TapCommand uses. When the image finishes loading, the bound model is flagged and the optional
 * ImageFinishedLoadingCommand runs.
 */
using System.Threading.Tasks;
using CalmeRia.Model;
using CalmeRia.Services;
using CalmeRia.Utils;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaTemplateTextOut: ContentView
    {
        #region Setter Variables

        /// <summary>
        /// Fetched from DependencyService in the constructor and used by MediaTappedAsync.
        /// </summary>
        IMediaPresentationService _mediaPresentationService;

        #endregion

        #region Getter and Command Variables

        AsyncCommand<MediaModel> _tapCommand;
        
        /// <summary>
        /// Built on first access and cached, so every binding to TapCommand gets the same instance.
        /// </summary>
        public IAsyncCommand<MediaModel> TapCommand => _tapCommand ?? (_tapCommand = new AsyncCommand<MediaModel>((MediaModel media) => MediaTappedAsync(media)));

        #endregion

        #region Ctors

        /// <summary>
        /// The media argument must not be null, since its TargetURL is read directly.
        /// </summary>
        private async Task MediaTappedAsync(MediaModel media)
        {
            await _mediaPresentationService.NavigateToMediaLinkAsync(media.TargetURL);
        }
        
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
        /// The service is fetched before InitializeComponent, so it is set by the time the
        /// XAML-defined elements exist.
        /// </summary>
        public MediaTemplateTextOut()
        {
            _mediaPresentationService = DependencyService.Get<IMediaPresentationService>();
            InitializeComponent();
        }
        #endregion

        #region private Funcation

        /// <summary>
        /// The cast means BindingContext must be a MediaModel when the image finishes loading. The
        /// model is flagged first, then the bound command, if any, runs with a null parameter.
        /// </summary>
        void ImageFinishedLoading(object sender, FFImageLoading.Forms.CachedImageEvents.FinishEventArgs e)
        {
            var mediaModel = (MediaModel)BindingContext;
            mediaModel.ImageIsLoaded = true;
            ImageFinishedLoadingCommand?.Execute(null);
        }

        #endregion

        #region Bindable Properties
        
        /// <summary>
        /// The change handler rebuilds ContentGrid's rows for the Top and Bottom styles and its
        /// columns for the Left and Right styles, setting only the matching row or column index of
        /// each child.
        /// </summary>
        public static BindableProperty DisplayStyleProperty = BindableProperty.Create(
            "DisplayStyle", typeof(MediaDisplayStyle), typeof(MediaTemplateTextOut),
            defaultBindingMode: BindingMode.OneWay,
              propertyChanged: (bindable, oldVal, newVal) =>
              {
                  if (newVal != oldVal)
                  {
                      var control = (MediaTemplateTextOut)bindable;
                      // This may be null if DisplayStyle is set before a BindingContext, which the
                      // null-conditional check below tolerates.
                      var mediaModel = (MediaModel)control.BindingContext;
                      var displayType = (MediaDisplayStyle)newVal;

                      switch (displayType)
                      {
                          case MediaDisplayStyle.TextOutTop:
                              // The Auto row sizes to the text, and the Star row gives the image
                              // the remaining height.
                              control.ContentGrid.RowDefinitions = new RowDefinitionCollection {
                                    new RowDefinition { Height = GridLength.Auto },
                                    new RowDefinition { Height = GridLength.Star }
                                };
                              Grid.SetRow(control.Text, 0);
                              Grid.SetRow(control.MediaImage, 1);
                              break;
                          case MediaDisplayStyle.TextOutBottom:
                              control.ContentGrid.RowDefinitions = new RowDefinitionCollection {
                                    new RowDefinition { Height = GridLength.Star },
                                    new RowDefinition { Height = GridLength.Auto }
                                };
                              Grid.SetRow(control.MediaImage, 0);
                              Grid.SetRow(control.Text, 1);
                              break;
                          case MediaDisplayStyle.TextOutLeft:
                              // The text takes the Star column and the image sizes to its content,
                              // with an 8-unit gap on its inner side.
                              control.ContentGrid.ColumnDefinitions = new ColumnDefinitionCollection {
                                    new ColumnDefinition { Width = GridLength.Star },
                                    new ColumnDefinition { Width = GridLength.Auto }
                                };
                              Grid.SetColumn(control.Text, 0);
                              Grid.SetColumn(control.MediaImage, 1);
                              control.MediaImage.Margin = new Thickness(0, 0, 8, 0);
                              break;
                          case MediaDisplayStyle.TextOutRight:
                              control.ContentGrid.ColumnDefinitions = new ColumnDefinitionCollection {
                                    new ColumnDefinition { Width = GridLength.Auto },
                                    new ColumnDefinition { Width = GridLength.Star }
                                };
                              Grid.SetColumn(control.MediaImage, 0);
                              Grid.SetColumn(control.Text, 1);
                              control.MediaImage.Margin = new Thickness(8, 0, 0, 0);
                              break;
                          // Any other style leaves the grid as it is.
                          default:
                              break;
                      }

                      // This only runs when DisplayStyle changes, so a BindingContext set
                      // afterwards does not hide TapArea.
                      if (!string.IsNullOrEmpty(mediaModel?.ButtonTitle))
                          control.TapArea.IsVisible = false;
                  }
              });

        /// <summary>
        /// There is no change handler. ImageFinishedLoading reads this command and skips it when it
        /// is null.
        /// </summary>
        public static BindableProperty ImageFinishedLoadingCommandProperty = BindableProperty.Create(
            "ImageFinishedLoadingCommand", typeof(Command), typeof(MediaTemplateTextOut),
            defaultBindingMode: BindingMode.OneWay);
        #endregion
    }
}
