/*
 * Saves and reads card payment options in the MemberPaymentOptions SQLite table, getting its
 * connection from the IDatabaseConnection service. Saving appends rows, and
 * DeleteAllPaymentOptions is the only way this class removes them.
 */
using SQLite;
using System.Collections.Generic;

namespace CalmeRia.Database
{
    // Access MemberPaymentOptions table to store the credit cards information.
    public class MemberPaymentOptionsDao : IMemberPaymentOptionsDataAccessor
    {
        readonly SQLiteConnection dbConnection;

        public MemberPaymentOptionsDao()
        {
            dbConnection = Xamarin.Forms.DependencyService.Get<IDatabaseConnection>().DbConnection();
            dbConnection.CreateTable<PaymentOptionDBModel>();
        }

        public void DeleteAllPaymentOptions()
        {
            // Dropping the table removes every stored card row at once, and recreating it right
            // away keeps later queries and inserts working.
            dbConnection.DropTable<PaymentOptionDBModel>();
            dbConnection.CreateTable<PaymentOptionDBModel>();
        }

        public List<PaymentOptionDBModel> GetPaymentOptionsInfo()
        {
            string sql = "SELECT * FROM MemberPaymentOptions";
            return dbConnection.Query<PaymentOptionDBModel>(sql);
        }

        public int SavePaymentOptionsInfo(List<PaymentOptionDBModel> info)
        {
            // Nothing is cleared here, so a caller replacing the stored list needs to call
            // DeleteAllPaymentOptions first to avoid duplicate rows.
            return dbConnection.InsertAll(info);
        }
    }

    /// <summary>
    /// PaymentOptionDBModel store the credit card information in the local db.
    /// </summary>
    [Table("MemberPaymentOptions")]
    public class PaymentOptionDBModel
    {
        public string CardHolderName { get; set; }
        public string CCNumber { get; set; }
        public string ExpDate { get; set; }
        public int GatewayID { get; set; }
        public string PaymentToken { get; set; }
        public bool Verified { get; set; }
        public string MemberPaymentTokenRecId { get; set; }
        public string GatewayName { get; set; }
    }
}
