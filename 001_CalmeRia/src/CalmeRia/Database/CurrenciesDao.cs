/*
 * Keeps currency reference rows in the Currencies SQLite table, using the connection from the
 * IDatabaseConnection service. Saving a list wipes and refills the table; saving one record
 * appends it.
 */
using SQLite;
using System.Collections.Generic;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(CalmeRia.Database.CurrenciesDao))]
namespace CalmeRia.Database
{
    // Access Currencies table to store the currencies information.
    public class CurrenciesDao : ICurrenciesDao
    {
        readonly SQLiteConnection dbConnection;

        public CurrenciesDao()
        {
            // Creating the table here means reads against a fresh database return an empty list
            // rather than failing on a missing table.
            dbConnection = DependencyService.Get<IDatabaseConnection>().DbConnection();
            dbConnection.CreateTable<CurrencyDBModel>();
        }

        public int SaveCurrencyInfo(CurrencyDBModel info)
        {
            return dbConnection.Insert(info);
        }

        public int SaveCurrencyInfo(List<CurrencyDBModel> info)
        {
            // The drop and recreate discard the previous contents before the insert, so the stored
            // set is exactly the list passed in.
            DeleteAllCurrencies();
            return dbConnection.InsertAll(info);
        }

        public List<CurrencyDBModel> GetDBCurrencies()
        {
            string sql = "SELECT * FROM Currencies";
            return dbConnection.Query<CurrencyDBModel>(sql);
        }

        public void DeleteAllCurrencies()
        {
            dbConnection.DropTable<CurrencyDBModel>();
            dbConnection.CreateTable<CurrencyDBModel>();
        }
    }

    /// <summary>
    /// CurrencyDBModel store the currency information and needed to display the currency in the local db.
    /// </summary>
    [Table("Currencies")]
    public class CurrencyDBModel
    {
        public string CountryCode { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        public int CurrencyPrecision { get; set; }
    }
}
