/*
 * Checks the setup tool against the shared database. Seeding refuses to run while any company
 * exists, the test company can be fetched, and cleaning empties the Company and Phrase tables. The
 * cleaning test reseeds in a finally block, so tests in other classes still find their company and
 * phrases.
 */
using System;
using System.IO;
using System.Linq;
using DRASAREN.Model;
using DRASAREN.SetupDatabase;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DRASAREN.BusinessObject.Tests
{
    [TestClass()]
    public class SetupDatabaseTest
    {
        [TestMethod()]
        public void CreateTestCompanyRefusesWhenACompanyExistsTest()
        {
            TestCompany.GetObject();
            var context = new ixtevik_erpEntities();
            int companies = context.Company.Count(), phrases = context.Phrase.Count();
            // Console output is captured in a StringWriter so the refusal message can be checked.
            // The original writer is put back even if the call throws.
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                new SetupTestCompany().CreateTestCompany();
            }
            finally
            {
                Console.SetOut(console);
            }
            StringAssert.Contains(output.ToString(), "já existem empresas cadastradas na tabela Company");
            // Unchanged counts show that the refused run wrote nothing.
            Assert.AreEqual(companies, context.Company.Count());
            Assert.AreEqual(phrases, context.Phrase.Count());
        }

        [TestMethod()]
        public void GetObjectReturnsTheTestCompanyTest()
        {
            Company company = TestCompany.GetObject();
            Assert.AreEqual("Test Company", company.Name);
            // A nonzero ID shows that the company was read from a stored row.
            Assert.AreNotEqual(0, company.ID_Company);
        }

        /// <summary>
        /// Seeds the database again afterwards, so that the other tests keep their company and phrases.
        /// </summary>
        [TestMethod()]
        public void CleanEmptiesCompaniesAndPhrasesTest()
        {
            try
            {
                new CleanDatabase().Clean();
                var context = new ixtevik_erpEntities();
                Assert.AreEqual(0, context.Company.Count());
                Assert.AreEqual(0, context.Phrase.Count());
            }
            finally
            {
                new SetupTestCompany().CreateTestCompany();
            }
            Assert.IsTrue(new ixtevik_erpEntities().Phrase.Any());
        }
    }
}
