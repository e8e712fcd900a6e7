/*
 * Reads customer reference report rows from SQL Server with Dapper, filtered through the customer
 * club each reference points to. GetAllView builds one SQL string step by step from its optional
 * filters and maps the rows into view objects.
 */
using System.Linq;
using Dapper;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class CustomerReferenceReportDal
    {
        /// <summary>
        /// Both lists must be non-null, since Count is read on each. An empty list, or a date of
        /// zero or less, drops that filter, so sDate 5 with eDate 0 adds only "&gt;= 5".
        /// </summary>
        public List<CustomerReferenceReportView> GetAllView(List<int> lstFcIds, List<int> lstOrgIds, int sDate, int eDate, SqlConnection cnn)
        {
            // Each column is aliased with its own name, so the view maps each one by name when
            // the rows are mapped.
            var query = @"select 	
 
            CCSR.Id as Id,
            CCSR.ReferenceFcId as ReferenceFcId,
            CCSR.ReferenceOrgPersonId as ReferenceOrgPersonId,
            CCSR.ReferencePromotionId as ReferencePromotionId,
            CCSR.ReferenceSourceId as ReferenceSourceId,
            CCSR.CreatorFcUserId as CreatorFcUserId,
            CCSR.CreatorOrgPersonId as CreatorOrgPersonId,
            CCSR.ErjaToScId as ErjaToScId,
            CCSR.CiReceptionId as CiReceptionId,
            CCSR.CustomerOrgPersonId as CustomerOrgPersonId,
            CCSR.WorkflowStageId as WorkflowStageId,
            CCSR.StatusGCId as StatusGCId,
            CCSR.CreationDate as CreationDate,
            CCSR.CreationTime as CreationTime,
            CCSR.Description as Description,
            CCSR.ArchiveNo as ArchiveNo,
            CCSR.ArchiveDate as ArchiveDate,
            CCSR.regIsActive as regIsActive,
            CCSR.regIsDelete as regIsDelete,
            CCSR.regIsEnable as regIsEnable

            from CustomerClub.CustomerReferenceReport as CCSR
            inner join CustomerClub.CustomerClub as CC ON CC.Id = CCSR.ReferenceFcId";

            // Only rows that are not deleted and are both active and enabled are returned.
            query = query + @" where CCSR.regIsDelete = 0 AND CCSR.regIsActive = 1 and CCSR.regIsEnable = 1";

            // The ids are joined into the text, so [3,7] becomes IN (3,7).
            if (lstFcIds.Count > 0)
                query = query + " and CC.ConsignmentLocationFcId IN (" + string.Join(",", lstFcIds) + ")";

            if (lstOrgIds.Count > 0)
                query = query + " and CC.OrgPersonId IN (" + string.Join(",", lstOrgIds) + ")";

            if (sDate > 0)
                query = query + " and CCSR.CreationDate >= " + sDate;

            if (eDate > 0)
                query = query + " and CCSR.CreationDate <= " + eDate;

            // ReferenceFcId equals CC.Id, so this subquery keeps a row only when the joined club
            // itself has IsSaleCenter = 0. Rows come newest first.
            query = query + @" and ReferenceFcId IN (SELECT  Id FROM  CustomerClub.CustomerClub
WHERE  ConsignmentLocationFcId = CC.ConsignmentLocationFcId
ANd IsSaleCenter = 0 )
order by CCSR.CreationDate desc";


            // When no row matches, the result is an empty list.
            return cnn.Query<CustomerReferenceReportView>(query).ToList();
        }


    }
}
