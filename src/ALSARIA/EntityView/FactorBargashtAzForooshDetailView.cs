// One invoice line as a grid row, which no file holds: 054 frmTrustedGoodsPurchaseAdd fills it from its BargehDetail
// lines (name, store, quantity, amounts, with the types of TrustedGoodsSaleDetailView (100), the same row of the
// trusted-goods sale); the sale-return grid (007 frmBargashtAzForooshAdd) builds it from one BargehDetail with its row
// number and the amounts the form's totals add up (PPasKhaliZarb the line's value added, Mablagh quantity x price,
// Takhfif the line's discount).
using ALSARIA.Entity;

namespace ALSARIA.EntityView
{
    public class FactorBargashtAzForooshDetailView
    {
        public FactorBargashtAzForooshDetailView() { }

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

        public int BD_ID { get; set; }
        public string Title { get; set; }
        public decimal Fee { get; set; }
        public decimal Takhfif { get; set; }
        public decimal PPasKhaliZarb { get; set; }
        public long CodeKhadamat { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int CodeKala { get; set; }
        public string CodeKalaNamayeshi { get; set; }
        public int Radif { get; set; }
        public string NameKala { get; set; }
        public string NameAnbar { get; set; }
        public double Tedad { get; set; }
        public double Tool { get; set; }
        public double Arz { get; set; }
        public decimal Mablagh { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public double DarsadTakhfif { get; set; }
        public decimal MablaghArzeshAfzoodeh { get; set; }
        public double DarsadArzeshAfzoodeh { get; set; }
        public decimal Jam { get; set; }
        public string NameVisitor { get; set; }
        public decimal MablaghVisitor { get; set; }
        public double DarsadVisitor { get; set; }
        public string Sharh { get; set; }
        public string Pro_Title_Color { get; set; }
        public string Pro_Title_Size { get; set; }
    }
}
