// The edit form of a fixed production (ProductType.Araz_Al rows of the production list): the
// production form, as FrmTolidView opens it with the production in MyObject; written from that caller.
namespace ALSARIA.IndustrialAccounting.Tolid
{
    public class FrmTolidAddFixed : FrmTolidAdd
    {
        public FrmTolidAddFixed(bool forEdit) : base(forEdit)
        {
        }
    }
}
