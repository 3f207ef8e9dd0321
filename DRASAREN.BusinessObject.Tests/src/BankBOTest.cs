using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace DRASAREN.BusinessObject.Tests
{
    
    
    /// <summary>
    ///This is a test class for BankBOTest and is intended
    ///to contain all BankBOTest Unit Tests
    ///</summary>
    [TestClass()]
    public class BankBOTest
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

        private DRASAREN.Model.Company company;
        private int id_Company;

        /// <summary>
        /// Runs before every test method, so each test reads the test company afresh instead of
        /// sharing state from an earlier test.
        /// </summary>
        [TestInitialize()]
        public void MyTestInitialize()
        {
            company = DRASAREN.SetupDatabase.TestCompany.GetObject();
            id_Company = company.ID_Company;
        }


        /// <summary>
        ///A test for Delete
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            BankBO target = new BankBO();
            // Deletes only rows named exactly "Test Bank", the name InsertTest uses, so other
            // banks of the test company are left alone; with no match the test does nothing and
            // still passes.
            foreach (Model.Bank item in target.GetList(id_Company))
            {
                if (item.Name == "Test Bank")
                {
                    target.Delete(item.ID_Bank);
                }
            }
        }

        /// <summary>
        ///A test for GetList
        ///</summary>
        [TestMethod()]
        public void GetListTest()
        {
            BankBO target = new BankBO();
            DRASAREN.Model.Bank[] actual;
            actual = target.GetList(id_Company);
            // Array lengths are never negative, so this only fails if GetList throws or returns
            // null.
            Assert.AreEqual(actual.GetLength(0) >= 0, true);
        }

        /// <summary>
        ///A test for Insert
        ///</summary>
        [TestMethod()]
        public void InsertTest()
        {
            BankBO target = new BankBO();
            Model.Bank item = new Model.Bank();
            item.Name                   = "Test Bank";
            // The bank's company is read again here, not taken from the field set in
            // MyTestInitialize.
            item.Company                = DRASAREN.SetupDatabase.TestCompany.GetObject();
            target.Insert(item);
        }

        /// <summary>
        ///A test for Update
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {
            // The list is read again before the second pass so the renamed values stored by the
            // first pass are the ones reverted.
            BankBO target = new BankBO();
            // Force Update
            foreach (Model.Bank item in target.GetList(id_Company))
            {
                item.Name = item.Name + " Update";
                target.Update(item);
            }
            // Force Back
            foreach (Model.Bank item in target.GetList(id_Company))
            {
                // Replace strips every " Update" in the name, so a bank whose name already held
                // that text comes back shorter than it was.
                item.Name = item.Name.Replace(" Update", "");
                target.Update(item);
            }
        }
    }
}
