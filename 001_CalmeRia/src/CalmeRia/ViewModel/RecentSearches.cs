using System.Collections.Generic;
using CalmeRia.Model;

namespace CalmeRia.ViewModel
{
    /// <summary>
    /// One earlier flight search, rebuilt from the legs stored in FlightSearchDao, with the date
    /// labels its row shows.
    /// </summary>
    public class RecentSearches
    {
        public List<TripSegments> FlightSegments { get; set; }
        public string DepartureDate { get; set; }
        public string ArrivalDate { get; set; }
        public int Segment { get; set; }
    }
}
