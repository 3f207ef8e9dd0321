/*
 * Saves a company with one bank through the second entity context, then reads both back in a fresh
 * context with Include and deletes them. Because a new context does the read, the values come from
 * the database rather than from objects the first context still holds. The bank's Id_Company shows
 * that the key was carried over on save.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ZenteLio.Model;

namespace DRASAREN.BusinessObject.Tests
{
    [TestClass()]
    public class ZenteLioEntitiesTest
    {
        [TestMethod()]
        public void SavesACompanyWithABankAndReadsThemBackTest()
        {
            int id;
            using (var context = new ZenteLioEntities())
            {
                var company = new Company { Name = "ZenteLio Company" };
                company.Bank.Add(new Bank { Name = "ZenteLio Bank" });
                context.AddToCompany(company);
                context.SaveChanges();
                id = company.ID_Company;
            }
            using (var context = new ZenteLioEntities())
            {
                var company = context.Company.Include("Bank").Single(c => c.ID_Company == id);
                Assert.AreEqual("ZenteLio Company", company.Name);
                Assert.AreEqual("ZenteLio Bank", company.Bank.Single().Name);
                Assert.AreEqual(id, company.Bank.Single().Id_Company);
                context.DeleteObject(company.Bank.Single());
                context.DeleteObject(company);
                context.SaveChanges();
            }
        }
    }
}
