/*
 * Exercises the generated context together with the entity's own change tracker. A company with
 * one bank is saved, and the bank is loaded in a second context, then detached, renamed with
 * tracking on and applied through a third context. A fourth context reads the name back and
 * deletes both rows.
 */
using System.Linq;
using DRASAREN.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DRASAREN.BusinessObject.Tests
{
    [TestClass()]
    public class IxtevikErpEntitiesTest
    {
        [TestMethod()]
        public void LoadsUnchangedAndAppliesTheChangesOfADetachedEntityTest()
        {
            var company = new Company { Name = "Tracking Company" };
            company.Bank.Add(new Bank { Name = "Tracking Bank" });
            var first = new ixtevik_erpEntities();
            first.Company.AddObject(company);
            first.SaveChanges();

            var loading = new ixtevik_erpEntities();
            Bank bank = loading.Bank.Single(b => b.Id_Company == company.ID_Company);
            Assert.AreEqual(ObjectState.Unchanged, bank.ChangeTracker.State);
            // Entities read through the context come back Unchanged with tracking off. Only the
            // detached bank with tracking started is asserted Modified below.
            Assert.IsFalse(bank.ChangeTracker.ChangeTrackingEnabled);

            loading.Detach(bank);
            bank.StartTracking();
            bank.Name = "Tracking Bank Renamed";
            Assert.AreEqual(ObjectState.Modified, bank.ChangeTracker.State);
            var saving = new ixtevik_erpEntities();
            saving.Bank.ApplyChanges(bank);
            saving.SaveChanges();

            var reading = new ixtevik_erpEntities();
            Assert.AreEqual("Tracking Bank Renamed", reading.Bank.Single(b => b.ID_Bank == bank.ID_Bank).Name);
            // The bank is deleted before its company, in the same SaveChanges.
            reading.DeleteObject(reading.Bank.Single(b => b.ID_Bank == bank.ID_Bank));
            reading.DeleteObject(reading.Company.Single(c => c.ID_Company == company.ID_Company));
            reading.SaveChanges();
        }
    }
}
