namespace SalaryVoucherDal
{
	/// <summary>
	/// Created fresh by each SalaryNoVoucherBll; declares no state of its own.
	/// </summary>
	internal class SalaryNoVoucherRepository
	{
	}
}
