/*
 * Sizes the template to the main page's height and, when a stack layout resizes, scrolls its
 * scroll view one unit down and back.
 */
using CalmeRia.Converters;
using System;

using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlightSummaryTemplate : ContentView
    {
		public FlightSummaryTemplate ()
		{
            InitializeComponent ();
            // The height is read once, here, so Application.Current.MainPage must already be set.
            HeightRequest = Application.Current.MainPage.Height;
        }

        private void StackLayout_SizeChanged(object sender, EventArgs e)
        {
            // The second call moves back up, so the scroll position ends near where it started;
            // both calls are unanimated.
            scrollView?.ScrollToAsync(0, scrollView.ScrollY + 1, false);
            scrollView?.ScrollToAsync(0, scrollView.ScrollY -1, false);
        }
    }
}
