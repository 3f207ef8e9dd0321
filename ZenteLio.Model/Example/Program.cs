/*
 * Main saves a company and one bank in a first context, then opens a second context, loads the
 * newest company with that name together with its banks, and prints each pair. Only the name
 * passed as the first argument, or the default, links the two steps.
 */
using System;
using System.Linq;
using ZenteLio.Model;

namespace ZenteLio.Example
{
    /// <summary>
    /// Adds a Company and a Bank of it through ZenteLioEntities, saves, and reads them back through the navigation property.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var name = args.Length > 0 ? args[0] : "Example Company";
            using (var context = new ZenteLioEntities())
            {
                var company = new Company { Name = name };
                company.Bank.Add(new Bank { Name = name + " Bank" });
                context.AddToCompany(company);
                context.SaveChanges();
                Console.WriteLine("saved company {0} \"{1}\"", company.ID_Company, company.Name);
            }
            using (var context = new ZenteLioEntities())
            {
                // Include loads the banks in the same query; ordering by descending ID picks the
                // latest run when the name repeats, and First throws if no company has that name.
                var company = context.Company.Include("Bank").Where(c => c.Name == name).OrderByDescending(c => c.ID_Company).First();
                foreach (var bank in company.Bank)
                {
                    Console.WriteLine("read company {0} \"{1}\": bank {2} \"{3}\"", company.ID_Company, company.Name, bank.ID_Bank, bank.Name);
                }
            }
        }
    }
}
