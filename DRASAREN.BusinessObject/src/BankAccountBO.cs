/*
 * Reads and writes bank accounts through one Entity Framework context kept per instance. GetList
 * filters by company through each account's bank, and each write method saves at once.
 */
using System.Linq;
using DRASAREN.Model;

namespace DRASAREN.BusinessObject
{
    public class BankAccountBO
    {
        ixtevik_erpEntities ctx = new ixtevik_erpEntities();

        public BankAccountBO() { }

        public BankAccount[] GetList(int id_Company)
        {
            // Include loads each account's Bank with it, so callers can read the bank after the
            // array is returned.
            var objList = (from c in ctx.BankAccount.Include("Bank")
                           where c.Bank.Company.ID_Company == id_Company
                           orderby c.ID_BankAccount
                           select c);
            return objList.ToArray<BankAccount>();
        }

        public void Insert(BankAccount BankAccount)
        {
            ctx.BankAccount.AddObject(BankAccount);
            ctx.SaveChanges();
        }

        public void Update(BankAccount BankAccount)
        {
            ctx.BankAccount.ApplyChanges(BankAccount);
            ctx.SaveChanges();
        }

        public void Delete(int id)
        {
            // First throws if no account has this id, so Delete fails before anything is saved.
            BankAccount BankAccount = (from c in ctx.BankAccount
                              where c.ID_BankAccount == id
                              select c).First<BankAccount>();
            ctx.BankAccount.DeleteObject(BankAccount);
            ctx.SaveChanges();
        }

    }
}
