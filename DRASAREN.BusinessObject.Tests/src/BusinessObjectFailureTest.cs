/*
 * Integration tests that feed the business objects a serialized client copy of a bank, a database
 * file moved out of place and a logging call, then check the rows and event log files that result.
 * Each test that adds a row removes it in a finally block. The failure test counts log entries
 * before and after, so entries left by earlier runs don't affect it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DRASAREN.BusinessObject.Tests
{
    /// <summary>
    /// How the business objects meet what reaches them from outside: an entity from a client, a database that can't be
    /// used, the event log.
    /// </summary>
    [TestClass()]
    public class BusinessObjectFailureTest
    {
        /// <summary>
        /// The bank arrives as a client sends it: a copy made by DataContractSerializer, detached, tracking on.
        /// </summary>
        [TestMethod()]
        public void UpdateSavesABankThatArrivesDetachedTest()
        {
            int id_Company = DRASAREN.SetupDatabase.TestCompany.GetObject().ID_Company;
            var bank = new Model.Bank { Name = "Client Bank", Id_Company = id_Company };
            new BankBO().Insert(bank);
            try
            {
                Model.Bank listed = new BankBO().GetList(id_Company).Single(b => b.ID_Bank == bank.ID_Bank);
                var serializer = new DataContractSerializer(typeof(Model.Bank));
                var stream = new MemoryStream();
                serializer.WriteObject(stream, listed);
                stream.Position = 0;
                // Reading the bytes back builds a new, detached object. Its OnDeserialized handler
                // switches tracking on, which the next assert relies on.
                var copy = (Model.Bank)serializer.ReadObject(stream);
                Assert.IsTrue(copy.ChangeTracker.ChangeTrackingEnabled);

                copy.Name = "Client Bank Renamed";
                new BankBO().Update(copy);
                Assert.AreEqual("Client Bank Renamed", new BankBO().GetList(id_Company).Single(b => b.ID_Bank == bank.ID_Bank).Name);
            }
            finally
            {
                new BankBO().Delete(bank.ID_Bank);
            }
        }

        [TestMethod()]
        public void WriteMessageWritesAnEventLogEntryTest()
        {
            // A fresh Guid makes the text unique, so an entry from an earlier run can't satisfy
            // the search.
            string message = "BusinessObject entry " + Guid.NewGuid();
            LogMessage.WriteMessage(message);
            Assert.IsTrue(EventLogFolder.Entries("DRASAREN.Service").Any(entry => entry.Contains(message)));
        }

        [TestMethod()]
        public void PhraseGetListReturnsNullWhenTheDatabaseCantBeUsedTest()
        {
            int entries = EventLogFolder.Entries("DRASAREN.Service").Length;
            DatabaseFile.MovedAway(() => Assert.IsNull(new PhraseBO().GetList()));
            // The failed read is expected to add exactly one entry under the service source.
            Assert.AreEqual(entries + 1, EventLogFolder.Entries("DRASAREN.Service").Length);
        }
    }
}
