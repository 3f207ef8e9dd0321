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
}
