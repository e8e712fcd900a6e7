/*
 * Carries one detail row for printing as plain settable properties with no logic, so any link
 * between its values is left to the code that fills it.
 */
namespace ALSARIA.Trade.Base_BLL.Models
{
    /// <summary>
    /// Each property starts at zero or null until set, and nothing here checks that an ID, its code
    /// and its title agree.
    /// </summary>
    public class BargehDetailPrint
    {
        public int ID { get; set; }
        public int Bar_ID { get; set; }
        public int Dom_ID_Noe { get; set; }
        public int RowGroup_Code { get; set; }
        public string RowGroup_Title { get; set; }
        public string RowGroup_BreadCrumb { get; set; }
        public string Row_Code { get; set; }
        public string Row_Title { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public int Pro_Code_Anbar { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public int Dom_ID_Restoration { get; set; }
        public string Dom_Title_Restoration { get; set; }
        public int Pro_ID_Unit { get; set; }
        public int Pro_Code_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }
        /// <summary>
        /// Tool, Arz and Meghdar are double while Price and SumPrice are decimal, so arithmetic
        /// mixing them needs an explicit conversion.
        /// </summary>
        public double Tool { get; set; }
        public double Arz { get; set; }
        public double Meghdar { get; set; }
        public decimal Price { get; set; }
        public decimal SumPrice { get; set; }
        /// <summary>
        /// The Visitor, Takhfif and ArzeshAfzoodeh groups share one shape: a long code, a title, a
        /// double percentage and a decimal amount, with no tie between percentage and amount.
        /// </summary>
        public long Taf_Code_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }
        public double DarsadVisitor { get; set; }
        public decimal PriceVisitor { get; set; }
        public long Taf_Code_Takhfif { get; set; }
        public string Taf_Title_Takhfif { get; set; }
        public double DarsadTakhfif { get; set; }
        public decimal PriceTakhfif { get; set; }
        public long Taf_Code_ArzeshAfzoodeh { get; set; }
        public string Taf_Title_ArzeshAfzoodeh { get; set; }
        public double DarsadArzeshAfzoodeh { get; set; }
        public decimal PriceArzeshAfzoodeh { get; set; }
    }
}
