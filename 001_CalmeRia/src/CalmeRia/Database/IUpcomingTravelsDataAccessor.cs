/*
 * Storage contract for upcoming travel records: save a single record or a list, read all stored
 * records back, or delete all of them.
 */
using System.Collections.Generic;

namespace CalmeRia.Database
{
    public interface IUpcomingTravelsDataAccessor
    {
        int SaveUpcomingTravelInfo(UpcomingTravelDBModel info);

        int SaveUpcomingTravelInfo(List<UpcomingTravelDBModel> info);

        List<UpcomingTravelDBModel> GetDBUpcomingTravels();

        void DeleteAllUpcomingTravels();
    }
}
