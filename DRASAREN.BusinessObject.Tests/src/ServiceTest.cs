/*
 * Calls the service classes the way the host does, with a new instance per call, either directly
 * or through the _Accessor wrappers, and checks their answers against what the business objects
 * read from the same database. Two tests change the database: one runs inside
 * DatabaseFile.Restored so the file is put back afterwards, and one runs inside MovedAway so the
 * service sees a database without tables. The bank and company tests add, rename and delete their
 * own rows through the service and leave none behind when they pass.
 */
using System.Linq;
using DRASAREN.Model;
using DRASAREN.Service;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DRASAREN.BusinessObject.Tests
{
    /// <summary>
    /// The services as the host joins them: one instance a call, reached directly or through the test accessors.
    /// </summary>
    [TestClass()]
    public class ServiceTest
    {
        [TestMethod()]
        public void GetNextPhraseReturnsAStoredPhraseTest()
        {
            string phrase = new PhraseService().GetNextPhrase();
            Assert.IsTrue(new PhraseBO().GetList().Any(p => p.PhraseText == phrase));
        }

        /// <summary>
        /// The timeout fails the test if GetNextPhrase doesn't return within ten seconds once every
        /// phrase is empty.
        /// </summary>
        [TestMethod(), Timeout(10000)]
        public void GetNextPhraseReturnsNullWhenEveryPhraseIsEmptyTest()
        {
            DatabaseFile.Restored(() =>
            {
                // Blanking PhraseText in every row, with the empty string passed as a parameter,
                // leaves no usable phrase. Restored copies the file back afterwards.
                new ixtevik_erpEntities().ExecuteStoreCommand("UPDATE Phrase SET PhraseText = {0}", "");
                Assert.IsNull(new PhraseService().GetNextPhrase());
            });
        }

        [TestMethod()]
        public void GetHighestPhraseIdIsTheHighestStoredIdTest()
        {
            PhraseService_Accessor target = PhraseService_Accessor.AttachShadow(new PhraseService());
            Assert.AreEqual(new PhraseBO().GetList().Max(p => p.Id_Phrase), target.GetHighestPhraseId());
        }

        [TestMethod()]
        public void GetNextPhraseReturnsNullAndLogsWhenTheDatabaseCantBeUsedTest()
        {
            // Counts entries under the logger's own source name, which is read from its private
            // field through the accessor.
            int entries = EventLogFolder.Entries(LogMessage_Accessor.appName).Length;
            DatabaseFile.MovedAway(() => Assert.IsNull(new PhraseService().GetNextPhrase()));
            Assert.AreEqual(entries + 1, EventLogFolder.Entries(LogMessage_Accessor.appName).Length);
        }

        [TestMethod()]
        public void BankServiceListsAddsRenamesAndDeletesABankTest()
        {
            var userLogin = new UserLogin { Id_Company = DRASAREN.SetupDatabase.TestCompany.GetObject().ID_Company };
            BankService_Accessor target = BankService_Accessor.AttachShadow(new BankService());
            target.Insert(new Bank { Name = "Service Bank", Id_Company = userLogin.Id_Company }, userLogin);
            Bank bank = target.GetList(userLogin).Single(b => b.Name == "Service Bank");

            // Tracking is started before the rename so that the change is recorded on the bank
            // passed to Update.
            bank.StartTracking();
            bank.Name = "Service Bank Renamed";
            target.Update(bank, userLogin);
            Assert.AreEqual("Service Bank Renamed", target.GetList(userLogin).Single(b => b.ID_Bank == bank.ID_Bank).Name);

            target.Delete(bank.ID_Bank, userLogin);
            Assert.IsFalse(target.GetList(userLogin).Any(b => b.ID_Bank == bank.ID_Bank));
        }

        [TestMethod()]
        public void CompanyServiceListsAddsRenamesAndDeletesACompanyTest()
        {
            CompanyService_Accessor target = CompanyService_Accessor.AttachShadow(new CompanyService());
            target.Insert(new Company { Name = "Service Company" });
            // Single makes the test fail if an earlier run left a company with the same name.
            Company company = target.GetList().Single(c => c.Name == "Service Company");

            company.StartTracking();
            company.Name = "Service Company Renamed";
            target.Update(company);
            Assert.AreEqual("Service Company Renamed", target.GetList().Single(c => c.ID_Company == company.ID_Company).Name);

            target.Delete(company.ID_Company);
            Assert.IsFalse(target.GetList().Any(c => c.ID_Company == company.ID_Company));
        }

        [TestMethod()]
        public void DoWorkAnswersTest()
        {
            AccountService_Accessor.AttachShadow(new AccountService()).DoWork();
            BankAccountService_Accessor.AttachShadow(new BankAccountService()).DoWork();
            UserService_Accessor.AttachShadow(new UserService()).DoWork();
        }
    }
}
