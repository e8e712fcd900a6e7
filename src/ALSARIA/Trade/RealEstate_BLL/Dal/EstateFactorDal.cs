/*
 * Builds a SQL query over estatefactor_view from integer ids, runs it on the caller's data context
 * and returns the rows as EstateFactorView objects.
 */
using Hashing;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Trade.RealEstate_BLL.Models;
using ALSARIA.Utility;
namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    class EstateFactorDal: BargehDal
    {
        public EstateFactorDal(CurrentUserView cuv)
            :base(cuv)
        {
        }

        public List<EstateFactorView> QueryEstateFactors(int estatepid, int saleAgencyPid, int agent1Pid, int agent2Pid, HesabdariDBDataContext myContext)
        {
            // Starting with 1 = 1 lets every filter be appended the same way, with and.
            var query = $@"Select * from estatefactor_view where 1 = 1";
            query = query + "  and [EstatePid] = " + estatepid;
            query = query + "  and [SaleAgencyPid] = " + saleAgencyPid;
            // Agent ids of zero or below skip their filter, so agent1Pid 0 matches any first
            // agent.
            if (agent1Pid > 0)
            {
                query = query + "  and [Agent1Pid] = " + agent1Pid;
            }
            if (agent2Pid > 0)
            {
                query = query + "  and [Agent2Pid] = " + agent2Pid;
            }
            query = query + " ";
            // The text HashHelper returns for 12696 is appended after the spacer as the query's
            // last part.
            query = query + HashHelper.DecryptString(12696);

            List<EstateFactorView> list;
            list = myContext.ExecuteQuery<EstateFactorView>(query);

            return list;
        }
    }
}
