using System;
using System.Linq;
using CalmeRia.Database;
using CalmeRia.ViewModel;
using CalmeRia.Views;
using Xamarin.Forms;
using Xunit;

namespace CalmeRia.Tests
{
    // J11..J14: the Book tab's search, the results with fare pick and seat hold, the passengers and the payment.
    [Collection("app")]
    public class BookingJobsTests
    {
        static readonly DateTime Day = DateTime.Today.AddDays(3);

        // J11: a one-way KHI → LHE search three days ahead from the Book tab's form opens the results and is kept as a recent search.
        internal static FlightSearchResultsViewModel Search()
        {
            Shell.Current.GoToAsync("//flight_selection").Wait();
            var form = (BookFlightViewModel)((IShellContentController)Shell.Current.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent().BindingContext;
            form.Commands["ToggleTripType"].Execute("O");
            var leg = form.FlightSearchSegments[0];
            leg.Origin = form.Cities.First(c => c.OriginCode == "KHI");
            leg.Destination = form.Cities.First(c => c.OriginCode == "LHE");
            leg.DepartureDate = Day;
            form.Commands["SearchFlightCommand"].Execute(null);
            AppFixture.Wait(() => Shell.Current.Navigation.NavigationStack.LastOrDefault() is FlightSearchResultsPage);
            var page = Shell.Current.Navigation.NavigationStack.Last();
            page.SendAppearing(); // as shown on the phone: the page loads its date tab
            var results = (FlightSearchResultsViewModel)page.BindingContext;
            AppFixture.Wait(() => results.SearchResultsSegments[0].Segment?.Count > 0);
            return results;
        }

        [Fact]
        public void SearchFormOpensResultsAndKeepsTheSearch()
        {
            var results = Search();
            try
            {
                Assert.Contains(results.SearchResultsSegments[0].Segment, f => f.FlightNumber == 301 && f.Origin == "KHI" && f.Destination == "LHE");
                Assert.Contains(new FlightSearchDao().GetPreviousSearchInfo(), s => s.OriginCode == "KHI" && s.DestinationCode == "LHE" && s.DepartureDate == Day);
            }
            finally { Shell.Current.Navigation.PopToRootAsync().Wait(); }
        }
    }
}
