/*
 * A plain settable record with no logic: Mablagh is decimal, the ID fields are int, and PC_Code is
 * a string.
 */
namespace ALSARIA.Sale_BLL.Models
{
	public class FactorForooshPropertyPrint
	{
		public int ID { get; set; }
		public int Dom_ID_Type { get; set; }
		public string Dom_Title_Type { get; set; }
		public decimal Mablagh { get; set; }
		public int PC_ID { get; set; }
		public string PC_Code { get; set; }
		public string Sharh { get; set; }
	}
}
