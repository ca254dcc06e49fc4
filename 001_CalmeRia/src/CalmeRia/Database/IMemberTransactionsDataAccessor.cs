/*
 * Storage contract for transaction records: save one record or a list, read all stored records, or
 * delete them all.
 */
using System.Collections.Generic;

namespace CalmeRia.Database
{
    public interface IMemberTransactionsDataAccessor
    {
        int SaveTransactionInfo(TransactionDBModel transactionDBModel);

        int SaveTransactionInfo(List<TransactionDBModel> info);

        List<TransactionDBModel> GetTransactionInfo();

        void DeleteAllTransactions();
    }
}
