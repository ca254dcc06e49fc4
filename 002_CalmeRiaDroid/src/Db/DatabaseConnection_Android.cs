/*
 * Xamarin.Forms dependency that opens a new SQLite connection on each call to a fixed database
 * file in the app's personal folder, with the second argument true so DateTime values are stored
 * as ticks.
 */
using System;
using System.IO;
using SQLite;
using Xamarin.Forms;

[assembly: Dependency(typeof(CalmeRia.Droid.Db.DatabaseConnection_Android))]
namespace CalmeRia.Droid.Db
{
    class DatabaseConnection_Android : CalmeRia.Database.IDatabaseConnection
    {
        public SQLiteConnection DbConnection()
        {
            var dbName = "melmelorapp.db3";
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), dbName);
            return new SQLiteConnection(path, true);
        }
    }
}
