/*
 * Row shape for a salary receipt with no voucher yet; Tarikh packs the cycle code, month and a day
 * chosen by month into one number.
 */
namespace ALSARIA.Finance.SalaryVoucher_BLL.Models
{
	using ALSARIA.Utility;

	public class SalaryNoVoucherModelView
	{
		public bool Selected { get; set; }
		public int ID { get; set; }
		public int Tarikh 
		{ 
			get 
			{
				int tarikh = 0;
				// Example: Fc_Code 1402 and month 7 give 14020730. Months 1 to 6 use day 01, and
				// month 12 uses day 29.
				tarikh = Types.ToInt(Fc_Code.ToString() + Dom_Code_Month.ToString("00") + (Dom_Code_Month <= 6 ? "01" : Dom_Code_Month == 12 ? "29" : "30"));
				return tarikh;
			} 
		}
		public int Fc_Code { get; set; }
		public int Dom_Code_Month { get; set; }
		public string? Dom_Title_Month { get; set; }
		public long Taf_Code_Moshtari { get; set; }
		public string? Taf_Title_Moshtari { get; set; }
		
	}
}
