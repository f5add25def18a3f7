/*
 * Builds the SQLite test database by deleting evdaria-tests.db beside the test binaries and
 * running evdaria.sql on a new one. The static flag makes every later call return at once, so all
 * test classes share one database and its rows. Turning off test parallelization keeps classes
 * from calling Fresh or querying at the same time.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDARIA.Tests
{
    /// <summary>A fresh database made from the shipped SQL file, once per test run.</summary>
    public static class Database
    {
        static bool made;

        public static void Fresh()
        {
            if (made) return;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "evdaria-tests.db");
            // File.Delete raises no error when the file is absent, as on the first run.
            File.Delete(file);
            using (var conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "evdaria.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            made = true;
        }
    }
}
