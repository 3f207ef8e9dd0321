/*
 * Declares the user service contract with one parameterless operation.
 */
using System.ServiceModel;
using DRASAREN.Model;

namespace DRASAREN.Service
{
    [ServiceContract]
    public interface IUserService
    {
        [OperationContract]
        void DoWork();
    }
}
