namespace DRASAREN.Model
{
    public partial class Company
    {
    }
}
