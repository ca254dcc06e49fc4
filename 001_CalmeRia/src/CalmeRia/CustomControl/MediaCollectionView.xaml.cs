/*
 * Shows a list of media items through an inner CollectionView, backed by its own
 * MediaControlViewModel. The Media and MediaGroupName bindable properties pass their values into
 * that view model, and AutoScrollStyle attaches an auto-scroll behavior to the CollectionView.
 * Scroll events store the centered item in Position and copy it into that behavior.
 * TapScrollCommand moves Position by a signed step and wraps at either end. GetCMSMediaEvent asks
 * the view model to load media only when PresentingProvidedMedia is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CalmeRia.CustomControl.Effects;
using CalmeRia.Model;
using CalmeRia.TemplateSelectors;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ContentView = Xamarin.Forms.ContentView;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaCollectionView : ContentView
    {
        /// <summary>
        /// Created in the constructor and also set as BindingContext; the Media and MediaGroupName
        /// callbacks cast BindingContext back to this type.
        /// </summary>
        public MediaControlViewModel _viewModel;
        public bool PresentingProvidedMedia
        {
            get => (bool)GetValue(PresentingProvidedMediaProperty);
            set => SetValue(PresentingProvidedMediaProperty, value);
        }

        public static BindableProperty PresentingProvidedMediaProperty = BindableProperty.Create(
            "PresentingProvidedMedia", typeof(bool), typeof(MediaCollectionView), null);

        public static BindableProperty AutoScrollStyleProperty = BindableProperty.Create(
            "AutoScrollStyle", typeof(string), typeof(MediaCollectionView), null, BindingMode.OneWay, null, (bindable, oldVal, newVal) =>
            {
                // Each distinct non-empty value adds one more behavior, and earlier ones stay in
                // Behaviors; a null or empty value adds nothing.
                if (oldVal != newVal && !string.IsNullOrEmpty(newVal?.ToString()))
                {
                    MediaCollectionView _this = (MediaCollectionView)bindable;
                    string scrolllingStyleStr = newVal?.ToString();
                    // The behavior gets a fixed Delay of 10000 and the style string unchanged.
                    AutoScrollCollectionViewBehavior<MediaModel> autoScrollCollectionViewBehavior =
                        new AutoScrollCollectionViewBehavior<MediaModel>()
                        {
                            Delay = 10000,
                            ScrollingStyle = scrolllingStyleStr
                        };

                    _this.CollectionView.Behaviors.Add(autoScrollCollectionViewBehavior);
                }
            });

        public string AutoScrollStyle
        {
            get => (string)GetValue(AutoScrollStyleProperty);
            set => SetValue(AutoScrollStyleProperty, value);
        }

        public static BindableProperty MediaProperty = BindableProperty.Create(
            "Media", typeof(IEnumerable<MediaModel>), typeof(MediaCollectionView), null, BindingMode.OneWay, null, (bindable, oldVal, newVal) =>
            {
                // This cast throws if BindingContext has been replaced with an object of another
                // type.
                MediaCollectionView mcv = (MediaCollectionView)bindable;
                MediaControlViewModel vm = (MediaControlViewModel)mcv.BindingContext;
                vm.Media = (IEnumerable<MediaModel>)newVal;
            });

        public IEnumerable<MediaModel> Media
        {
            get => (IEnumerable<MediaModel>)GetValue(MediaProperty);
            set => SetValue(MediaProperty, value);
        }

        public static BindableProperty MediaGroupNameProperty = BindableProperty.Create(
            "MediaGroupName", typeof(MediaGroup), typeof(MediaCarousel), null, BindingMode.OneWay, null, (bindable, oldVal, newVal) =>
            {
                MediaCollectionView mcv = (MediaCollectionView)bindable;
                MediaControlViewModel vm = (MediaControlViewModel)mcv.BindingContext;
                vm.MediaGroupName = (MediaGroup)newVal;
            });

        public MediaGroup MediaGroupName
        {
            get => (MediaGroup)GetValue(MediaGroupNameProperty);
            set => SetValue(MediaGroupNameProperty, value);
        }

        public static BindableProperty ScrollControlsAreVisibleProperty = BindableProperty.Create(
            "ScrollControlsAreVisible", typeof(bool), typeof(MediaCarousel), null);

        public bool ScrollControlsAreVisible
        {
            get => (bool)GetValue(ScrollControlsAreVisibleProperty);
            set => SetValue(ScrollControlsAreVisibleProperty, value);
        }

        /// <summary>
        /// Holds the index of the centered item as last reported by MediaScrolled, and starts at 0.
        /// </summary>
        public int Position { get; set; } = 0;

        public MediaCollectionView()
        {
            _viewModel = new MediaControlViewModel();
            this.BindingContext = this._viewModel;
            // The command parameter is a string such as "1" or "-1", which ScrollTo parses.
            this.TapScrollCommand = new Command<string>((positionIncrement) => ScrollTo(positionIncrement));

            // The view model and command are assigned before the XAML loads, so they already exist
            // when it is initialized.
            InitializeComponent();
        }

        void MediaScrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            // Only the first auto-scroll behavior found receives this index, so it resumes from
            // the item the user scrolled to.
            this.Position = e.CenterItemIndex;

            if (this.CollectionView.Behaviors != null)
            {
                AutoScrollCollectionViewBehavior<MediaModel> autoScrollBehavior =
                    this.CollectionView.Behaviors.OfType<AutoScrollCollectionViewBehavior<MediaModel>>().FirstOrDefault();
                if (autoScrollBehavior != null)
                    autoScrollBehavior.CurrentItemIndex = this.Position;
            }
        }

        public void ScrollTo(string positionIncrement)
        {
            // int.Parse throws if the command parameter is not an integer string.
            int pi = int.Parse(positionIncrement);
            // The count comes from enumerating ItemsSource, so ItemsSource must be an IEnumerable
            // of MediaModel.
            int count = ((IEnumerable<MediaModel>)CollectionView.ItemsSource).Count();
            int p = Position + pi;

            // Wraps rather than applying a modulo: with 5 items, Position 4 and "+1" gives 5,
            // which becomes 0, and Position 0 and "-1" gives -1, which becomes 4. Position 4 and
            // "3" gives 7, which also becomes 0.
            if (p < 0) p = count - 1;
            else if (p >= count) p = 0;

            // Position is not set here; it changes when the resulting scroll raises MediaScrolled.
            this.CollectionView.ScrollTo(p, position: ScrollToPosition.Center);
        }

        public ICommand TapScrollCommand { get; private set; }

        /// <summary>
        /// The handler is built once and cached, so every read returns the same delegate and can be
        /// used to unsubscribe.
        /// </summary>
        public EventHandler GetCMSMediaEvent => _getCMSMediaEvent ?? (_getCMSMediaEvent = async (sender, args) =>
        {
            // Skips the load when the host has already supplied media through the Media property.
            if (!this.PresentingProvidedMedia)
                await _viewModel.GetCMSMedia();
        });

        EventHandler _getCMSMediaEvent;
    }
}
