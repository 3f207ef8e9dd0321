using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DRASAREN.BusinessObject.Tests
{
    /// <summary>
    ///This is a test class for BankAccountBOTest and is intended
    ///to contain all BankAccountBOTest Unit Tests
    ///</summary>
    [TestClass()]
    public class BankAccountBOTest
    {


        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        ///A test for BankAccountBO Constructor
        ///</summary>
        [TestMethod()]
        public void BankAccountBOConstructorTest()
        {
            BankAccountBO target = new BankAccountBO();
        }

        private int id_Company;
        private Model.Bank bank;

        /// <summary>
        /// Each test works on accounts of a bank of its own, made for the test company and removed afterwards.
        /// </summary>
        [TestInitialize()]
        public void MyTestInitialize()
        {
            id_Company = DRASAREN.SetupDatabase.TestCompany.GetObject().ID_Company;
            bank = new Model.Bank { Name = "Account Test Bank", Id_Company = id_Company };
            new BankBO().Insert(bank);
        }

        [TestCleanup()]
        public void MyTestCleanup()
        {
            BankAccountBO target = new BankAccountBO();
            foreach (Model.BankAccount item in target.GetList(id_Company).Where(a => a.Id_Bank == bank.ID_Bank))
            {
                target.Delete(item.ID_BankAccount);
            }
            new BankBO().Delete(bank.ID_Bank);
        }

        private Model.BankAccount NewAccount()
        {
            return new Model.BankAccount { Id_Bank = bank.ID_Bank, AccountName = "Test Account", AccountNumber = "1234-5" };
        }

        private Model.BankAccount Listed(int id)
        {
            return new BankAccountBO().GetList(id_Company).SingleOrDefault(a => a.ID_BankAccount == id);
        }

        /// <summary>
        ///A test for Delete
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            BankAccountBO target = new BankAccountBO();
            Model.BankAccount item = NewAccount();
            target.Insert(item);
            target.Delete(item.ID_BankAccount);
            Assert.IsNull(Listed(item.ID_BankAccount));
        }

        /// <summary>
        ///A test for GetList
        ///</summary>
        [TestMethod()]
        public void GetListTest()
        {
            BankAccountBO target = new BankAccountBO();
            Model.BankAccount item = NewAccount();
            target.Insert(item);
            Model.BankAccount actual = Listed(item.ID_BankAccount);
            Assert.IsNotNull(actual);
            // The bank comes loaded with the account.
            Assert.IsNotNull(actual.Bank);
            Assert.AreEqual(bank.ID_Bank, actual.Bank.ID_Bank);
            Assert.AreEqual("Account Test Bank", actual.Bank.Name);
        }

        /// <summary>
        ///A test for Insert
        ///</summary>
        [TestMethod()]
        public void InsertTest()
        {
            BankAccountBO target = new BankAccountBO();
            Model.BankAccount item = NewAccount();
            target.Insert(item);
            Assert.AreNotEqual(0, item.ID_BankAccount);
            Assert.AreEqual("1234-5", Listed(item.ID_BankAccount).AccountNumber);
        }

        /// <summary>
        ///A test for Update
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {
            BankAccountBO target = new BankAccountBO();
            target.Insert(NewAccount());
            Model.BankAccount item = target.GetList(id_Company).Single(a => a.Id_Bank == bank.ID_Bank);
            item.AccountName = "Test Account Updated";
            target.Update(item);
            Assert.AreEqual("Test Account Updated", Listed(item.ID_BankAccount).AccountName);
        }
    }
}
