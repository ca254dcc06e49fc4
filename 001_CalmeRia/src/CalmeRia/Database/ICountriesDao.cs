/*
 * Storage contract for country records: save one or many, read all, or delete all.
 */
using System.Collections.Generic;

namespace CalmeRia.Database
{
    public interface ICountriesDao
    {
        int SaveCountryInfo(List<CountryDBModel> info);

        int SaveCountryInfo(CountryDBModel info);

        List<CountryDBModel> GetDBCountries();

        void DeleteAllCountries();
    }
}
