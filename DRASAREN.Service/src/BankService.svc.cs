/*
 * Exposes bank listing and editing as a service by forwarding each call to a new BankBO. Only the
 * listing reads the login, taking its company id.
 */
using System;
using DRASAREN.BusinessObject;
using DRASAREN.Model;

namespace DRASAREN.Service
{
    public class BankService : IBankService
    {
        /// <summary>
        /// Lists the banks of the caller's company.
        /// </summary>
        public Model.Bank[] GetList(Model.UserLogin userLogin)
        {
            // Returns an array, which matches the GetList signature in the service contract.
            return new BankBO().GetList(userLogin.Id_Company);
        }

        public void Insert(Model.Bank bank, UserLogin userLogin)
        {
            new BankBO().Insert(bank);
        }

        public void Update(Model.Bank bank, UserLogin userLogin)
        {
            new BankBO().Update(bank);
        }

        public void Delete(int id, UserLogin userLogin)
        {
            new BankBO().Delete(id);
        }
    }
}
