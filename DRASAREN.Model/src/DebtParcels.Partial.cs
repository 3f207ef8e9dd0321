namespace DRASAREN.Model
{
    public partial class DebtParcels
    {
    }
}
