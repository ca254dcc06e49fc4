/*
 * Holds a member's miles activity records in the MemberTransactions SQLite table. It offers single
 * and batch inserts that append, a read of all rows, and a clear that drops and recreates the
 * table.
 */
using SQLite;
using System.Collections.Generic;

namespace CalmeRia.Database
{
    // Access MemberTransactions table to store the miles activities information.
    public class MemberTransactionsDao : IMemberTransactionsDataAccessor
    {
        readonly SQLiteConnection dbConnection;

        public MemberTransactionsDao()
        {
            // The connection comes from DependencyService, so an IDatabaseConnection
            // implementation must be registered before this class is constructed.
            dbConnection = Xamarin.Forms.DependencyService.Get<IDatabaseConnection>().DbConnection();
            dbConnection.CreateTable<TransactionDBModel>();
        }

        public int SaveTransactionInfo(TransactionDBModel info)
        {
            return dbConnection.Insert(info);
        }

        public int SaveTransactionInfo(List<TransactionDBModel> info)
        {
            // Batch saves append to whatever is already stored; no key is declared on
            // TransactionDBModel, so identical records can be inserted twice.
            return dbConnection.InsertAll(info);
        }

        public List<TransactionDBModel> GetTransactionInfo()
        {
            string sql = "SELECT * FROM MemberTransactions";
            return dbConnection.Query<TransactionDBModel>(sql);
        }

        public void DeleteAllTransactions()
        {
            dbConnection.DropTable<TransactionDBModel>();
            dbConnection.CreateTable<TransactionDBModel>();
        }
    }
    
    /// <summary>
    /// TransactionDBModel store the transaction (miles activity) information in the local db.
    /// </summary>
    [Table("MemberTransactions")]
    public class TransactionDBModel
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string PNR { get; set; }
        public System.DateTime EntryDate { get; set; }
        public System.DateTime FlightDate { get; set; }
        public string FlightInfo { get; set; }
        public int Miles { get; set; }
        public int TierMiles { get; set; }
    }
}
