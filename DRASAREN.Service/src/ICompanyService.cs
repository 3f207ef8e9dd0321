/*
 * Declares the company service contract: list all companies, insert, update, and delete by id,
 * with no login parameter.
 */
using System.Collections.Generic;
using DRASAREN.Model;
using System.ServiceModel;

namespace DRASAREN.Service
{
    [ServiceContract]
    public interface ICompanyService
    {

        [OperationContract]
        List<Company> GetList();

        [OperationContract]
        void Insert(Company company);

        [OperationContract]
        void Update(Company company);

        [OperationContract]
        void Delete(int id);
    
    }
}
