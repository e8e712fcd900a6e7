// One line of a trusted-goods receipt as frmTrustedGoodsDaryaftiAdd shows it in its grid (written from that caller).
namespace ALSARIA.TrustedGoods_BLL.Models
{
    /// <summary>
    /// The quantity and measure fields are doubles while Price and SumPrice are decimals, so any
    /// product of the two needs a cast to decimal.
    /// </summary>
    public class TrustedGoodsDetailView
    {
        public int Radif { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public double Tedad { get; set; }
        public string NameVahed { get; set; }
        public double MeghdarVahedMotevaset { get; set; }
        public string NameVahedMotevaset { get; set; }
        public double MeghdarVahedBozorg { get; set; }
        public string NameVahedBozorg { get; set; }
        /// <summary>
        /// Tool and Arz are the two measures of a line; in TrustedGoodsPardakhtiBll.Print the same
        /// measures (Meghdar1, Meghdar2) are multiplied with the count and unit price to make
        /// SumPrice.
        /// </summary>
        public double Tool { get; set; }
        public double Arz { get; set; }
        public decimal Price { get; set; }
        public decimal SumPrice { get; set; }
        public string Sharh { get; set; }
        public string Pro_Title_Color { get; set; }
        public string Pro_Title_Size { get; set; }
    }
}
