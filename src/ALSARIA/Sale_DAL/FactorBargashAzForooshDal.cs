/*
 * Provides the return logic's data access: a BargehDal subclass fixed to
 * NoeBargeh.BargashtAzForoosh that adds no members of its own.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Dal;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace ALSARIA.Sale_DAL
{
    /// <summary>
    /// لایه داده بارگشت از فروش
    /// </summary>
    public class FactorBargashAzForooshDal : BargehDal
    {
        public FactorBargashAzForooshDal(CurrentUserView currentUser) : base(currentUser,NoeBargeh.BargashtAzForoosh) { }

        /// <summary>Sale returns of the cycles, fiscal units (orgs), creators and ids given (an empty list: no filter), dated sDate..eDate (0: open).</summary>
        public List<FactorBargashtAzForooshView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds,
            int sDate, int eDate, bool loadVoucher, SqlConnection cnn)
        {
            string sql = @"select b.ID, b.Code, b.Tarikh, b.Taf_ID_Moshtari, t.Title as TafsiliMoshtari, b.Sharh, b.Kar_ID, b.Dom_ID_Vaziat,
  vis.Title as Nazer, b.Tavasot as NameUserCreate, d.Title as NameVaziat, p.Code as NumberSalesFactor, b.DailyNumber as NumberCashier,
  (select sum(bd.Mablagh) from BargehDetail bd where bd.Bar_ID = b.ID) as Mablagh
from Bargeh b
left join Tafsili t on t.ID = b.Taf_ID_Moshtari
left join Tafsili vis on vis.ID = b.Taf_ID_Visitor
left join Domain d on d.ID = b.Dom_ID_Vaziat
left join Bargeh p on p.ID = b.Bar_ID
where b.Dom_ID_Noe = @noe";
            if (lstFc_IDs.Any()) sql += " and b.FC_ID in @lstFc_IDs";
            if (lstOrg_IDs.Any()) sql += " and b.Pro_ID_VahedMali in @lstOrg_IDs";
            if (lstUser_IDs.Any()) sql += " and b.Kar_ID in @lstUser_IDs";
            if (lstIds.Any()) sql += " and b.ID in @lstIds";
            if (sDate > 0) sql += " and b.Tarikh >= @sDate";
            if (eDate > 0) sql += " and b.Tarikh <= @eDate";
            return cnn.Query<FactorBargashtAzForooshView>(sql, new { noe = (int)NoeBargeh.BargashtAzForoosh, lstFc_IDs, lstOrg_IDs, lstUser_IDs, lstIds, sDate, eDate }).ToList();
        }

        /// <summary>Sale returns dated sDate..eDate, for issuing their voucher.</summary>
        public List<FactorBargashtAzForooshView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
        {
            short noe = (short)NoeBargeh.BargashtAzForoosh;
            return db.Bargehs.Where(c => c.Dom_ID_Noe == noe && c.Tarikh >= sDate && c.Tarikh <= eDate)
                .Select(c => new FactorBargashtAzForooshView { ID = c.ID, Code = c.Code, Tarikh = c.Tarikh, Taf_ID_Moshtari = c.Taf_ID_Moshtari ?? 0, Sharh = c.Sharh, Kar_ID = c.Kar_ID, Dom_ID_Vaziat = c.Dom_ID_Vaziat })
                .ToList();
        }

        /// <summary>Slips of the kind noe with this code in the cycle and fiscal unit (orgId; 0: any).</summary>
        public int GetBargehCount(int fcId, int orgId, int code, NoeBargeh noe, HesabdariDBDataContext db)
        {
            short n = (short)noe;
            return db.Bargehs.Count(c => c.Dom_ID_Noe == n && c.FC_ID == fcId && c.Code == code && (orgId == 0 || c.Pro_ID_VahedMali == orgId));
        }

        /// <summary>Sum of the lines of slip id when it is of the kind Noe.</summary>
        public decimal GetMablaghFactor(int id, NoeBargeh Noe, HesabdariDBDataContext db)
        {
            short n = (short)Noe;
            return (from d in db.BargehDetails
                    join b in db.Bargehs on d.Bar_ID equals b.ID
                    where b.ID == id && b.Dom_ID_Noe == n
                    select (decimal?)d.Mablagh).Sum() ?? 0;
        }

        /// <summary>The invoice lines with these ids and their properties, untracked (the return form copies them into new lines).</summary>
        public List<BargehDetail> GetDetails(List<int> ids, HesabdariDBDataContext db)
        {
            return Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.AsNoTracking(
                       Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.Include(db.BargehDetails, c => c.BargehDetailProperties))
                   .Where(c => ids.Contains(c.ID)).OrderBy(c => c.ID).ToList();
        }




    }
}
