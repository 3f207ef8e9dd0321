/*
 * Implements the bank account service contract; its one operation does nothing.
 */
namespace DRASAREN.Service
{
    public class BankAccountService : IBankAccountService
    {
        public void DoWork()
        {
        }
    }
}
