using System;
using System.IO;
using System.Linq;

namespace DRASAREN.BusinessObject.Tests
{
    /// <summary>
    /// The Application log that Mono writes as files under MONO_EVENTLOG_TYPE=local:DIR.
    /// </summary>
    public static class EventLogFolder
    {
        public static string[] Entries(string source)
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE").Substring("local:".Length), "Application");
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.log").Select(File.ReadAllText).Where(entry => entry.Contains("Source: " + source)).ToArray()
                : new string[0];
        }
    }

    /// <summary>
    /// The database file of ERP_DATA_DIRECTORY, moved away while an action runs: SQLite then opens an empty database
    /// without the tables.
    /// </summary>
    public static class DatabaseFile
    {
        private static string database => Path.Combine(Environment.GetEnvironmentVariable("ERP_DATA_DIRECTORY"), "erp.db");

        public static void MovedAway(Action action)
        {
            File.Move(database, database + ".away");
            try
            {
                action();
            }
            finally
            {
                File.Delete(database);
                File.Move(database + ".away", database);
            }
        }

        /// <summary>
        /// Runs an action that changes the database, then puts the file back as it was.
        /// </summary>
        public static void Restored(Action action)
        {
            File.Copy(database, database + ".kept");
            try
            {
                action();
            }
            finally
            {
                File.Copy(database + ".kept", database, true);
                File.Delete(database + ".kept");
            }
        }
    }
}
