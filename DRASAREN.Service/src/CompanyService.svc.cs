/*
 * Exposes company listing, insert, update and delete. Each call opens its own ixtevik_erpEntities
 * context and, for writes, saves before it returns, so every operation is a separate unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRASAREN.Model;

namespace DRASAREN.Service
{
    public class CompanyService : ICompanyService
    {
        public List<Model.Company> GetList()
        {
            ixtevik_erpEntities context = new ixtevik_erpEntities();
            // Sorted by ID_Company ascending so callers get a stable order.
            return (from c in context.Company
                    orderby c.ID_Company
                    select c).ToList();
        }

        public void Insert(Model.Company company)
        {
            ixtevik_erpEntities context = new ixtevik_erpEntities();
            // AddObject only marks the company as added; SaveChanges issues the insert.
            context.Company.AddObject(company);
            context.SaveChanges();
        }

        public void Update(Model.Company company)
        {
            // ApplyChanges uses the change-tracking state carried by the company itself.
            ixtevik_erpEntities context = new ixtevik_erpEntities();
            context.Company.ApplyChanges(company);
            context.SaveChanges();
        }

        public void Delete(int id)
        {
            // First throws when no company has this id.
            ixtevik_erpEntities context = new ixtevik_erpEntities();
            // Delete loads the entity into this context first because DeleteObject needs an
            // attached object.
            Company company = (from c in context.Company
                               where c.ID_Company == id
                               select c).First<Company>();
            context.Company.DeleteObject(company);
            context.SaveChanges();
        }
    }
}
