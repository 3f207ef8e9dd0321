/*
 * Reads and writes a company's banks through one Entity Framework context kept per instance,
 * saving at the end of each write method.
 */
using System.Linq;
using DRASAREN.Model;

namespace DRASAREN.BusinessObject
{
    public class BankBO
    {
        ixtevik_erpEntities ctx = new ixtevik_erpEntities();

        public BankBO() { }

        public Bank[] GetList(int id_Company)
        {
            // A company with no banks gives an empty array, not null.
            var objList = (from c in ctx.Bank
                           where c.Company.ID_Company == id_Company
                           orderby c.ID_Bank
                           select c);
            return objList.ToArray<Bank>();
        }

        public void Insert(Bank bank)
        {
            ctx.Bank.AddObject(bank);
            ctx.SaveChanges();
        }

        public void Update(Bank bank)
        {
            ctx.Bank.ApplyChanges(bank);
            ctx.SaveChanges();
        }

        public void Delete(int id)
        {
            // First throws when no bank has this id, so nothing is deleted or saved.
            Bank bank = (from c in ctx.Bank
                              where c.ID_Bank == id
                              select c).First<Bank>();
            ctx.Bank.DeleteObject(bank);
            ctx.SaveChanges();
        }

    }
}
