namespace SalaryVoucherDal
{
	using System.Collections.Generic;
	using System.Linq;
	using ALSARIA.Entity;
	using ALSARIA.Finance.SalaryVoucher_BLL.Models;

	/// <summary>
	/// Created fresh by each SalaryNoVoucherBll; declares no state of its own.
	/// </summary>
	internal class SalaryNoVoucherRepository
	{
		/// <summary>
		/// Salary receipts (فیش حقوقی) of the year and organisation, for one month (domIdMonth; 0 or less for all),
		/// that no voucher names yet (VoucherRefrenceID.SalaryReceipt_ID).
		/// </summary>
		public List<SalaryNoVoucherModelView> GetAllNoAccount(int fcId, int orgId, int domIdMonth, HesabdariDBDataContext db)
		{
			var q = from r in db.SalaryReceipts
					join f in db.Finance_Cycles on r.FC_ID equals f.ID
					join m in db.Domains on r.Dom_ID_Month equals m.ID into ms
					from m in ms.DefaultIfEmpty()
					join t in db.Tafsilis on r.Taf_ID equals t.ID into ts
					from t in ts.DefaultIfEmpty()
					where r.FC_ID == fcId && r.Pro_ID_VahedMali == orgId && (domIdMonth <= 0 || r.Dom_ID_Month == domIdMonth)
						  && !db.VoucherRefrenceIDs.Any(v => v.SalaryReceipt_ID == r.ID)
					orderby r.Dom_ID_Month, r.Code
					select new SalaryNoVoucherModelView
					{
						ID = r.ID,
						Fc_Code = f.Code,
						Dom_Code_Month = m == null ? 0 : m.Code,
						Dom_Title_Month = m == null ? null : m.Title,
						Taf_Code_Moshtari = t == null ? 0 : t.Code,
						Taf_Title_Moshtari = t == null ? null : t.Title
					};
			return q.ToList();
		}
	}
}
