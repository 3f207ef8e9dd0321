/*
 * Declares the bank account service contract with one parameterless operation.
 */
using System.ServiceModel;

namespace DRASAREN.Service
{
    [ServiceContract]
    public interface IBankAccountService
    {
        [OperationContract]
        void DoWork();
    }
}
