using System.Collections.Generic;
using System.Linq;
using CalmeRia.Model;
using SQLite;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Database.CitiesDao))]
namespace CalmeRia.Database
{
    /// <summary>
    /// Keeps the Cities table, which is fully replaced on each save.
    /// </summary>
    class CitiesDao : ICitiesDao
    {
        readonly SQLiteConnection _dbConnection;

        public CitiesDao()
        {
            _dbConnection = DependencyService.Get<IDatabaseConnection>().DbConnection();
            _dbConnection.CreateTable<CityDBModel>();
        }

        /// <summary>
        /// Drops and recreates the table before inserting, so the table ends up holding exactly the
        /// given list. Returns the InsertAll row count.
        /// </summary>
        public int SaveCities(List<CalmeRia.Model.City> cities)
        {
            DeleteAllCities();
            var dbModelUpdatedCities = cities.Select<CalmeRia.Model.City, CityDBModel>(city => (CityDBModel)city);
            var result = _dbConnection.InsertAll(dbModelUpdatedCities);
            return result;
        }

        public List<CalmeRia.Model.City> GetCities()
        {
            string sql = "SELECT * FROM Cities";
            List<CityDBModel> DBCities = _dbConnection.Query<CityDBModel>(sql);
            List<CalmeRia.Model.City> cities = DBCities.Select(city => (CalmeRia.Model.City)city).ToList();
            return cities;
        }

        /// <summary>
        /// Dropping and recreating the table clears every row and also brings the schema in line
        /// with the current model.
        /// </summary>
        public void DeleteAllCities()
        {
            _dbConnection.DropTable<CityDBModel>();
            _dbConnection.CreateTable<CityDBModel>();
        }
    }


    /// <summary>
    /// CityDBModel store the city information and carrier fare exchange in the local db.
    /// </summary>
    [Table("Cities")]
    public class CityDBModel
    {
        public string OriginCode { get; set; } // City Code (ATL, JFK, ...) or Country Code (US, UK, ...)
        public string Name { get; set; }
        public string ExchangeGroup { get; set; } // Used for City Pair Fares: group of cities that share the same exchange rates.
        public double UTCOffset { get; set; }
    }

}
