/*
 * Reads purchase-return invoices from the Bargeh table, always restricted to the
 * NoeBargeh.Moshtari type, either as raw SQL over a SqlConnection through Dapper or as LINQ over a
 * HesabdariDBDataContext. GetAllView builds one SQL string: a fixed select whose two optional
 * voucher column blocks are filled by string.Format, followed by an extra AND clause for each
 * non-empty filter list or positive date. The other methods query the data context directly.
 * GetSumBargashShodeh totals the quantities already returned against one original invoice line.
 * The only state kept between calls is the current user passed to the base class.
 */
namespace ALSARIA.Purchase_DAL
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using Dapper;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using ALSARIA.Purchase_BLL.Models;
    using ALSARIA.Trade.Base_BLL.Dal;
    using ALSARIA.Utility;

    /// <summary>
    /// Takes its current-user context from BargehDal; the connection or context is supplied by the
    /// caller on every call, and no method here disposes it.
    /// </summary>
    public class BargashtAzKharidDal : BargehDal
    {
        public BargashtAzKharidDal(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public List<FactorBargashAzKharidView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds, int sDate, int eDate, bool loadVoucher, SqlConnection cnn)
        {
            // Placeholders {0} and {1} receive voucher columns only when loadVoucher is true; {2}
            // fixes the invoice type and {3} excludes cancelled invoices. TblSaf keeps only the
            // newest BargehSaf row per invoice (the highest BS_ID per Bar_ID), limited to Saf rows
            // whose Dom_ID_SafNoe is 102.
            string sql = @"select 
 Bargeh.*,   Bargeh.Sherkat,
 isnull(Bargeh.Taf_ID_Moshtari,0) as Taf_Code_Moshtari ,isnull(sherkat.Taf_NameFamily,'') as Taf_Title_Moshtari   ,
Website.Web_Code Bargeh_Code,Web_Tarikh Bargeh_Tarikh ,Web_ID,
TblAnbarhavalehErsali.FAN_Code,TblAnbarhavalehErsali.FAN_ID,voucherValueAkhzSHodeh,   tblSaf.*

{0}{1} 



 from Bargeh

left join Prs_Kargoziny

on  Bargeh.Kar_ID= Prs_Kargoziny.Kar_ID
left join Taf_Taafol  

on Bargeh.Taf_ID_Moshtari=Taf_Taafol.Taf_ID
left join Sherkat as sherkat

on Bargeh.Sherkat =sherkat.SHE_ID


left join WebsiteOrder  

on Bargeh.Bargeh_Code=Bargeh.ID_Ax




left join Website

on Bargeh.Web_ID_C= Website.Web_ID

LEFT OUTER JOIN 
 
	(
		select Bargeh.ID AS  id7,
		Anbar.An_Code AS FAN_Code , Anbar.An_ID as FAN_ID
		from bargeh		
		left outer join Website
		on Bargeh.Web_ID_C=Website.Web_ID
		LEFT OUTER JOIN   WebsiteAnbar 
		ON website.Web_ID = WebsiteAnbar.Web_ID
        LEFT OUTER JOIN Anbar 
        ON WebsiteAnbar.An_ID =Anbar.An_ID
    )   TblAnbarhavalehErsali

	ON TblAnbarhavalehErsali.id7 = Bargeh.ID


left join 
(      SELECT Saf_ID,Saf_Code,Saf_Tarikh,BargehSaf.Bar_ID  [Saf_Idanbarhavaleh] 
                   FROM BargehSaf 
                   INNER JOIN Saf ON Saf.Saf_ID=BargehSaf.Saf_ID
      WHERE  		    
        Saf.Dom_ID_SafNoe=102      
        AND  BargehSaf.BS_ID in 
         ( SELECT  max(BargehSaf.BS_ID) 
	 FROM BargehSaf 
	 GROUP BY  BargehSaf.Bar_ID 
        )
)  TblSaf 
 on Bargeh.ID=TblSaf.Saf_Idanbarhavaleh



WHERE  Dom_ID_Noe  = {2}  and Dom_ID_Vaziat<>{3}
";

            // With loadVoucher false, both placeholders become empty strings, so the select list
            // ends at tblSaf.*. The La_Id and TafTarhFull subqueries both pick the latest
            // non-cancelled LastLevelAcceptDocument row (highest La_Id) for this invoice with
            // Dom_ID_Type 37.
            sql = string.Format(sql, loadVoucher ? ",	TblAkhzsanad.VouchervaziatakhzSHodeh ,invoice.FVG_Code,invoice.FVG_ID  ,DSl_DocNo,DSl_ID" : "", loadVoucher ? ",tblFF.Fac_ID,tblFF.Fac_Code,tblFF.Fac_Tarikh  ,(select top 1 La_Id from LastLevelAcceptDocument  where Dom_ID_Type=37 and FakeTablePK=bargeh.ID and LastLevelAcceptDocument.iscanceled =0 order by LastLevelAcceptDocument.La_Id desc) as La_Id ,(select modir.Taf_Namefamily from Taf_TaafolView modir where modir.Taf_ID = (select top 1 Taf_ID from LastLevelAcceptDocument  where Dom_ID_Type=37 and FakeTablePK=bargeh.ID and LastLevelAcceptDocument.iscanceled =0 order by LastLevelAcceptDocument.La_Id desc)) as TafTarhFull" : "",
    ((int)NoeBargeh.Moshtari).ToString(), ((int)NoeVaziatBargeh.LaghvShodeh).ToString());

            // lstIds filters on the organisation of the creating user's Prs_Kargoziny record,
            // while lstOrg_IDs filters on the invoice's own Org_ID. An empty list adds no clause,
            // so it means no filter rather than no rows.
            if (lstIds.Any())
            {
                sql += " and Prs_Kargoziny.Org_ID in (" + string.Join(",", lstIds) + ")";
            }

            if (lstFC_IDs.Any())
            {
                sql += " and Prs_Kargoziny.FC_ID in (" + string.Join(",", lstFC_IDs) + ")";
            }

            if (lstOrg_IDs.Any())
            {
                sql += " and bargeh.Org_ID in (" + string.Join(",", lstOrg_IDs) + ")";
            }

            if (lstUser_IDs.Any())
            {
                sql += " and bargeh.Kar_ID in (" + string.Join(",", lstUser_IDs) + ")";
            }

            // Dates are plain integers compared directly with Bargeh.Tarikh; a zero or negative
            // value drops that bound, so sDate 0 with a positive eDate applies only an upper
            // limit.
            if (sDate > 0)
            {
                sql += " and Bargeh.Tarikh >= " + sDate.ToString();
            }

            if (eDate > 0)
            {
                sql += " and Bargeh.Tarikh <= " + eDate.ToString();
            }

            var result = cnn.Query<FactorBargashAzKharidView>(sql).ToList();
            return result;
        }

        /// <summary>
        /// Unlike GetAllView, both date bounds always apply, and draft (PishNevis) invoices are
        /// excluded instead of cancelled ones; no joins are made, so the customer title is left
        /// empty.
        /// </summary>
        public List<FactorBargashAzKharidView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
        {
            var res = from bar in db.Bargehs
                      where bar.Dom_ID_Noe == (int)NoeBargeh.Moshtari && bar.Tarikh >= sDate && bar.Tarikh <= eDate && bar.Dom_ID_Vaziat != (short)NoeVaziatBargeh.PishNevis
                      select new FactorBargashAzKharidView
                      {
                          ID = bar.ID,
                          Code = bar.Code,
                          Kar_ID_Creator = bar.Kar_ID,
                          Taf_Code_Moshtari = bar.Taf_ID_Moshtari ?? 0,
                          Taf_Title_Moshtari = string.Empty,
                          Sharh = bar.Sharh,
                          Tarikh = bar.Tarikh
                      };
            return res.ToList();
        }

        /// <summary>
        /// Returns full entities of this invoice type with no status or date filter.
        /// </summary>
        public List<Bargeh> GetAllList(HesabdariDBDataContext db)
        {
            var res = from bar in db.Bargehs
                      where bar.Dom_ID_Noe == (int)NoeBargeh.Moshtari
                      select bar;
            return res.ToList();
        }

        public decimal GetMablaghFactor(int id, NoeBargeh Noe, HesabdariDBDataContext db)
        {
            string sql = @"select top (1)  SUM(Bargeh.Mablagh_Pish_Radif) over() from Bargeh
            WHERE  Bargeh.ID=" + id + " and Bargeh.Dom_ID_Noe=" + ((short)Noe).ToString();

            // SUM over() with top (1) returns the total of Mablagh_Pish_Radif across all matched
            // rows as a single value.
            var result = db.ExecuteScalarDecimal(sql);
            return result;
        }

        /// <summary>The purchase lines with these ids and their properties, untracked (the return form copies them into new lines).</summary>
        public List<BargehDetail> GetDetails(List<int> ids, HesabdariDBDataContext db)
        {
            return Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.AsNoTracking(
                       Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.Include(db.BargehDetails, c => c.BargehDetailProperties))
                   .Where(c => ids.Contains(c.ID)).OrderBy(c => c.ID).ToList();
        }

        /// <summary>Gives the returns of the cycle and financial unit the codes 1, 2, ... in the order of date, time and ID.</summary>
        public bool Sort(int fcId, int proIdVahedMali, HesabdariDBDataContext db)
        {
            var lst = db.Bargehs.Where(b => b.Dom_ID_Noe == (int)NoeBargeh.Moshtari && b.FC_ID == fcId && b.Pro_ID_VahedMali == proIdVahedMali)
                .OrderBy(b => b.Tarikh).ThenBy(b => b.Saat).ThenBy(b => b.ID).ToList();
            int code = 1;
            foreach (var b in lst)
                b.Code = code++;
            db.SaveChanges();
            return true;
        }

        public Bargeh ChekForKolMoinBargashtAzKharid(List<int> lst, HesabdariDBDataContext db)
        {
            return null;
        }

        /// <summary>
        /// Sums Tedad over BargehDetail rows whose BD_ID points to the original line bdId, on
        /// non-cancelled invoices of this type. The row with ID bdIdExpect is skipped so that a
        /// line being edited is not counted against itself: earlier returns of 3 and 2 plus the
        /// edited row of 4 give 5.
        /// </summary>
        public double GetSumBargashShodeh(int bdId, int bdIdExpect, HesabdariDBDataContext db)
        {
            var lst =
            from b in db.Bargehs
            join bd in db.BargehDetails on b.ID equals bd.Bar_ID
            where b.Dom_ID_Noe == (int)NoeBargeh.Moshtari && b.Dom_ID_Vaziat != (int)NoeVaziatBargeh.LaghvShodeh
            && bd.BD_ID != null && bd.BD_ID == bdId && bd.ID != bdIdExpect
            select bd.Tedad;
            // When nothing matches, 0 is returned without running the sum.
            if (!lst.Any())
            {
                return 0;
            }
            return lst.Sum();
        }
    }
}
