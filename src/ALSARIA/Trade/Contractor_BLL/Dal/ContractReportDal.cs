/*
 * Builds raw SQL for two contract reports and runs it through the context's ExecuteQuery, which
 * maps the result columns onto the view models.
 */
using ALSARIA.Trade.Contractor_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractReportDal
    {

        public List<ContractReportView> GetContractList(long tafId, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // Lists contracts with State 3 or higher, adding NameMaterial from
            // dbo.GetNameMaterialContract with today's PersianNowDate.NowInt value passed as text;
            // a tafId above zero adds a Taf_ID filter.
            string sql = string.Format(@"SELECT c.*, dbo.GetNameMaterialContract('{0}', c.id) AS NameMaterial from Contracts as c  where c.State >= 3 ", ALSARIA.Utility.PersianNowDate.NowInt().ToString());
            if (tafId > 0)
            {
                sql += " and c.Taf_ID= " + tafId.ToString();
            }
            var lst = db.ExecuteQuery<ContractReportView>(sql);
            return lst;
        }

        public List<ContractNoSupportView> GetContractNoSupportList(ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // Reads View_ContractNoSupporting, keeping only rows whose Contract_State is exactly
            // 3.
            string sql = string.Format(@"SELECT *  FROM[hesabdariDB].[dbo].[View_ContractNoSupporting] where Contract_State=3 ", ALSARIA.Utility.PersianNowDate.NowInt().ToString());
          
            var lst = db.ExecuteQuery<ContractNoSupportView>(sql);
            return lst;
        }
    }
}
