/*
 * Reads approval records of BargehDaryaftPardakhtTaeed joined to their BargehDaryaft headers. The
 * constructor hands the HavalehHesabdari kind to the base class. GetAllView builds one SQL text
 * from optional columns, joins and filters, then runs it through Dapper on the caller's
 * connection. Empty lists and non-positive dates leave that part of the result unrestricted.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using ALSARIA.ViewEntity;
using System.Linq;
using Dapper;
using System.Data.SqlClient;

namespace ALSARIA.Treasury_DAL
{
    public class HavalehHesabdariDal : DaryaftPardakhtDal
    {
        /// <summary>
        /// The base constructor receives the current user together with the HavalehHesabdari kind.
        /// </summary>
        public HavalehHesabdariDal(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.HavalehHesabdari)
        {
        }

        public List<BargehDaryaftPardakhtView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs,
            List<int> lstIds, int sDate, int eDate, bool loadVoucher, bool loadAttachment, SqlConnection cnn)
        {
            // IsInView and IsInAudit are 1 when at least one BargehDaryaftPardakht row with this
            // record's BargehDaryaftPardakhtTaeed_Id has a requester user or an approval date set,
            // else 0. With loadVoucher, the inner joins give one row per linked
            // BargehDaryaftPardakht, repeat b's columns and drop records that have none. With
            // loadAttachment, the left join adds one row per attachment and keeps records without
            // any.
            var query = $@"
select b.*
-- , ar.FiscalCalendar_Id, ar.Organ_Id
,case when (select count(BargehDaryaftPardakht_Id) from Treasury_DB.BargehDaryaftPardakht d where d.TaeedKonandeSelneren_Requester_User_Id is not null and d.BargehDaryaftPardakhtTaeed_Id = b.BargehDaryaftPardakhtTaeed_Id) > 0 THEN 1 ELSE 0 END IsInView
,case when (select count(BargehDaryaftPardakht_Id) from Treasury_DB.BargehDaryaftPardakht d where d.TaeedKonandeSelneren_Taeed_Date is not null and d.BargehDaryaftPardakhtTaeed_Id = b.BargehDaryaftPardakhtTaeed_Id) > 0 THEN 1 ELSE 0 END IsInAudit
{(loadVoucher ? ", bf.*" : "")}
{(loadVoucher ? ", a.*" : "")}
, ar.Noe
, {41} Noe_ACC_Arsal, 41 Noe_ACC_Daryaft
{(loadAttachment ? @", Assistant.GetFileName(d.Name) as Name, d.Path as Path, d.Size as Size, d.Id as FileId
, d.FirstCreatorFullName CreatorFullName,
d.UpdatorFullName, d.FirstCreationTime CreationTime, d.LastUpdateTime" : "")}

from Treasury_DB.BargehDaryaftPardakhtTaeed b
join Treasury_DB.BargehDaryaft ar on b.BargehDaryaft_Id = ar.Id
{(loadVoucher ? @"join [Treasury_DB].[BargehDaryaftPardakht] bf on bf.BargehDaryaftPardakhtTaeed_Id = b.BargehDaryaftPardakhtTaeed_Id
join [Treasury_DB].[BargehDaryaft] a on bf.BargehDaryaft_Id = a.Id" : "")}
{(loadAttachment ? @"left join Common_DB.View_Attachment d on d.ModuleName = 'Treasury_DB' and d.Moadian = 0 and d.TableName = 'BargehDaryaftPardakhtTaeed' and d.RelationRecord_Id = b.Id" : "")}

where b.IsDeleted = 0 and ar.Noe = {41}
";

            // Each list becomes an IN clause only when it is non-empty; ids 3 and 7 append " and
            // b.Id in (3,7)".
            if (lstIds.Any())
            {
                query += @" and b.Id in (" + string.Join(",", lstIds) + ")";
            }

            if (lstFC_IDs.Any())
            {
                query += @" and ar.FiscalCalendar_Id in (" + string.Join(",", lstFC_IDs) + ")";
            }

            if (lstOrg_IDs.Any())
            {
                query += @" and ar.Organ_Id in (" + string.Join(",", lstOrg_IDs) + ")";
            }

            if (lstUser_IDs.Any())
            {
                query += @" and ar.Creator_User_Id in (" + string.Join(",", lstUser_IDs) + ")";
            }

            // Both bounds are inclusive, and a value of 0 or less skips that side, so sDate 0 with
            // a positive eDate returns every record up to eDate.
            if (sDate > 0)
            {
                query += @" and b.ReportDate >= " + sDate;
            }

            if (eDate > 0)
            {
                query += @" and b.ReportDate <= " + eDate;
            }

            // Dapper maps columns to BargehDaryaftPardakhtView properties by name; the connection
            // comes from the caller and is not disposed here.
            var account = cnn.Query<BargehDaryaftPardakhtView>(query).ToList();

            return account;
        }
    }
}
