// BargehBll members of GeneralMeyhod (003) and the invoice forms: the voucher of a slip and the name lookups of its detail grid.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Trade.Base_BLL.Models;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Trade.Base_BLL
{
    public partial class BargehBll
    {
        /// <summary>The voucher that refers to a slip (VoucherRefrenceID.Bar_ID), or null when none does.</summary>
        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
            => (from r in db.VoucherRefrenceIDs
                join vou in db.Vouchers on r.Vou_ID equals vou.ID
                where r.Bar_ID == (int?)id
                select vou).FirstOrDefault();

        /// <summary>Codes and titles of the goods, detail accounts, properties and domain rows named by an invoice's lines.</summary>
        public FactorDetailMapperView LoadFactorDetailViewData(List<int> lstKala, List<long> lstTafsili, List<int> lstOp, List<int> lstDomain, SqlConnection con)
        {
            var result = new FactorDetailMapperView();
            if (lstKala != null && lstKala.Count > 0)
                result.lstKala = con.Query<KalaMapper>(
                    "SELECT ID, Code, Name AS Title, TechnicalCode, ISNULL(Pro_ID_VahedBozorg, 0) AS Pro_ID_VahedBozorg, ISNULL(Pro_ID_VahedMotevaset, 0) AS Pro_ID_VahedMotevaset FROM kala WHERE ID IN @ids",
                    new { ids = lstKala.Distinct().ToList() }).ToList();
            if (lstTafsili != null && lstTafsili.Count > 0)
                result.lstTafsili = con.Query<TafsiliMapper>("SELECT ID, Code, Title FROM Tafsili WHERE ID IN @ids",
                    new { ids = lstTafsili.Distinct().ToList() }).ToList();
            if (lstOp != null && lstOp.Count > 0)
                result.lstOp = con.Query<IDCodeTitleView>("SELECT ID, Code, Title FROM OtherProperties WHERE ID IN @ids",
                    new { ids = lstOp.Distinct().ToList() }).ToList();
            if (lstDomain != null && lstDomain.Count > 0)
                result.lstDomain = con.Query<IDCodeTitleView>("SELECT ID, Code, Title FROM Domain WHERE ID IN @ids",
                    new { ids = lstDomain.Distinct().ToList() }).ToList();
            return result;
        }
    }
}
