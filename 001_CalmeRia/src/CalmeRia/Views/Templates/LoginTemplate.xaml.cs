/*
 * Login view: completing the login entry focuses the password entry, scrolling down collapses the
 * login expander, tapping it while expanded scrolls to the top, and media events reach two child
 * views.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginTemplate : ContentView
    {
        /// <summary>
        /// Last ScrollY seen, compared with each new offset to detect downward scrolling.
        /// </summary>
        double _previousScrollPosition = 0;

        public LoginTemplate()
        {
            InitializeComponent();
            LoginEntry.Completed += (o, s) => PasswordEntry.GetFocus();
        }

        public void ResetFocus()
        {
            PasswordEntry.Unfocus();
            LoginEntry.Unfocus();
        }


        async void UserTappedLoginExpander(object sender, EventArgs args)
        {
            if (LoginSectionExpander.IsExpanded)
                await MainContainer.ScrollToAsync(0, 0, true);
        }

        void UserScrolledDownEvent(object sender, ScrolledEventArgs e)
        {
            // A larger offset than before means scrolling down (e.g. 40 after 10), which collapses
            // the section.
            if (_previousScrollPosition < e.ScrollY)
                LoginSectionExpander.IsExpanded = false;

            _previousScrollPosition = e.ScrollY;
        }

        public void GetCMSMediaEvent(object sender, EventArgs args)
        {
            // Both children receive null sender and args.
            mediaCarousel.GetCMSMediaEvent(null, null);
            mediaStackLayout.GetCMSMediaEvent(null, null);
        }
    }
}
