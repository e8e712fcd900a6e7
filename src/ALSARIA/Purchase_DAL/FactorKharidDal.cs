/*
 * Reads and updates purchase-type Bargeh records. GetAllView builds one raw SQL string, appends
 * optional filters and runs it through Dapper on the caller's open SqlConnection. The other
 * methods work through the caller's HesabdariDBDataContext, using either LINQ or raw SQL text. No
 * state is kept between calls; each call does its own work on the connection or context it is
 * given.
 */
using System;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Dal;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Enums;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.EntityView;
using ALSARIA.Purchase_BLL.Models;

namespace ALSARIA.Purchase_DAL
{

    #region FactorKharidDal
    /// <summary>
    /// Every query here is limited to Bargeh rows whose Dom_ID_Noe equals NoeBargeh.Kharid.
    /// </summary>
    public class FactorKharidDal : BargehDal
    {
        public FactorKharidDal(CurrentUserView currentUser) : base(currentUser) { }
        /// <summary>
        /// Returns one view row per matching purchase invoice, with customer, creator, confirmor
        /// and request data joined in, and optionally voucher ids.
        /// </summary>
        public List<FactorKharidView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs,
                                                    List<int> lstIds, int sDate, int eDate, bool loadVoucher, SqlConnection cnn)
        {
            // Placeholder {0} adds the voucher columns and {1} adds their joins, both empty when
            // loadVoucher is false. {2} is the Kharid type and {3} is 101. Mablagh is the sum of
            // TD_Mablagh over the invoice's detail rows. When the invoice's status equals 101, the
            // status is read from the first WorkFlow.Lg_Vaziat row for that invoice.
            string SQL_Fields = string.Format(@"DECLARE @Dom_ID_Noe int
DECLARE @Dom_ID_Vaziat int
SET @Dom_ID_Noe = {2} 
SET @Dom_ID_Vaziat = {3} 
SELECT
    Bargeh.[ID],
    Bargeh.[Code],
    Bargeh.Fk_Bargeh 'Fk_Bargeh',
    Bargeh.Kar_ID 'Kar_ID_Creator',
	Moshtari.AhkFld_Abbr + ' ' + Moshtari_Shakhs.Taf_Name + Moshtari.Bnk_Model AS Taf_Title_Moshtari,
    Moshtari_Taf.Full_Code AS Taf_Code_Moshtari,
    Bargeh.FC_ID 'FC_ID',
    Bargeh.User_ID 'User_ID',
    Bargeh.Org_ID 'Org_ID',
    Bargeh.Tarikh 'Tarikh',
    Bargeh.TarikhSanad 'TarikhSanad',
    Bargeh.Sharh 'Sharh',
    requests.SerialNo AS Factor_NoeKharid,
	(SELECT SUM(TD_Mablagh) FROM PUR.Bargeh_tDetail WHERE Bargeh_tDetail.BD_ID=Bargeh.ID) AS Mablagh,
    CASE {3}
        WHEN Bargeh.Dom_ID_Vaziat THEN(SELECT TOP 1 Kid FROM WorkFlow.Lg_Vaziat WHERE TrnKid = Bargeh.[ID])
        ELSE Bargeh.Dom_ID_Vaziat
                END AS 'Dom_ID_Vaziat',
    CPublic.Dom_UserCount AS Dom_UserCount,
    (SELECT Dom_Name FROM WorkFlow.Domain WHERE Dom_Domains = 8003 AND Dom_ID = Bargeh.Dom_ID_Tahvil) AS  SupplyCondition,
    CPublic.Kar_Name AS CreatorName,
    CUser.Kar_Name AS ConfirmorName,
    RTRIM(requests.FPU_SearialNoLetter) + STR(requests.FPU_SearialNo) AS FPU_SearialNo,
    requests.FPR_Tarikh AS FPR_Tarikh,
    (SELECT DISTINCT FPU_Ofigh_Title + ' ' FROM PUR.vw_peiRequests
        INNER JOIN PRP.PerRequestsFpu ON PerRequestsFpu.Kid=vw_peiRequests.Kid WHERE Bargeh.Fk_Bargeh=PRP.PerRequestsFpu.Kid FOR XML PATH(N'')) AS 'FPU_Ofigh_Title',    
    {0}
    CPublic.Kar_FullName AS FullName,
    Bargeh.Mod_User_ID_UpdateOnly AS ModUserIDUpdateOnly,
    Bargeh.Manzoomeh_Name AS ManzoomehName
FROM
    PUR.Bargeh
    INNER JOIN Accounting.Moshtari.Shakhs AS Moshtari_Shakhs ON Moshtari_Shakhs.ID=Bargeh.Taf_ID_Moshtari
    INNER JOIN Accounting.Moshtari.Tafsil AS Moshtari_Taf ON Moshtari_Taf.ID=Moshtari_Shakhs.Taf_ID
    INNER JOIN Accounting.Moshtari.vw_esnad AS Moshtari ON Moshtari.Taf_ID=Moshtari_Shakhs.Taf_ID
		INNER JOIN Kar_Kargozar AS CPublic ON CPublic.Kar_ID=Bargeh.Kar_ID
		LEFT JOIN Kar_Kargozar AS CUser ON CUser.Kar_ID=Bargeh.User_ID
	LEFT JOIN PUR.BargehDetailHoghoghi ON BargehDetailHoghoghi.BD_ID=Bargeh.ID
	LEFT JOIN PUR.vw_peiRequests AS requests ON requests.Kid=Bargeh.Fk_Bargeh
	{1}
WHERE
    Dom_ID_Noe = {2}",
                loadVoucher ? @"CAST(CASE WHEN FineshiSanad.[ID] IS NOT NULL OR RooznamSanad.[ID] IS NOT NULL THEN 1 ELSE 0 END AS BIT) AS VoucherExists,
    FineshiSanad.ID AS FineshiSanadID,
    RooznamSanad.ID AS RooznamSanadID," : string.Empty,
                loadVoucher ? @"LEFT JOIN Keh_sSanad AS FineshiSanad ON FineshiSanad.[ID] = BargehDetailHoghoghi.SE_Finished
	LEFT JOIN Keh_sSanad AS RooznamSanad ON RooznamSanad.[ID] = BargehDetailHoghoghi.SE_ID" : string.Empty,
                ((int)NoeBargeh.Kharid).ToString(),
                101.ToString());

            // An empty list adds no condition, so passing all four lists empty applies no id, FC,
            // org or creator filter.
            if (lstIds.Any())
                SQL_Fields += @" AND Bargeh.ID IN (" + string.Join(",", lstIds) + ")";
            if (lstFC_IDs.Any())
                SQL_Fields += @" AND Bargeh.FC_ID IN (" + string.Join(",", lstFC_IDs) + ")";
            if (lstOrg_IDs.Any())
                SQL_Fields += @" AND Bargeh.Org_ID IN (" + string.Join(",", lstOrg_IDs) + ")";
            if (lstUser_IDs.Any())
                SQL_Fields += @" AND Bargeh.Kar_ID IN (" + string.Join(",", lstUser_IDs) + ")";
            // A bound of zero or less is ignored, so sDate = 0 with eDate = 5 keeps only Tarikh <=
            // 5.
            if (sDate > 0)
                SQL_Fields += @" AND Bargeh.Tarikh >= " + sDate;
            if (eDate > 0)
                SQL_Fields += @" AND Bargeh.Tarikh <= " + eDate;
            List<FactorKharidView> lst = cnn.Query<FactorKharidView>(SQL_Fields).ToList();
            return lst;

        }

