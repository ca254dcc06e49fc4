/*
 * Runs the booking-management page: the "pnr" and "lastname" query parameters go into the view
 * model, and each appearance resets the app error flags, awaits the view model, then starts a
 * background slideshow. The images are loaded once in the constructor, and the looping animation
 * named "loop" is stopped on disappearing.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using ZXing;
using ZXing.Common;
using SkiaSharp;
using Xamarin.Essentials;
using CalmeRia.ViewModel;
using CalmeRia.Utils;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty("PNRNumber", "pnr")]
    [QueryProperty("PNRLastName", "lastname")]
    public partial class ManageBookingPage : ContentPage
    {
        /// <summary>
        /// The cast relies on the constructor having already set BindingContext to a
        /// ManageBookingViewModel.
        /// </summary>
        public string PNRNumber { set => ((ManageBookingViewModel)BindingContext).BookingNumber = value; }
        public string PNRLastName { set => ((ManageBookingViewModel)BindingContext).LastName = value; }
        Dictionary<int, EmbeddedResourceImageSource> BackgroundImages;
        private  ManageBookingViewModel _viewModel = new ManageBookingViewModel();

        public ManageBookingPage()
        {
            InitializeComponent();
            _viewModel = new ManageBookingViewModel();
            BindingContext = _viewModel;
            GetBackgroundImages();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            mediaCollectionView.GetCMSMediaEvent.Invoke(null, null);
            App.Instance.Haserrors = false;
            App.Instance.HasTimeOut = false;
            await _viewModel.OnAppearingAsync();
            AnimateBackground();
        }
        protected override void OnDisappearing()
        {
            this.AbortAnimation("loop");
        }

        private void GetBackgroundImages()
        {
            BackgroundImages = new Dictionary<int, EmbeddedResourceImageSource>();
            // If the resource is missing or isn't a string array, the dictionary stays empty;
            // otherwise the keys are 0 to n-1.
            if (App.Instance.Resources.TryGetValue("ImagesArray", out var v) && v is string[] array)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    BackgroundImages[i] = new EmbeddedResourceImageSource(new Uri(array[i]));
                }
            }
        }

        private void AnimateBackground()
        {
            if (BackgroundImages.Count == 1)
                backgroundImage.Source = BackgroundImages[0];
            else
            {
                var animation = new Animation();
                // Each image gets an equal slice of the timeline; with 4 images step is 0.25, so
                // image 2 shows from 0.5 to 0.75.
                double step = 1.0 / BackgroundImages.Count;
                for (int i = 0; i < BackgroundImages.Count; i++)
                {
                    // A per-iteration copy, so each lambda captures its own index rather than the
                    // loop variable.
                    var index = i;
                    var a = new Animation((v) => backgroundImage.Source = BackgroundImages[index]);
                    var start = index * step;
                    var end = (index + 1) * step;
                    animation.Add(start, end, a);
                }
                // This gives 10 seconds per image, so 4 images make a 40000 ms cycle.
                var length = (uint)(BackgroundImages.Count * 10000);
                // Returning true from repeat restarts the cycle until OnDisappearing aborts
                // "loop".
                animation.Commit(this, "loop", 16, length, Easing.Linear, null, () => true);
            }
        }
    }
}
