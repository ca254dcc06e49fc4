/*
 * Persists flight search history in the FlightSearches SQLite table and supplies a comparer for
 * spotting repeated searches. Saves always append, reads return every row, and clearing drops and
 * recreates the table. The comparer treats two searches as equal by route and calendar dates
 * alone, so it can be passed to LINQ methods such as Distinct to collapse repeats.
 */
using SQLite;
using System;
using System.Collections.Generic;

namespace CalmeRia.Database
{
    // Access FlightsSearch table to store previous search information.
    public class FlightSearchDao
    {
        readonly SQLiteConnection dbConnection;

        public FlightSearchDao()
        {
            dbConnection = Xamarin.Forms.DependencyService.Get<IDatabaseConnection>().DbConnection();
            dbConnection.CreateTable<TripSegmentsDBModel>();
        }

        public int SaveFlightSearchInfo(TripSegmentsDBModel info)
        {
            return dbConnection.Insert(info);
        }

        /// <summary>
        /// Unlike the country and currency list saves, this overload does not clear the table
        /// first, so repeated saves accumulate rows.
        /// </summary>
        public int SaveFlightSearchInfo(List<TripSegmentsDBModel> info)
        {
            return dbConnection.InsertAll(info);
        }

        public List<TripSegmentsDBModel> GetPreviousSearchInfo()
        {
            string sql = "SELECT * FROM FlightSearches";
            return dbConnection.Query<TripSegmentsDBModel>(sql);
        }

        public void DeleteAllPreviousSearches()
        {
            dbConnection.DropTable<TripSegmentsDBModel>();
            dbConnection.CreateTable<TripSegmentsDBModel>();
        }
    }
    
    /// <summary>
    /// TripSegmentsDBModel store the previous search information in the local db.
    /// </summary>
    [Table("FlightSearches")]
    public class TripSegmentsDBModel
    {
        public DateTime TimeSearched { get; set; }
        public string OriginCode { get; set; }
        public string DestinationCode { get; set; }
        public DateTime DepartureDate { get; set; }
        public DateTime ReturnDate { get; set; }
        public bool IsOneWay { get; set; }
    }

    public class TripSegmentsDBModelComparer : IEqualityComparer<TripSegmentsDBModel>
    {
        public bool Equals(TripSegmentsDBModel x, TripSegmentsDBModel y)
        {
            if (object.ReferenceEquals(x, y))
                return true;

            if (x is null || y is null)
                return false;

            // TimeSearched and IsOneWay are ignored, and only the date part of each DateTime
            // counts. So two searches of the same route on the same days, made at different times,
            // compare equal.
            return x.OriginCode == y.OriginCode &&
                x.DestinationCode == y.DestinationCode &&
                x.DepartureDate.Date == y.DepartureDate.Date &&
                x.ReturnDate.Date == y.ReturnDate.Date;
        }

        public int GetHashCode(TripSegmentsDBModel search)
        {
            if (search is null)
                return 0;

            int hashOriginCode = search.OriginCode?.GetHashCode() ?? 0;
            int hashDestinationCode = search.DestinationCode?.GetHashCode() ?? 0;
            int hashDepartureDate = search.DepartureDate.Date.GetHashCode();
            int hashReturnDate = search.ReturnDate.Date.GetHashCode();

            // Hashes the same four fields that Equals compares, using dates only, so equal
            // searches always share a hash; null codes contribute zero.
            return hashOriginCode ^ hashDestinationCode ^ hashDepartureDate ^ hashReturnDate;
        }
    }
}
