namespace DRASAREN.Model
{
    public partial class BankTransaction
    {
    }
}
