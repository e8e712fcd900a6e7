/*
 * Runs the visitor performance stored procedure with the caller's filters and returns its rows as
 * typed results, using the data context the caller supplies.
 */
using System.Collections.Generic;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Entity;

namespace ALSARIA.CommercialReport_DAL
{
    public class GozareshKarkardVisitorDal
    {
        /// <summary>
        /// Each argument is written into the EXEC text as a literal, so the procedure gets exactly
        /// these values. The caller creates and disposes db.
        /// </summary>
        public List<prcKarkardVisitorResult> GetAll(int fcId, int orgId, int fromDate, int toDate, decimal fromPrice, decimal toPrice, int kalId, int proIdGroohKala, long tafId, HesabdariDBDataContext db)
        {
            return db.ExecuteQuery<prcKarkardVisitorResult>(@"EXEC		[dbo].[prcKarkardVisitors]
		
		@Taf_ID = " + tafId + @",
		@FC_ID = " + fcId + @",
		@Org_ID = " + orgId + @",
		@FromDate = " + fromDate + @",
		@ToDate = " + toDate + @",
		@FromPrice = " + fromPrice + @",
		@ToPrice = " + toPrice + @",
		@ProductID = " + kalId + @",
		@ProID_GroohKala = " + proIdGroohKala + @"");
        }

        public GozareshKarkardVisitorDal()
        {

        }
    }
}
