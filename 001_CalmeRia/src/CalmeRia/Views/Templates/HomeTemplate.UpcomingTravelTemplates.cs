using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace CalmeRia.Views.Templates
{
    public partial class HomeTemplate : ContentView
    {
        /// <summary>
        /// Item layout for an upcoming trip card that shows an action button.
        /// </summary>
        private readonly DataTemplate upcomingTravelWithButtonTemplate = new DataTemplate(() => new UpcomingTravelWithButtonTemplate());

        /// <summary>
        /// Item layout for an upcoming trip card without an action button.
        /// </summary>
        private readonly DataTemplate upcomingTravelTemplate = new DataTemplate(() => new UpcomingTravelTemplate());
    }
}
