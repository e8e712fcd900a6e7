/*
 * Reads and writes goods items and their barcodes in two ways: through an Entity Framework context
 * the caller supplies, or through Dapper SQL on a SqlConnection the caller supplies. The write
 * methods call SaveChanges themselves, so each write commits on its own. Several lookups have a
 * context overload and a connection overload that behave differently on organisation filtering and
 * on missing rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Controls_BLL.Logging;
using System.Data.SqlClient;
using Dapper;
using System.Data;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
        public bool DeleteBarCode(int kalId, HesabdariDBDataContext db)
        {
            // Removes all barcode rows of the item and saves at once. Returns true even when no
            // row matched; errors come out as exceptions.
            db.BarCodes.RemoveRange(db.BarCodes.Where(q => q.Kal_ID.Equals(kalId)));
            db.SaveChanges();
            return true;
        }
        public bool AddBarCode(List<BarCode> lst ,HesabdariDBDataContext db)
        {
            db.BarCodes.AddRange(lst);
            db.SaveChanges();
            return true;
        }
        public List<BarCode> GetBarCode(int kalId, HesabdariDBDataContext db)
        {
            return db.BarCodes.Where(q => q.Kal_ID.Equals(kalId)).ToList();
        }
        public BarCode GetBarcode(string barcode, int orgId, HesabdariDBDataContext db)
        {
            BarCode result;
            // With a positive orgId, only barcodes of items whose Pro_ID_VahedMali equals orgId
            // match, so items with a null organisation are skipped. Otherwise the first barcode
            // with this code in any organisation is returned, or null.
            if (orgId > 0)
                result = (from f in db.kalas
                          join f1 in db.BarCodes on f.ID equals f1.Kal_ID
                          where f1.Code.Equals(barcode) && f.Pro_ID_VahedMali != null && (f.Pro_ID_VahedMali.Equals(orgId))
                          select f1).FirstOrDefault();
            else
                result = db.BarCodes.FirstOrDefault(q => q.Code.Equals(barcode));
            return result;
        }
        public List<int> GetKalaByBarcode(string barcode, HesabdariDBDataContext db)
        {
            // One barcode code can belong to several items, so every matching item ID is returned;
            // the list is empty when none match.
            return db.BarCodes.Where(q => q.Code.Equals(barcode)).Select(q => q.Kal_ID).ToList();
        }
        public kala GetKalaByTechnicalCode(string technicalCode, HesabdariDBDataContext db)
        {
            return db.kalas.FirstOrDefault(q => q.TechnicalCode.Equals(technicalCode));
        }
        public kala GetByCode(string codeKala, int orgId, HesabdariDBDataContext db)
        {

            // With orgId 5, items of organisation 5 or of no organisation match; with orgId 0 or
            // less, any organisation matches. Include loads the item's barcodes in the same query.
            return db.kalas.Where(q => q.Code.Equals(codeKala) && (orgId <= 0 || q.Pro_ID_VahedMali == null || q.Pro_ID_VahedMali.Equals(orgId))).Include(q => q.BarCodes).FirstOrDefault();

        }
        public kala GetByCode(string codeKala, int orgId, SqlConnection cnn)
        {
           
            // The orgId filter is built into the SQL text. Unlike the context overload, it
            // excludes items with a null organisation when orgId > 0.
            string sqlCmd = string.Format("select * from WorkflowData.Pro_Kala where Code = @codeKala {0}", orgId > 0 ? " and Pro_ID_VahedMali = " + orgId.ToString() : "");
            var res = cnn.QueryFirstOrDefault<kala>(sqlCmd, new { codeKala });
            // Barcodes are fetched with a second query, only when an item was found.
            if (res !=null)
            {
                sqlCmd = string.Format("select * from WorkflowData.Pro_BarCode where Kal_ID = {0}", res.ID);
                res.BarCodes = cnn.Query<BarCode>(sqlCmd).ToList();
            }
            return res;
        }

        public kala GetByName(string NameKala, int orgId, HesabdariDBDataContext db)
        {
            return db.kalas.FirstOrDefault(q => q.Name.Equals(NameKala) && (orgId <= 0 || q.Pro_ID_VahedMali == null || q.Pro_ID_VahedMali.Equals(orgId)));
        }
        public kala GetByName(string NameKala, int orgId, SqlConnection cnn)
        {
            string sqlCmd = string.Format("select * from WorkflowData.Pro_Kala where Name = @NameKala {0}", orgId > 0 ? " and Pro_ID_VahedMali = " + orgId.ToString() : "");
            return cnn.QueryFirstOrDefault<kala>(sqlCmd, new { NameKala });
        }
        public string GetNameByID(int id, HesabdariDBDataContext db)
        {
            // Returns an empty string when no item has this ID.
            if (!db.kalas.Any(q => q.ID == id))
                return string.Empty;
            else
                return db.kalas.FirstOrDefault(q => q.ID == id).Name;
        }
        public string GetNameByID(int id, SqlConnection cnn)
        {
            string sqlCmd = string.Format(@"select Name from WorkflowData.Pro_Kala where ID = {0}", id);
            // ExecuteScalar gives null when no row matches, where the context overload gives an
            // empty string.
            return cnn.ExecuteScalar<string>(sqlCmd);
        }
    }
}
