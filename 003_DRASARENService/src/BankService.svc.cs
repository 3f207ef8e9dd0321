using System;
using DRASAREN.Model;

namespace DRASAREN.Service
{
    /// <summary>
    /// Implements the bank contract; each call takes the caller's UserLogin.
    /// </summary>
    public class BankService : IBankService
    {
        /// <summary>
        /// Every operation still throws NotImplementedException for every caller.
        /// </summary>
        public Model.Bank[] GetList(Model.UserLogin userLogin)
        {
            throw new NotImplementedException();
        }

        public void Insert(Model.Bank bank, UserLogin userLogin)
        {
            throw new NotImplementedException();
        }

        public void Update(Model.Bank bank, UserLogin userLogin)
        {
            throw new NotImplementedException();
        }

        public void Delete(int id, UserLogin userLogin)
        {
            throw new NotImplementedException();
        }
    }
}