        /// <summary>
        /// Returns invoices of the Kharid type whose Tarikh lies between sDate and eDate, both ends
        /// included, and whose status is 100.
        /// </summary>
        public List<FactorKharidView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Taf_Code_Moshtari receives the raw Taf_ID_Moshtari, or 0 when it is null.
            // Taf_Title_Moshtari is left empty.
            var lst = db.Bargehs.Where(c =>
                c.Dom_ID_Noe == (int)NoeBargeh.Kharid &&
                c.Tarikh >= sDate &&
                c.Tarikh <= eDate &&
                c.Dom_ID_Vaziat == (short)100)
            .Select(c => new FactorKharidView
            {
                ID = c.ID,
                Code = c.Code,
                Kar_ID_Creator = c.Kar_ID,
                Taf_Code_Moshtari = c.Taf_ID_Moshtari ?? 0,
                Taf_Title_Moshtari = string.Empty,
                Sharh = c.Sharh,
                Tarikh = c.Tarikh,
            }).ToList();
            return lst;
        }

        /// <summary>
        /// Removes every property row of the given BD_ID and saves at once. It returns true whether
        /// or not any rows matched.
        /// </summary>
        public bool DeleteDetailProperties(int BD_ID, HesabdariDBDataContext db)
        {
            db.BargehDetailProperties.RemoveRange(db.BargehDetailProperties.Where(c => c.BD_ID == BD_ID));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Concatenates id and the short value of Noe into the SQL text and returns the result of
        /// ExecuteScalarDecimal.
        /// </summary>
        public decimal GetMablaghFactor(int id, NoeBargeh Noe, HesabdariDBDataContext db)
        {
            return db.ExecuteScalarDecimal("Select SUM(TD_Mablagh) From PUR.Bargeh_tDetail where BD_ID = " + id + " and BD_ID IN (Select ID From PUR.Bargeh where Dom_ID_Noe = " + (short)Noe + ")");
        }

        /// <summary>
        /// Counts all Kharid invoices without any date, status or user filter.
        /// </summary>
        public int GetAllCount(HesabdariDBDataContext db)
        {
            return db.Bargehs.Count(c => c.Dom_ID_Noe == (int)NoeBargeh.Kharid);
        }

        /// <summary>
        /// Each KeyValue pairs a detail row ID (Key) with a new unit price (Value).
        /// </summary>
        public bool UpdateGheimatKala(List<KeyValue> lst, HesabdariDBDataContext db)
        {
            string txt = "";
            foreach (var item in lst)
            {
                // The new amount is the net quantity times the new price. For example,
                // TD_MeghdarKhales 5 and Value 120 gives 5 * 120 = 600.
                txt += "update PUR.Bargeh_tDetail set TD_Mablagh = TD_MeghdarKhales * " + item.Value + @"
                where ID = " + item.Key + @"
" + Environment.NewLine;
            }
            // All the accumulated UPDATE statements are sent in a single call. The method returns
            // true after that call.
            db.ExecuteNonQuery(txt);
            return true;
        }

    }
    #endregion
}
