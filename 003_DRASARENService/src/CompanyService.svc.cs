using System;
using System.Collections.Generic;

namespace DRASAREN.Service
{
    public class CompanyService : ICompanyService
    {
        /// <summary>
        /// The other operations still throw NotImplementedException.
        /// </summary>
        public List<Model.Company> GetList()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Creates a local Bank that is never saved; the company argument goes unused.
        /// </summary>
        public void Insert(Model.Company company)
        {
            Model.Bank bank = new Model.Bank();
            bank.Name = "Test Bank";
        }

        public void Update(Model.Company company)
        {
            throw new NotImplementedException();
        }

        public void Delete(int id)
        {
            throw new NotImplementedException();
        }
    }
}
