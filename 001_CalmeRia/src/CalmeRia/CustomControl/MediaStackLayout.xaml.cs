/*
 * Wraps a media view whose state lives in a MediaControlViewModel that the control creates and
 * sets as its own BindingContext. The control does not use the values bound to Media and
 * MediaGroupName itself; their change callbacks copy each new value onto that view model.
 * GetCMSMediaEvent hands out one cached handler that asks the view model to load media from the
 * CMS, unless PresentingProvidedMedia is set.
 */
using CalmeRia.Model;
using CalmeRia.TemplateSelectors;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.CustomControl
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MediaStackLayout : ContentView
	{
        /// <summary>
        /// Created in the constructor and used directly by GetCMSMediaEvent, while the property
        /// callbacks reach the same object through BindingContext.
        /// </summary>
        private MediaControlViewModel _viewModel;
        private EventHandler _getCMSMediaEvent;

        public static BindableProperty PresentingProvidedMediaProperty = BindableProperty.Create(
            "PresentingProvidedMedia",
            typeof(bool),
            typeof(MediaCarousel),
            null, BindingMode.OneWay);

        /// <summary>
        /// The callback passes any IEnumerable of media through as it is, as the view model's
        /// Media takes it.
        /// </summary>
        public static BindableProperty MediaProperty = BindableProperty.Create(
            "Media",
            typeof(IEnumerable<MediaModel>),
            typeof(MediaStackLayout),
            null, BindingMode.OneWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                var control = bindable as MediaStackLayout;
                // Expects BindingContext to still be the view model set in the constructor; with
                // any other context this cast yields null.
                var vm = control.BindingContext as MediaControlViewModel;
                vm.Media = (IEnumerable<MediaModel>)newVal;
            });

        public static BindableProperty MediaGroupNameProperty = BindableProperty.Create(
            "MediaGroupName",
            typeof(MediaGroup),
            typeof(MediaCarousel),
            null, BindingMode.OneWay, propertyChanged: (bindable, oldVal, newVal) =>
            {
                var control = bindable as MediaStackLayout;
                var vm = control.BindingContext as MediaControlViewModel;
                vm.MediaGroupName = (MediaGroup)newVal;
            });

        public bool PresentingProvidedMedia
        {
            get => (bool)GetValue(PresentingProvidedMediaProperty);
            set => SetValue(PresentingProvidedMediaProperty, value);
        }

        public IEnumerable<MediaModel> Media
        {
            get => (IEnumerable<MediaModel>)GetValue(MediaProperty);
            set => SetValue(MediaProperty, value);
        }

        public MediaGroup MediaGroupName
        {
            get => (MediaGroup)GetValue(MediaGroupNameProperty);
            set => SetValue(MediaGroupNameProperty, value);
        }

        public EventHandler GetCMSMediaEvent
        {
            get
            {
                // The handler is built once and cached, so every read returns the same delegate
                // and it can be unsubscribed with the value it was subscribed with.
                return _getCMSMediaEvent ??= async (sender, args) =>
                {
                    // The flag is read each time the event fires rather than when the handler is
                    // built, so later changes to PresentingProvidedMedia still take effect.
                    if (!PresentingProvidedMedia) await _viewModel.GetCMSMedia();
                };
            }
        }

        public MediaStackLayout()
		{
            _viewModel = new MediaControlViewModel();

            // Set before InitializeComponent so that bindings made while the XAML loads, and later
            // property callbacks, find the view model already in place.
            BindingContext = _viewModel;

            InitializeComponent();
        }
    }
}
