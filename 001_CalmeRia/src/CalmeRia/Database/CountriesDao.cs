/*
 * Stores country reference data in the Countries SQLite table, using the connection supplied by
 * the registered IDatabaseConnection service. The list overload replaces the whole table, while
 * the single-item overload appends; reads return every stored row.
 */
using SQLite;
using System.Collections.Generic;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Database.CountriesDao))]
namespace CalmeRia.Database
{
    // Access Countries table to store the countries information.
    public class CountriesDao : ICountriesDao
    {
        readonly SQLiteConnection dbConnection;

        public CountriesDao()
        {
            // Requires an IDatabaseConnection implementation to be registered with
            // DependencyService, and makes sure the table exists before any other call.
            dbConnection = DependencyService.Get<IDatabaseConnection>().DbConnection();
            dbConnection.CreateTable<CountryDBModel>();
        }

        public int SaveCountryInfo(CountryDBModel info)
        {
            return dbConnection.Insert(info);
        }

        public int SaveCountryInfo(List<CountryDBModel> info)
        {
            // Dropping and recreating first makes this a full replacement, so passing an empty
            // list leaves the table empty.
            DeleteAllCountries();
            return dbConnection.InsertAll(info);
        }

        public List<CountryDBModel> GetDBCountries()
        {
            // The table name in this SQL must match the Table attribute on CountryDBModel.
            string sql = "SELECT * FROM Countries";
            return dbConnection.Query<CountryDBModel>(sql);
        }

        public void DeleteAllCountries()
        {
            dbConnection.DropTable<CountryDBModel>();
            dbConnection.CreateTable<CountryDBModel>();
        }
    }

    /// <summary>
    /// CountryDBModel store the country information in the local db.
    /// </summary>
    [Table("Countries")]
    public class CountryDBModel
    {
        public string CountryCode { get; set; }
        public string CountryCodeA3 { get; set; }
        public string CountryCodeN3 { get; set; }
        public string CountryName { get; set; }
        public bool IsServiced { get; set; }
        public string PhoneCountryCode { get; set; }
    }
}
