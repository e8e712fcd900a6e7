/*
 * Plain data row whose settable properties fall into two sets: identifying and descriptive fields
 * with a quantity and prices, and the extra columns filled for a grid. Money amounts are decimal
 * while quantities (Quantity, MojoodiAvalDoreh, MojoodiDoreh) are double, so arithmetic that mixes
 * them needs an explicit conversion. No member validates input or keeps fields consistent;
 * SumPrice, for instance, is stored as given rather than computed from Quantity and Price.
 */
using ALSARIA.Utility;

namespace ALSARIA.Base.Goods_BLL.Models
{
    public class KalaDarAnbarView
    {
        public int ID { get; set; }
        public int Fc_Code { get; set; }
        public string Org_Title { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public string Pro_Anbar_Name { get; set; }
        public int Tarikh { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        /// <summary>
        /// Read-only and recomputed on every get by passing Kal_Code to Types.ToInt, so it tracks
        /// later changes to Kal_Code and is never stored; sorting or filtering by it converts the
        /// string each time.
        /// </summary>
        public int Kal_CodeInt { get { return Types.ToInt(Kal_Code); } }
        public string Kal_Title { get; set; }
        public string Dom_Title_RestorationCode { get; set; }
        public string Dom_Title_RowType { get; set; }
        public string Dom_Title_NatureRemind { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal SumPrice { get; set; }
        public string Pro_Title_Size { get; set; }
        public string Pro_Title_Color { get; set; }
        public string Pro_Title_Unit { get; set; }

        // Columns of the opening-stock grid (KalaDarAnbarBll.InitGrid).
        public string Kal_Name { get; set; }
        public string Pro_NameUnit { get; set; }
        public string Tafsili2Name { get; set; }
        public string Dom_NameRowType { get; set; }
        public string Dom_NameTypeOrder { get; set; }
        public string Dom_NameNatureRowType { get; set; }
        public string Dom_NameNatureRemind { get; set; }
        public decimal GheymatAvalDoreh { get; set; }
        public double MojoodiAvalDoreh { get; set; }
        public double MojoodiDoreh { get; set; }
        public decimal PADoreh { get; set; }
        public decimal Mablagh { get; set; }
        public decimal Kos { get; set; }
        public decimal Afz { get; set; }
        public decimal Fer { get; set; }
    }
}
