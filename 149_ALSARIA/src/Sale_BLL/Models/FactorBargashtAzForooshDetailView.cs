// A line of the sale-return grid (007 frmBargashtAzForooshAdd): one BargehDetail with its row number, and the
// amounts the form's totals add up (PPasKhaliZarb the line's value added, Mablagh quantity × price, Takhfif the
// line's discount).
using ALSARIA.Entity;

namespace ALSARIA.Sale_BLL.Models
{
    public class FactorBargashtAzForooshDetailView
    {
        public FactorBargashtAzForooshDetailView(BargehDetail detail, int radif)
        {
            Radif = radif;
            BD_ID = detail.BD_ID ?? 0;
            Title = detail.Title;
            Tedad = detail.Tedad;
            Fee = detail.Mablagh;
            Mablagh = (decimal)detail.Tedad * detail.Mablagh;
            Takhfif = detail.MablagheTakhfif ?? 0;
            PPasKhaliZarb = detail.MablaghArzeshAfzoodeh ?? 0;
            Jam = Mablagh - Takhfif + PPasKhaliZarb;
        }

        public int Radif { get; set; }
        public int BD_ID { get; set; }
        public string Title { get; set; }
        public double Tedad { get; set; }
        public decimal Fee { get; set; }
        public decimal Mablagh { get; set; }
        public decimal Takhfif { get; set; }
        public decimal PPasKhaliZarb { get; set; }
        public decimal Jam { get; set; }
    }
}
