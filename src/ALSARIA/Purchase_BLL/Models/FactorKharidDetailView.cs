// One line of the purchase invoice's item grid (frmFactorKharidAdd.FillMapper builds it from a BargehDetail
// and the names of its goods, accounts and units); written from that caller.
namespace ALSARIA.Purchase_BLL.Models
{
    /// <summary>
    /// Init binds the grid's columns to Radif, CodeKalaNamayeshi, NameKalaKhadamat, Pro_Title_Unit,
    /// NameAnbar, Tedad, Fi, MablaghTakhfif, MablaghArzeshAfzoodeh, MablaghSuplement, Jam and
    /// Sharh. The other properties are carried on the row but are not among those columns.
    /// </summary>
    public class FactorKharidDetailView
    {
        public int Radif { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int CodeKala { get; set; }
        public long CodeKhadamat { get; set; }
        public string CodeKalaNamayeshi { get; set; }
        public string TechnicalCode { get; set; }
        public string NameKalaKhadamat { get; set; }
        public string NameAnbar { get; set; }
        public string NameVisitor { get; set; }
        public string Pro_Title_Unit { get; set; }
        public string Pro_Title_Color { get; set; }
        public string Pro_Title_Size { get; set; }
        public string Sharh { get; set; }
        /// <summary>
        /// A double, so fractional quantities fit. Init sums it in the grid.
        /// </summary>
        public double Tedad { get; set; }
        public double Tool { get; set; }
        public double Arz { get; set; }
        public double MeghdarPack1 { get; set; }
        public double MeghdarPack2 { get; set; }
        public decimal Fi { get; set; }
        /// <summary>
        /// Each percentage here is a double and its amount a decimal. Init's grid shows only the
        /// takhfif and arzesh afzoodeh amounts, not the percentages.
        /// </summary>
        public double DarsadTakhfif { get; set; }
        public decimal MablaghTakhfif { get; set; }
        public double DarsadVisitor { get; set; }
        public decimal MablaghVisitor { get; set; }
        public double DarsadArzeshAfzoodeh { get; set; }
        public decimal MablaghArzeshAfzoodeh { get; set; }
        public decimal MablaghSuplement { get; set; }
        public bool Serial { get; set; }
        public decimal MablaghEnteghalSanad { get; set; }
        public decimal MablaghKhalafiKhodro { get; set; }
        public decimal Jam { get; set; }
        public decimal JamMablaghSuplement { get; set; }
    }
}
