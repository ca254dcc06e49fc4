/*
 * Caches a member's future flights in the UpcomingTravels SQLite table and converts the stored
 * rows into UpcomingTravel model objects. Inserts append, reading returns all rows, and clearing
 * drops and recreates the table. ToModelList bridges the stored rows to the model type.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using CalmeRia.Model;

namespace CalmeRia.Database
{
    // Access UpcomingTravels table to store the member future flights information.
    public class UpcomingTravelsDao : IUpcomingTravelsDataAccessor
    {
        readonly SQLiteConnection dbConnection;

        public UpcomingTravelsDao()
        {
            // Creating the table in the constructor lets GetDBUpcomingTravels run on a fresh
            // database without a missing-table error.
            dbConnection = DependencyService.Get<IDatabaseConnection>().DbConnection();
            dbConnection.CreateTable<UpcomingTravelDBModel>();
        }

        public int SaveUpcomingTravelInfo(UpcomingTravelDBModel info)
        {
            return dbConnection.Insert(info);
        }

        public int SaveUpcomingTravelInfo(List<UpcomingTravelDBModel> info)
        {
            // Appends the whole batch; call DeleteAllUpcomingTravels first when replacing the
            // cached trips.
            return dbConnection.InsertAll(info);
        }

        public List<UpcomingTravelDBModel> GetDBUpcomingTravels()
        {
            string sql = "SELECT * FROM UpcomingTravels";
            return dbConnection.Query<UpcomingTravelDBModel>(sql);
        }

        public void DeleteAllUpcomingTravels()
        {
            dbConnection.DropTable<UpcomingTravelDBModel>();
            dbConnection.CreateTable<UpcomingTravelDBModel>();
        }
    }

    // UpcomingTravelDBModel store the Future Flight Information in the local db.
    [Table("UpcomingTravels")]
    public class UpcomingTravelDBModel
    {
        public int ID { get; set; }
        public string PNR { get; set; }
        public DateTime FlightDate { get; set; }
        public string FlightNumber { get; set; }
        public string FlightRoute { get; set; }
        public string Description { get; set; }
        public string CouponRef { get; set; }
    }

    public static class DBExtensions
    {
        /// <summary>
        /// Applies the explicit UpcomingTravel conversion to each row and keeps their order; an
        /// empty list gives an empty list.
        /// </summary>
        public static List<UpcomingTravel> ToModelList(this List<UpcomingTravelDBModel> dbmodels) =>
            dbmodels.Select(t => (UpcomingTravel)t).ToList();
    }
}
