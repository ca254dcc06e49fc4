/*
 * Contract for getting a connection from the sqlite-net SQLite library.
 */
using SQLite;

namespace CalmeRia.Database
{
    public interface IDatabaseConnection
    {
        SQLiteConnection DbConnection();
    }
}
