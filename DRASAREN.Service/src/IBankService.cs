/*
 * Declares the bank service contract for list, insert, update and delete. Each operation takes the
 * caller's UserLogin alongside the bank data or id.
 */
using DRASAREN.Model;
using System.ServiceModel;

namespace DRASAREN.Service
{
    [ServiceContract]
    public interface IBankService
    {
        [OperationContract]
        Bank[] GetList(UserLogin userLogin);

        [OperationContract]
        void Insert(Bank bank, UserLogin userLogin);

        [OperationContract]
        void Update(Bank bank, UserLogin userLogin);

        [OperationContract]
        void Delete(int id, UserLogin userLogin);

    }
}
