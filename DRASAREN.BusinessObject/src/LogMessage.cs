using System.Diagnostics;

namespace DRASAREN.BusinessObject
{
    public static class LogMessage
    {

        private const string appName = "DRASAREN.Service";

        /// <summary>
        /// Every entry is written as informational, even when it carries an error.
        /// </summary>
        public static void WriteMessage(string message)
        {
            EventLog eventLog = new EventLog();
            
            // Creating an event source needs administrative rights; the source is registered once
            // in the Application log and reused afterwards.
            if (!EventLog.SourceExists(appName))
            {
                EventLog.CreateEventSource(appName, "Application");
            }

            // Set the source name for writing log entries.
            eventLog.Source = appName;

            // Write an informational entry to the event log.    
            eventLog.WriteEntry(message);
        }


    }
}
