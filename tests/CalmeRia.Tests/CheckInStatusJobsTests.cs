/*
 * Drives the Status and More tabs through the shell as the app runs them. Shown<T> waits until the
 * current page is a T, then marks it platform-enabled and sends it Appearing so its loading
 * starts. Open runs a command or a navigation on the main thread, waits for the navigation stack
 * to grow past its earlier depth, and returns the new top page, popping it unless the caller keeps
 * it. Results are read from each page's view model and compared with the in-process server's
 * store, or with the site's address built from the fixture's port. Each test routes back to //home
 * so the next test in the shared collection starts on the same tab.
 */
using System.Linq;
using System.Threading.Tasks;
using CalmeRia.CustomControl;
using CalmeRia.Services;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using Servers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // flight status, More tab, news: driven through the Status/More tabs' pages and view models as the app runs them.
    [Collection("app")]
    public class CheckInStatusJobsTests
    {
        /// <summary>
        /// Injected by xUnit for the "app" collection. It is needed for the port the site's
        /// addresses are built from.
        /// </summary>
        readonly AppFixture app;
        public CheckInStatusJobsTests(AppFixture app) => this.app = app;

        // The page on screen, told it appears as the host's screen does (the pages start their work in OnAppearing).
        static T Shown<T>() where T : Page
        {
            Page page = null;
            // CurrentPage stays null until a shell content's page has been created, so the
            // fallback creates the content of the current section. The assignment inside the
            // lambda keeps the last page seen, which is returned below.
            AppFixture.Wait(() => (page = Shell.Current.CurrentPage ?? (Shell.Current.CurrentItem.CurrentItem.CurrentItem as IShellContentController).GetOrCreateContent()) is T);
            AppFixture.OnMain(() =>
            {
                // Marks the page as rendered so that its alerts and appearance work behave as they
                // do on a device.
                page.IsPlatformEnabled = true;
                page.SendAppearing();
            });
            return (T)page;
        }

        [Fact]
        public async Task FlightStatusByRouteAndByFlightNumber()
        {
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//flight_status"));
            var search = (FlightStatusViewModel)Shown<FlightStatusPage>().BindingContext;

            await AppFixture.OnMain(() =>
            {
                // The origin is typed in lower case, and the leg below reports "KHI", so the
                // search accepts codes in either case.
                search.OriginText = "khi";
                search.DestinationText = "LHE";
                search.SelectDayCommand.Execute("tomorrow");
                return search.SearchCommand.ExecuteAsync();
            });
            var byRoute = (FlightStatusResultsPageViewModel)Shown<FlightStatusResultsPage>().BindingContext;
            AppFixture.Wait(() => byRoute.FlightStatusResults != null);
            var leg = AppFixture.OnMain(() => byRoute.FlightStatusResults.FlightsData.Single().FlightLegsInfo.Single());
            // LegDistance is unsigned, hence the u suffix on the expected value.
            Assert.Equal(("KHI", "LHE", 301, 637u), (leg.DepartureAirportCode, leg.ArrivalAirportCode, leg.FlightNumber, leg.LegDistance));
            // Choosing "tomorrow" gives a scheduled departure string that starts with tomorrow's
            // date in yyyy-MM-dd form.
            Assert.StartsWith(System.DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), leg.DepartureDateTimeScheduled);
            await AppFixture.OnMain(() => byRoute.BackButtonCommand.ExecuteAsync());

            await AppFixture.OnMain(() =>
            {
                // The route is cleared first, so the second search goes by flight number alone.
                search.ClearOriginDestination();
                search.FlightNumber = "402";
                return search.SearchCommand.ExecuteAsync();
            });
            var byNumber = (FlightStatusResultsPageViewModel)Shown<FlightStatusResultsPage>().BindingContext;
            AppFixture.Wait(() => byNumber.FlightStatusResults != null);
            leg = AppFixture.OnMain(() => byNumber.FlightStatusResults.FlightsData.Single().FlightLegsInfo.Single());
            Assert.Equal(("ISB", "KHI", 402), (leg.DepartureAirportCode, leg.ArrivalAirportCode, leg.FlightNumber));
            await AppFixture.OnMain(() => byNumber.BackButtonCommand.ExecuteAsync());
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//home"));
        }

        [Fact]
        public async Task NewsListsTheMainNewsArticlesAndOpensOne()
        {
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//more"));
            var more = (MorePageViewModel)Shown<MorePage>().BindingContext;
            AppFixture.OnMain(() => more.NewsPageCommand.Execute(null));
            var news = (NewsPageViewModel)Shown<NewsPage>().BindingContext;
            // The expected list holds the articles of the main-news group whose GUID the app saved
            // in Preferences, newest first. The page is checked against this list in the same
            // order.
            var expected = Server.Store.Articles.Where(a => a.Group == Preferences.Get("CMSArticlesMainNewsGUID", "")).OrderByDescending(a => a.Day).ToList();
            AppFixture.Wait(() => news.NewsArticles.Count == expected.Count);
            Assert.Equal(expected.Select(a => (a.Title, a.Summary)), AppFixture.OnMain(() => news.NewsArticles.Select(a => (a.Title, a.SummaryClean)).ToList()));

            AppFixture.OnMain(() => news.OpenArticleCommand.Execute(news.NewsArticles[0]));
            // Opening an article sends the browser to an address carrying that article's guid.
            AppFixture.Wait(() => Browser.Opened.LastOrDefault()?.Contains(expected[0].Guid) == true);
            await AppFixture.OnMain(() => news.BackButtonCommand.ExecuteAsync());
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//home"));
        }

        // each entry of the More tab (and Home's Find Us and Live Chat tiles) opens its page; the web pages on the
        // site's addresses from config.xml. Media Links' buttons open theirs.
        [Fact]
        public async Task MoreTabEntriesOpenTheirPages()
        {
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//more"));
            var more = (MorePageViewModel)Shown<MorePage>().BindingContext;
            // The web pages' addresses all start from this base on the local server port.
            string site = "http://127.0.0.1:" + app.Port + "/web/";
            Assert.IsType<ManageBookingPage>(await Open(more.FindBookingPageCommand));
            Assert.IsType<AboutPage>(await Open(more.AboutPageCommand));
            var home = App.Instance.MainPageViewModelInstance.Commands;
            // Home's Find Us tile and the More tab's Contact Us lead to the same contact address.
            foreach (var (command, url) in new[] { (more.TermsAndConditionsPageCommand, "terms"), (more.PrivacyPolicyPageCommand, "privacy"), (more.ContactUsPageCommand, "contact"), (home["VQFindUs"], "contact"), (home["VQLiveChat"], "chat") })
                Assert.Equal(site + url, ((WebPageViewModel)(await Open(command)).BindingContext).URL);
            // The media links page is kept on the stack, because its own commands are run next. It
            // is popped at the end of the test.
            var media = (MediaLinksPage)await Open(more.MediaLinksPageCommand, false);
            Assert.IsType<NewsPage>(await Open(media.Commands["NewsLinkCommand"]));
            Assert.Equal(site + "contact", ((WebPageViewModel)(await Open(media.Commands["ContactUsLinksCommand"])).BindingContext).URL);
            await AppFixture.OnMain(() => Shell.Current.Navigation.PopAsync());
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//home"));
        }

        // a CMS media item of the Status tab's carousel (and of the find-booking page's) and deep links on the site's
        // address open the app's pages.
        [Fact]
        public async Task MediaLinksOpenTheirPages()
        {
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//manage_booking"));
            var managePage = Shown<ManageBookingPage>();
            // The media control's view model is the BindingContext of the named collection view
            // inside the page.
            var manage = AppFixture.OnMain(() => (MediaControlViewModel)managePage.FindByName<MediaCollectionView>("mediaCollectionView").BindingContext);
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//flight_status"));
            var statusPage = Shown<FlightStatusPage>();
            var carousel = AppFixture.OnMain(() => (MediaControlViewModel)statusPage.FindByName<MediaCarousel>("mediaCarousel").BindingContext);
            // Both pages have to have appeared before their media lists fill, which is why each
            // one went through Shown first.
            AppFixture.Wait(() => carousel.Media.Any() && manage.Media.Any());
            var links = DependencyService.Get<IMediaPresentationService>();
            // The first carousel item's target opens the enrol page.
            Assert.IsType<EnrollPage>(await Open(() => links.NavigateToMediaLinkAsync(carousel.Media.First().TargetURL)));

            string site = "http://127.0.0.1:" + app.Port + "/";
            // An apppage deep link carries the page's parameters in its query. The page is kept so
            // it can be told it appears and run the search those parameters describe.
            var results = (FlightStatusResultsPage)await Open(() => links.NavigateToMediaLinkAsync(site + "flightstatusresults?contenttype=apppage&date=tomorrow&flightnumber=302"), false);
            AppFixture.OnMain(results.SendAppearing);
            var status = (FlightStatusResultsPageViewModel)results.BindingContext;
            AppFixture.Wait(() => status.FlightStatusResults != null);
            // The flight number from the link's query, 302, is the one the results page searched
            // for.
            Assert.Equal(302, AppFixture.OnMain(() => status.FlightStatusResults.FlightsData.Single().FlightNumber));
            await AppFixture.OnMain(() => Shell.Current.Navigation.PopAsync());
            var web = (WebPageViewModel)(await Open(() => links.NavigateToMediaLinkAsync(site + "web/news?contenttype=webcontent"))).BindingContext;
            // The contenttype parameter is dropped from the opened address:
            // web/news?contenttype=webcontent becomes web/news.
            Assert.Equal(site + "web/news", web.URL);
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//home"));
            // This media item switches to the manage-booking tab instead of pushing a page. The
            // stack does not grow, so Shown is used here rather than Open.
            await AppFixture.OnMain(() => links.NavigateToMediaLinkAsync(manage.Media.First().TargetURL));
            Assert.IsType<ManageBookingPage>(Shown<ManageBookingPage>());
            await AppFixture.OnMain(() => Shell.Current.GoToAsync("//home"));
        }

        // a web content link with a query of its own opens the site's page with that query.
        [Fact]
        public async Task WebContentLinkKeepsItsQuery()
        {
            string site = "http://127.0.0.1:" + app.Port + "/";
            var links = DependencyService.Get<IMediaPresentationService>();
            // Only contenttype is removed from the link: web/news?page=2&contenttype=webcontent
            // opens as web/news?page=2.
            var web = (WebPageViewModel)(await Open(() => links.NavigateToMediaLinkAsync(site + "web/news?page=2&contenttype=webcontent"))).BindingContext;
            Assert.Equal(site + "web/news?page=2", web.URL);
        }

        // The page the command or link pushes (on the main thread), popped again unless the test still needs it.
        static Task<Page> Open(System.Windows.Input.ICommand command, bool pop = true) => Open(() =>
        {
            command.Execute(null);
            return Task.CompletedTask;
        }, pop);

        static async Task<Page> Open(System.Func<Task> navigate, bool pop = true)
        {
            // The depth is read before navigating, so the wait below detects the push this call
            // caused.
            int depth = AppFixture.OnMain(() => Shell.Current.Navigation.NavigationStack.Count);
            await AppFixture.OnMain(navigate);
            // Pushing is asynchronous, so the stack may grow only after navigate has returned.
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.Count > depth);
            var page = AppFixture.OnMain(() => Shell.Current.Navigation.NavigationStack.Last());
            if (pop)
                await AppFixture.OnMain(() => Shell.Current.Navigation.PopAsync());
            return page;
        }
    }
}
