using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DRASAREN.BusinessObject.Tests
{   
    /// <summary>
    ///This is a test class for PhraseBOTest and is intended
    ///to contain all PhraseBOTest Unit Tests
    ///</summary>
    [TestClass()]
    public class PhraseBOTest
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
        ///A test for PhraseBO Constructor
        ///</summary>
        [TestMethod()]
        public void PhraseBOConstructorTest()
        {
            // Passes as long as the constructor does not throw.
            PhraseBO target = new PhraseBO();
        }

        /// <summary>
        ///A test for GetList
        ///</summary>
        [TestMethod()]
        public void GetListTest()
        {
            PhraseBO target = new PhraseBO();
            Model.Phrase[] actual;
            actual = target.GetList();
            // Fails when the phrase list is empty, so the database must already hold at least one
            // phrase; a null result throws instead of failing the assertion.
            Assert.AreEqual(actual.GetLength(0) > 0, true);
        }
    }
}
