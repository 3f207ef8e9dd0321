/*
 * Declares a service contract with one operation that returns a phrase string.
 */
using System.ServiceModel;

namespace DRASAREN.Service
{
    [ServiceContract]
    public interface IPhraseService
    {

        [OperationContract]
        string GetNextPhrase();

    }
}
