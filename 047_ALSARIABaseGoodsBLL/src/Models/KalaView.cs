namespace ALSARIA.Base.Goods_BLL.Models
{
    /// <summary>
    /// Code is an int here, while prcKalaView.Code is a string, so copying between the two needs a
    /// conversion. Mojoodi is decimal here but double? there.
    /// </summary>
    public class KalaView
    {
        public bool Selected { set; get; }

        public int Code { set; get; }

        public int CodeKala { set; get; }

        public string Title { set; get; }

        public string EnglishName { set; get; }

        public decimal Mojoodi { set; get; }

        public decimal GheimatForoosh1 { set; get; }

        public decimal GheimatForoosh2 { set; get; }

        public decimal GheimatForoosh3 { set; get; }

        public decimal GheimatKharid1 { set; get; }

        public decimal GheimatKharid2 { set; get; }

        public decimal GheimatKharid3 { set; get; }

        public string NameGrooh { set; get; }

        public string Status { set; get; }

        public bool IsActive { set; get; }

        public int CodeGrooh { set; get; }

        public int Pro_ID_VahedMali { set; get; }

        public decimal GheimatMasrafKonandeh { set; get; }

        /// <summary>
        /// Unit ratios are double while prices are decimal, so multiplying one by the other needs
        /// an explicit cast.
        /// </summary>
        public double TedadVahedMotevaset { set; get; }

        public double TedadVahedBozorg { set; get; }

        public decimal TakhfifMablagh { set; get; }

        public double TakhfifDarsad { set; get; }

        public string TechnicalCode { set; get; }
    }
}
