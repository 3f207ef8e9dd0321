/*
 * Serves a random non-empty phrase from the Phrase table and writes failures to the Application
 * event log. GetNextPhrase gets the highest phrase id through a separate context and confirms that
 * some row has text. It then draws random ids until one matches a row with text, and any exception
 * is logged and turned into a null result.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DRASAREN.Model;
using System.Diagnostics;


namespace DRASAREN.Service
{
    /// <summary>
    /// Writes a message under the service name, registering that event source on first use.
    /// </summary>
    public static class LogMessage
    {
        private const string appName = "DRASAREN.Service";

        public static void WriteMessage(string message)
        {
            EventLog el = new EventLog();
            if (!EventLog.SourceExists(appName))
            {
                EventLog.CreateEventSource(appName, "Application");
            }
            el.Source = appName;
            el.WriteEntry(message);
        }
    }


    public class PhraseService : IPhraseService
    {




        /// <summary>
        /// Returns null when the table has no rows or no non-empty text, or when any step throws;
        /// the exception message goes to the event log.
        /// </summary>
        public string GetNextPhrase()
        {

            ixtevik_erpEntities context;
            int highestId;
            Random r;
            string p;

            try
            {
                context = new ixtevik_erpEntities();
                highestId = GetHighestPhraseId();
                r = new Random();
                p="";

                // Both checks must pass before the retry loop, because the loop only ends once a
                // draw hits a row with text.
                if (highestId == 0 || !context.Phrase.Any(phr => phr.PhraseText != null && phr.PhraseText != ""))
                {
                    return null;
                }

                // A miss, from a gap in ids or from null or empty text, leaves p empty and runs
                // another query.
                while(string.IsNullOrEmpty(p))
                {
                    // Next(highestId + 1) yields 0 through highestId inclusive. With a highest id of 5,
                    // the draw covers 0 to 5.
                    int id = r.Next(highestId + 1);
                    p = (from phr in context.Phrase
                                 where phr.Id_Phrase == id
                                 select phr.PhraseText).FirstOrDefault();
                }

                return p;
            }
            catch (Exception ex)
            {
                LogMessage.WriteMessage(ex.Message);
                return null;
            }

        }

        private int GetHighestPhraseId()
        {
            ixtevik_erpEntities context = new ixtevik_erpEntities();
            // Descending order puts the largest id first, and an empty table yields 0, which
            // GetNextPhrase treats as having no phrases.
            IQueryable<int> ids = (from i in context.Phrase orderby i.Id_Phrase descending select i.Id_Phrase);
            return ids.FirstOrDefault();
        }

    }
}
