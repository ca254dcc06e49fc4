/*
 * Storage contract for saving and reading the list of cities.
 */
using CalmeRia.Model;
using System.Collections.Generic;

namespace CalmeRia.Database
{
    public interface ICitiesDao
    {
        int SaveCities(List<City> cities);
        List<City> GetCities();
    }
}
