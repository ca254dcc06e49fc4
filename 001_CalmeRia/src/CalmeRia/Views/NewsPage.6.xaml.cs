/*
 * Code-behind for a page that shows a feed in a collection view. One ProjectList serves as both
 * the binding context and the target of the reload command, and its Feed is rebound to the view
 * each time the page appears. Scroll handling turns pull-to-refresh on only at the top or during a
 * refresh.
 */
using CalmeRia.Util;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Web;
using CalmeRia.Service;
using System.Threading.Tasks;
using CalmeRia.Model;
using ScrollToEventArgs = CalmeRia.Util.ScrollToEventArgs;

namespace CalmeRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsPage : ContentPage
    {
        public RalsaroProjectService.ProjectList Items { get; set; }
        public AsyncCommand TotalReload { get; set; }

        public NewsPage()
        {
            // The chained assignment gives bindings and the command the same list instance.
            this.BindingContext = this.Items = new RalsaroProjectService.ProjectList();
            this.TotalReload = new AsyncCommand(this.Items.UpdateFeed);
            InitializeComponent();
            // Appearing fires on every appearance, so the item source is reassigned each time.
            this.Appearing += delegate 
            {
                this.NewsView.UpdateItemSource(this.Items.Feed, HandleNewsContent);
            };
            this.BackgroundImage = AlviRaByCalmeRialication.Instance.Theme.DefaultBackgroundImage;
            this.WidthRequest = Initialization.Values.DefaultWidth;
        }

        private async void NewsView_CollectionRefreshCompletedEvent(object sender, RefreshCompletedEventArgs e)
        {
            // wait 500 miliseconds
            await Task.Delay(500);
            await this.RalsaroWeatherService.TryUpdate();
        }

        public async void Handle_Scrolled(object sender, EventArgs e)
        {
            // Example: at ScrollY 0 pull-to-refresh is enabled; at ScrollY 120 it is disabled,
            // unless a refresh is running.
            this.NewsView.IsPullToRefreshEnabled = this.NewsView.CollectionView.IsRefreshing || this.NewsView.CollectionView.ScrollY <= 0;
            await this.Handle_Banner_Scrolled();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            this.InitializeSafeArea();
        }

        public void Handle_NewsView_ScrollToRequested(object sender, ScrollToEventArgs e)
        {
            // Items of any other type are ignored.
            if (e.Item is ArticleModel) this.NewsView.CollectionView.ScrollTo(e.Item, position: e.Position, animate: true);
        }
    }
}
