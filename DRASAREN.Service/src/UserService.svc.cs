/*
 * Implements the user service contract; its one operation does nothing.
 */
using DRASAREN.Model;
using System.ServiceModel;

namespace DRASAREN.Service
{
    public class UserService : IUserService
    {
        public void DoWork()
        {
        }

    }
}
