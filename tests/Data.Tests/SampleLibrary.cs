/*
 * Builds the SQLite sample library from the SAMPLE.sql script beside the test binaries at most
 * once per process, under a lock so that test classes running in parallel share one build.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace GARRETRA.EC.Data.Tests
{
    /// <summary>
    /// Makes the sample library (libraries/SAMPLE.db beside the tests) from its script once.
    /// </summary>
    static class SampleLibrary
    {
        static readonly object s_Sync = new object();
        static bool s_Made;

        public static void Make()
        {
            lock (s_Sync)
            {
                // The flag is set only after the script has run, so a call after a failed build
                // tries again.
                if (s_Made)
                    return;
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libraries");
                string file = Path.Combine(folder, "SAMPLE.db");
                System.IO.Directory.CreateDirectory(folder);
                // Starting from a new file makes the script run against an empty database.
                File.Delete(file);
                using (var connection = new SqliteConnection("Data Source=" + file))
                using (SqliteCommand command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SAMPLE.sql"));
                    command.ExecuteNonQuery();
                }
                // Pooled connections keep the file open; clearing them releases it.
                SqliteConnection.ClearAllPools();
                s_Made = true;
            }
        }
    }
}
