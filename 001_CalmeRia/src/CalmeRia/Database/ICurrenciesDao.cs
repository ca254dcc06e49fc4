/*
 * Storage contract for currency records: save one or many, read all, or delete all.
 */
using System.Collections.Generic;

namespace CalmeRia.Database
{
    public interface ICurrenciesDao
    {
        int SaveCurrencyInfo(List<CurrencyDBModel> info);

        int SaveCurrencyInfo(CurrencyDBModel info);

        List<CurrencyDBModel> GetDBCurrencies();

        void DeleteAllCurrencies();
    }
}
