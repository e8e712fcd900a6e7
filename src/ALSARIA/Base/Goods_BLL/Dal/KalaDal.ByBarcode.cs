/*
 * Finds the kala record that owns a given barcode code and returns it with its BarCodes list
 * filled. One overload goes through an EF Core context, the other runs SQL through Dapper, and
 * both return null when no barcode matches.
 */
using ALSARIA.Entity;
using Dapper;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
        public kala GetKalaByBarCode(string Barcode,int orgId, HesabdariDBDataContext db) 
        {
           
           // An orgId of 0 turns off the organization filter; otherwise only items whose
           // Pro_ID_VahedMali equals orgId match.
           var v= db.kalas.Join(db.BarCodes, k => k.ID, b => b.Kal_ID, (a, b) => new { a, b })
                .Where(c=>c.b.Code== Barcode && (orgId == 0 || (c.a.Pro_ID_VahedMali != null && c.a.Pro_ID_VahedMali== orgId)))
                .Select(c=>c.a).FirstOrDefault();
             if (v == null) return null;

         // The item is reloaded by ID so that BarCodes holds all of its barcodes.
         return  db.kalas.Include(k=>k.BarCodes).FirstOrDefault(k=>k.ID==v.ID);
             
        }
        public kala GetKalaByBarCode(string barcode, int orgId, System.Data.SqlClient.SqlConnection cnn)
        {
            var sql = @"SELECT     dbo.Kala.*
            FROM            dbo.Kala INNER JOIN
                                     dbo.BarCode ON dbo.Kala.ID = dbo.BarCode.Kal_ID
            WHERE dbo.BarCode.Code=@Code ";
           
            var kala = cnn.QueryFirstOrDefault<kala>(sql, new { Code = barcode });
            if (kala != null)
            {
                sql = string.Format(@"SELECT     *
            FROM            BarCode
            WHERE Kal_ID={0}", kala.ID);
                // Fills BarCodes with every barcode row of the found item.
                kala.BarCodes = cnn.Query<BarCode>(sql).ToList();
            }
            return kala;

        }
    }
}
