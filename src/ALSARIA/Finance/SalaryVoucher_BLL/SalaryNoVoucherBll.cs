/*
 * Service-layer entry for listing salary receipts that have no voucher. It runs the salary-voucher
 * system activation check for the current user, then passes the filters and the same data context
 * on to the repository.
 */
namespace ALSARIA.Finance.SalaryVoucher_BLL
{
	using ALSARIA.Authentication_BLL;
	using ALSARIA.Entity;
	using System.Collections.Generic;

	using ALSARIA.Finance.SalaryVoucher_BLL.Models;
	using SalaryVoucherDal;

	public class SalaryNoVoucherBll : ALSARIA.Entity.BLL
	{
		SalaryNoVoucherRepository SalaryNoVoucherDb;
		public SalaryNoVoucherBll(ALSARIA.Entity.CurrentUserView currenUser) : base(currenUser)
		{
			SalaryNoVoucherDb = new SalaryNoVoucherRepository();
		}
		public List<SalaryNoVoucherModelView> GetAllNoAccount(int fcId, int orgId, int domIdMonth, HesabdariDBDataContext db)
		{
			// The result of this call is discarded, and the call runs before the query.
			new SystemActivationBll(base.CurrentUser).IsActiveSalaryVoucherSystem(db);
			return SalaryNoVoucherDb.GetAllNoAccount(fcId, orgId, domIdMonth, db);
		}
	}
}
