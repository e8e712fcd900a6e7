/*
 * A flat data holder for one printable row, with no behaviour: every member is an auto-property
 * with a public setter, so callers fill it field by field and nothing checks that related values
 * agree.
 */
namespace ALSARIA.Sale_BLL.Models
{
	public class FactorForooshPrint
	{
		public int Radif { get; set; }
		public int CodeAnbar { get; set; }
		public string NameAnbar { get; set; }
		public string CodeKala { get; set; }
		public string TechnicalCode { get; set; }
		public string SharhKala { get; set; }
		public string Sharh { get; set; }
		public double Meghdar { get; set; }
		public string Vahed { get; set; }
		public double MeghdarJoz { get; set; }
		public double MeghdarMotevaset { get; set; }
		public double AverageUnitValue { get; set; }
		public string VahedMotevaset { get; set; }
		public double LargeUnitValue { get; set; }
		public double MeghdarBozorg { get; set; }
		public string VahedBozorg { get; set; }
		/// <summary>
		/// Gheymat and every Mablagh field are decimal, while Meghdar, Darsad, Tool, Arz and the
		/// unit values are double, so C# needs an explicit cast to combine the two groups in
		/// arithmetic.
		/// </summary>
		public decimal Gheymat { get; set; }
		public double Darsad { get; set; }
		public decimal MablaghTakhfif { get; set; }
		public decimal MablaghTakhfifTak { get; set; }
		public double DarsadEzafeh { get; set; }
		public decimal MablaghEzafeh { get; set; }
		public decimal Mablagh { get; set; }
		public decimal MablaghKol { get; set; }
		public decimal MablaghKhales { get; set; }
		public double Tool { get; set; }
		public double Arz { get; set; }
		public long Taf_Code_Visitor { get; set; }
		public string Taf_Title_Visitor { get; set; }
		public double DarsadVisitor { get; set; }
		public decimal PriceVisitor { get; set; }
	}
}
