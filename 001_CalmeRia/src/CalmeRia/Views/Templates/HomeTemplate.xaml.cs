/*
 * Home page view whose tap handler scrolls back to the top when the expander is open, and whose
 * media event passes on to the carousel and the stacked media layout in turn.
 */
using System;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CalmeRia.CustomControl;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeTemplate : ContentView
    {
        /// <summary>
        /// Scrolls to the top with animation only if the expander is open when the handler runs.
        /// </summary>
        private async void UserTappedLoginExpander(object sender, EventArgs args)
        {
            if (FFSectionExpander.IsExpanded)
                await scrollView.ScrollToAsync(0, 0, true);
        }

        public HomeTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls the carousel and the stacked layout with null sender and arguments, so neither can
        /// use them.
        /// </summary>
        public void GetCMSMediaEvent(object sender, EventArgs args)
        {
            mediaCarousel.GetCMSMediaEvent(null, null);
            mediaStackLayout.GetCMSMediaEvent(null, null);
        }
    }
}
