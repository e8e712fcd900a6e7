/*
 * A plain settable row model with int counters and a decimal SumPriceFactor, and no logic.
 */
namespace ALSARIA.Sale_BLL.Models
{
	public class ForooshReportChartView
	{
		public int FC_Code { get; set; }
		public int Month { get; set; }
		public string MonthTitle { get; set; }
		public int CountFactor { get; set; }
		public decimal SumPriceFactor { get; set; }
	}
}
