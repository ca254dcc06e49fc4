/*
 * Shows a carousel of media items and passes its bindable Media and MediaGroupName values through
 * to a MediaControlViewModel, which it creates and sets as its own BindingContext. Setting
 * AutoScrollDelay attaches an auto-scroll behavior to the carousel. TapScrollCommand steps the
 * position forward or back, wrapping at either end. GetCMSMediaEvent resets the carousel and asks
 * the view model to load media unless PresentingProvidedMedia is true. The property-changed
 * callbacks cast BindingContext to MediaControlViewModel, so they depend on the constructor having
 * set it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CalmeRia.CustomControl.Effects;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.Views;
using CalmeRia.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MediaCarousel : ContentView
    {
        /// <summary>
        /// Held directly so GetCMSMediaEvent can reach the view model without casting
        /// BindingContext.
        /// </summary>
        private MediaControlViewModel _viewModel;

        public static BindableProperty PresentingProvidedMediaProperty = BindableProperty.Create(nameof(PresentingProvidedMedia), typeof(bool), typeof(MediaCarousel));

        public bool PresentingProvidedMedia { get => (bool)GetValue(PresentingProvidedMediaProperty); set => SetValue(PresentingProvidedMediaProperty, value); }

        public static BindableProperty AutoScrollDelayProperty = BindableProperty.Create(nameof(AutoScrollDelay), typeof(int), typeof(MediaCarousel), null, BindingMode.OneWay, null,
            (BindableObject bindable, object oldVal, object newVal) =>
            {
                if (oldVal != newVal)
                {
                    MediaCarousel mediaCarousel = (MediaCarousel)bindable;
                    // The new value is unboxed as int and becomes the behavior's Delay.
                    var delay = (int)newVal;
                    var autoScrollCarouselBehavior = new AutoScrollCarouselBehavior<MediaModel>() 
                    { 
                        Delay = delay
                    };
                    mediaCarousel.carouselView.Behaviors.Add(autoScrollCarouselBehavior);
                }
            });

        public int AutoScrollDelay { get => (int)GetValue(AutoScrollDelayProperty); set => SetValue(AutoScrollDelayProperty, value); }

        public static BindableProperty CarouselHeightProperty = BindableProperty.Create(nameof(CarouselHeight), typeof(double), typeof(MediaCarousel), null, BindingMode.OneWay);

        public double CarouselHeight { get => (double)GetValue(CarouselHeightProperty); set => SetValue(CarouselHeightProperty, value); }

        public static BindableProperty MediaProperty = BindableProperty.Create(nameof(Media), typeof(IEnumerable<MediaModel>), typeof(MediaCarousel), null, BindingMode.OneWay, null,
            (bindable, oldVal, newVal) =>
            {
                MediaCarousel mediaCarousel = (MediaCarousel)bindable;
                // This cast throws if BindingContext has been replaced by anything other than a
                // MediaControlViewModel.
                MediaControlViewModel mediaControlViewModel = (MediaControlViewModel)mediaCarousel.BindingContext;
                mediaControlViewModel.Media = (IEnumerable<MediaModel>)newVal;
            });

        public IEnumerable<MediaModel> Media { get => (IEnumerable<MediaModel>)GetValue(MediaProperty); set => SetValue(MediaProperty, value); }

        public static BindableProperty MediaGroupNameProperty = BindableProperty.Create(nameof(MediaGroupName), typeof(MediaGroup), typeof(MediaCarousel), null, BindingMode.OneWay, null, 
            (bindable, oldVal, newVal) =>
            {
                MediaCarousel mediaCarousel = (MediaCarousel)bindable;
                MediaControlViewModel mediaControlViewModel = (MediaControlViewModel)mediaCarousel.BindingContext;
                mediaControlViewModel.MediaGroupName = (MediaGroup)newVal;
            });

        public MediaGroup MediaGroupName { get => (MediaGroup)GetValue(MediaGroupNameProperty); set => SetValue(MediaGroupNameProperty, value); }

        public static BindableProperty ScrollIndicatorIsVisibleProperty = BindableProperty.Create(nameof(ScrollIndicatorIsVisible), typeof(bool), typeof(MediaCarousel));
        public bool ScrollControlsAreVisible { get => (bool)GetValue(ScrollControlsAreVisibleProperty); set => SetValue(ScrollControlsAreVisibleProperty, value); }

        public static BindableProperty ScrollControlsAreVisibleProperty = BindableProperty.Create(nameof(ScrollControlsAreVisible), typeof(bool), typeof(MediaCarousel));
        public bool ScrollIndicatorIsVisible { get => (bool)GetValue(ScrollIndicatorIsVisibleProperty); set => SetValue(ScrollIndicatorIsVisibleProperty, value); }

        private ICommand _tapToScrollCommand;

        /// <summary>
        /// The command parameter is a step as a string, such as "1" or "-1". int.Parse throws
        /// FormatException on a non-numeric parameter.
        /// </summary>
        public ICommand TapScrollCommand => _tapToScrollCommand ??= new Command<string>((string positionIncrement) =>
        {
            var position = int.Parse(positionIncrement);
            // Despite its name, lastIndex holds the item count, so valid positions run from 0 to
            // lastIndex - 1.
            var lastIndex = carouselView.ItemsSource.Cast<MediaModel>().Count();
            var nextPosition = carouselView.Position + position;
            // With 5 items at position 4, a step of "1" gives 5, which is >= 5 and wraps to 0. At
            // position 0, a step of "-1" gives -1 and wraps to 4.
            if (nextPosition < 0)
                nextPosition = lastIndex - 1;
            else if (nextPosition >= lastIndex)
                nextPosition = 0;
            // A group index of -1 means no grouping; the target item is centered and the scroll is
            // animated.
            carouselView.ScrollTo(nextPosition, -1, ScrollToPosition.Center, true);
        });

        private EventHandler _getCMSMediaEvent;
        /// <summary>
        /// The handler is created once and cached, so every read returns the same delegate and a
        /// caller can unsubscribe with it.
        /// </summary>
        public EventHandler GetCMSMediaEvent => _getCMSMediaEvent ??= async (object sender, EventArgs args) =>
        {
            // When media was provided from outside, nothing is reloaded.
            if (!PresentingProvidedMedia)
            {
                // Position and current item are reset before the awaited load.
                carouselView.Position = 0;
                carouselView.CurrentItem = null;
                await _viewModel.GetCMSMedia();
            }
        };

        public MediaCarousel()
        {
            _viewModel = new MediaControlViewModel();
            // BindingContext is set before InitializeComponent, so XAML bindings resolve against
            // the view model. Property-changed callbacks that run during XAML setup also find it.
            BindingContext = _viewModel;
            InitializeComponent();
        }
    }
}
