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

        /// <summary>
        ///A test for Delete
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            // With an id of 0 this checks only that Delete does not throw for that id.
            BankAccountBO target = new BankAccountBO(); 
            int ID_Payment = 0; 
            target.Delete(ID_Payment);
            // Inconclusive makes the run report this test as not verified even when Delete
            // succeeds.
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        /// <summary>
        ///A test for GetList
        ///</summary>
        [TestMethod()]
        public void GetListTest()
        {
            BankAccountBO target = new BankAccountBO(); 
            int ID_Bank = 0; 
            // Passes only if GetList returns null for bank id 0; an empty array would fail the
            // equality check.
            Model.BankAccount[] expected = null; 
            Model.BankAccount[] actual;
            actual = target.GetList(ID_Bank);
            Assert.AreEqual(expected, actual);
            // Reached only when the equality holds, and then still reports the test as
            // inconclusive.
            Assert.Inconclusive("Verify the correctness of this test method.");
        }

        /// <summary>
        ///A test for Insert
        ///</summary>
        [TestMethod()]
        public void InsertTest()
        {
            BankAccountBO target = new BankAccountBO(); 
            // Insert and Update are called with null, so these tests show only how they handle a
            // null item.
            Model.BankAccount item = null;
            target.Insert(item);
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }

        /// <summary>
        ///A test for Update
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {
            BankAccountBO target = new BankAccountBO(); 
            Model.BankAccount item = null; 
            target.Update(item); 
            Assert.Inconclusive("A method that does not return a value cannot be verified.");
        }
    }
}
