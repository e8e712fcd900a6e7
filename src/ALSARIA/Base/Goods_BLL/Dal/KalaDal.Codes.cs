/*
 * Looks up goods records: it converts between goods ID and code, maps a barcode to its goods ID,
 * checks whether a code exists, and reads unit names. Most lookups come in two overloads, one
 * querying the LINQ data context and one running SQL through Dapper on a caller-supplied
 * SqlConnection. The LINQ overloads return an empty string or 0 when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Base.Goods_BLL.Models;
using ALSARIA.Entity;
using Dapper;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
        /// <summary>
        /// Two queries run here: Any checks for the row, then FirstOrDefault fetches its Code.
        /// </summary>
        public string GetCodeByID(int id, HesabdariDBDataContext db)
        {
            if (!db.kalas.Any(x => x.ID == id))
                return string.Empty;
            else
                return db.kalas.FirstOrDefault(x => x.ID == id).Code;
        }

        /// <summary>
        /// When no row matches, ExecuteScalar gives null here, not the empty string the LINQ
        /// overload returns.
        /// </summary>
        public string GetCodeByID(int id, SqlConnection cnn)
        {
            string sql = $@"SELECT Code FROM [Kala] WHERE ID={id}";
            return cnn.ExecuteScalar<string>(sql);
        }

        public int GetIDByCode(string code, HesabdariDBDataContext db)
        {
            if (!db.kalas.Any(x => x.Code == code))
                return 0;
            else
                return db.kalas.FirstOrDefault(x => x.Code == code).ID;
        }

        public int GetIDByCode(string code, SqlConnection cnn)
        {
            string sql = @"SELECT ID FROM [Kala] WHERE Code=@code";
            return cnn.ExecuteScalar<int>(sql, new { code });
        }

        /// <summary>
        /// Returns the Kal_ID linked to the barcode, which is a goods ID rather than a code, or 0
        /// if the barcode is unknown.
        /// </summary>
        public int GetKalaCodeFromBarcode(string barcode, HesabdariDBDataContext db)
        {
            if (!db.BarCodes.Any(x => x.Code == barcode))
                return 0;
            else
                return db.BarCodes.FirstOrDefault(x => x.Code == barcode).Kal_ID;
        }

        public int GetKalaCodeFromBarcode(string barcode, SqlConnection cnn)
        {
            string sql = @"SELECT Kal_ID FROM [BarCode] WHERE Code=@barcode";
            return cnn.ExecuteScalar<int>(sql, new { barcode });
        }

        /// <summary>
        /// An orgId of 0 drops the financial-unit filter, so Exists("A1", 0, db) matches any goods
        /// row coded A1. Any other orgId also requires Pro_ID_VahedMali to equal it, which excludes
        /// rows where that column is null.
        /// </summary>
        public bool Exists(string codeKala,int orgId, HesabdariDBDataContext db)
        {
            return db.kalas.Any(x => x.Code == codeKala && ( orgId == 0 || (x.Pro_ID_VahedMali != null && x.Pro_ID_VahedMali == Convert.ToInt32(orgId))));
        }

        public string GetNameVahedKala(int kalId, HesabdariDBDataContext db)
        {
            // This is an inner join on Pro_ID_Vahed, so a goods row without a matching property
            // row yields null, which becomes an empty string.
            var name = (from k in db.kalas join p in db.OtherProperties on k.Pro_ID_Vahed equals p.ID where k.ID == kalId select p.Name).FirstOrDefault();
            if (name == null)
                return string.Empty;
            else
                return name;
        }

        public List<VahedsOfGoodsView> GetVahedsOfGoods(List<int> lstKalId, HesabdariDBDataContext db)
        {
            // Because of the inner join, IDs that have no goods row or no matching unit property
            // are missing from the result. The query runs only when ToList is called.
            var lst = from k in db.kalas join p in db.OtherProperties on k.Pro_ID_Vahed equals p.ID where lstKalId.Contains(k.ID) select new { k, p };
            if (lst == null)
                return null;
            else
            {
                return (from t in lst select new VahedsOfGoodsView { Kal_ID = t.k.ID, Pro_ID_Unit = t.p.ID }).ToList();
            }
        }

        public string GetNameVahedKhadamt(int Code, HesabdariDBDataContext db)
        {
            return string.Empty;
        }
    }
}
