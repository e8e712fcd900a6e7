// One row of the purchase invoice's supplement (extra charges) grid in frmFactorKharidAdd: the charge's
// account and amount, spread over the invoice's lines; written from that form and FactorKharidBll.InitSupplement.
namespace ALSARIA.Purchase_BLL.Models
{
    public class SuplementView
    {
        public int Radif { get; set; }
        public string Taf_Title { get; set; }
        public decimal Mablagh { get; set; }
        public string Sharh { get; set; }
    }
}
