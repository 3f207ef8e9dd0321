/*
 * Implements the account service contract; its one operation does nothing.
 */
namespace DRASAREN.Service
{
    public class AccountService : IAccountService
    {
        public void DoWork()
        {
        }
    }
}
