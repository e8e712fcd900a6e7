/*
 * Reads and bulk-updates goods rows in tblKala. Two lookups build text that lists the codes of
 * conversion and repair documents whose detail rows reference a given good. The remaining methods
 * change activity flags, discount and visitor percentages, and the numbered sale, visitor and
 * purchase price columns. Single-item price edits load the entity through GetByID, set its
 * properties and commit with SaveChanges on the same context. List and group edits build raw
 * UPDATE statements and run them through ExecuteNonQuery, and each writer returns true once its
 * call completes, so the result carries no success information.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Base.Goods_BLL.Models;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
        /// <summary>
        /// Joins ConvertGoods to ConvertGoodDetails and keeps the documents whose detail rows
        /// reference good id. An empty builder means no references were found.
        /// </summary>
        public StringBuilder ChekJadvalTabdil(int id, HesabdariDBDataContext db)
        {
            var sb = new StringBuilder();
            IQueryable<IDCodeTitleView> query = from inst in db.ConvertGoods
                                                join item in db.ConvertGoodDetails on inst.ID equals item.CG_ID
                                                where item.Kal_ID == id
                                                select new IDCodeTitleView()
                                                {
                                                    Code = inst.Code
                                                };
            // Count() executes the query once and the foreach executes it again, so the database
            // is read twice. The heading is appended only when at least one row exists.
            if (query.Count() > 0)
            {
                sb.Append("در جدول تبدیل کالا در کدهای" + Environment.NewLine);
                foreach (var code in query)
                {
                    // Each code goes on its own line, so documents with codes 12 and 15 yield the
                    // heading followed by "   - 12 - " and "   - 15 - ". There is no Distinct, so
                    // a document with several detail lines for this good is listed once per line.
                    sb.Append(@"   - " + code.Code.ToString() + @" - " + Environment.NewLine);
                }
            }
            return sb;
        }
        /// <summary>
        /// Works like ChekJadvalTabdil but over Repairs and RepairDetails. Its heading is appended
        /// without a line break, so the first code follows on the same line.
        /// </summary>
        public StringBuilder ChekJadvalRepair(int id, HesabdariDBDataContext db)
        {
            var sb = new StringBuilder();

            var query = from inst in db.Repairs
                        join item in db.RepairDetails on inst.ID equals item.Rep_ID
                        where item.Kal_ID == id
                        select new IDCodeTitleView()
                        {
                            Code = inst.Code
                        };

            if (query.Count() > 0)
            {
                sb.Append("در جدول تعمیرات");
                foreach (var code in query)
                {
                    sb.Append(@"   - " + code.Code.ToString() + @" - " + Environment.NewLine);
                }
            }
            return sb;
        }

        /// <summary>
        /// Changes only the first price level: sale price 1 when IsForoosh is true, otherwise
        /// purchase price 1. The other levels keep their stored values.
        /// </summary>
        public bool UpdateGheimatKala(int id, decimal Gheimat, bool IsForoosh, HesabdariDBDataContext db)
        {
            kala item = GetByID(id, db);
            if (IsForoosh)
            {
                item.GheymatForoosh1 = Gheimat;
            }
            else
            {
                item.GheymatKharid1 = Gheimat;
            }

            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The Contains call becomes an IN filter, so an empty lstKala returns an empty list.
        /// </summary>
        public List<kala> GetKalaCustom(List<int> lstKala, HesabdariDBDataContext db)
        {
            var query = db.kalas.Where(w => lstKala.Contains(w.ID));
            return query.ToList();
        }
        public bool DeActiveGoods(List<int> lstIds, HesabdariDBDataContext db)
        {
            // The ids are joined with commas into the IN list, so [3, 7] becomes "where ID in
            // (3,7)". Ids with no matching row are ignored.
            string sqlQuery = string.Format(@"Update tblKala set IsActive=0 where ID in ({0}) ", string.Join(",", lstIds));
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        public bool ActiveGoods(List<int> lstIds, HesabdariDBDataContext db)
        {
            string sqlQuery = string.Format(@"Update tblKala set IsActive=1 where ID in ({0}) ", string.Join(",", lstIds));
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        public bool UpdatePercentDiscount(List<int> lstIds, double percent, HesabdariDBDataContext db)
        {
            // A percent above zero is written as the new value. Zero or a negative percent becomes
            // SQL null, so percent 0 produces "PercentDiscount=null" and clears the discount.
            string sqlQuery = string.Format(@"Update tblKala set PercentDiscount={1} where ID in ({0})  ", string.Join(",", lstIds), percent > 0 ? percent : (object)"null");
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        public bool UpdatePercentVisitor(List<int> lstIds, double percent, HesabdariDBDataContext db)
        {
            // Uses the same rule for PercentVisitor: a positive percent is stored, anything else
            // writes null.
            string sqlQuery = string.Format(@"Update tblKala set PercentVisitor={1} where ID in ({0})  ", string.Join(",", lstIds), percent > 0 ? percent : (object)"null");
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        public bool UpdatePercentDiscountByGroupId(int proIdGroup, double percent, HesabdariDBDataContext db)
        {
            // Applies the same positive-or-null rule to every row whose ProID_Group equals
            // proIdGroup, instead of to a list of ids.
            string sqlQuery = string.Format(@"Update tblKala set PercentDiscount={1} where  ProID_Group={0} ", proIdGroup, percent > 0 ? percent : (object)"null");
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        public bool UpdatePercentVisitorByGroupId(int proIdGroup, double percent, HesabdariDBDataContext db)
        {
            string sqlQuery = string.Format(@"Update tblKala set PercentVisitor={1} where ProID_Group={0}  ", proIdGroup, percent > 0 ? percent : (object)"null");
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        /// <summary>
        /// Queries through Dapper on a plain connection, which maps the ID, Code and Title columns
        /// to the view's properties. Unlike GetKalaCustom, an empty lstIds adds no WHERE clause, so
        /// every good is returned.
        /// </summary>
        public List<KalaIDCodeTitleView> GetListIDCodeTitleView(List<int> lstIds, SqlConnection cnn)
        {
            var sqlQuery = "SELECT ID,Code,Title from tblKala";
            if (lstIds.Any())
            {
                sqlQuery += " where ID in (" + string.Join(",", lstIds) + ")";
            }

            var query = cnn.Query<KalaIDCodeTitleView>(sqlQuery).ToList();

            return query;
        }

        /// <summary>
        /// The level argument picks the column. Levels 1 to 3 update SalePrice1 to SalePrice3, and
        /// any level above 3 updates VisitorPrice{level-3}, so level 5 updates VisitorPrice2. With
        /// a price of 200 and percent 10, the new price is 200 + 200*10/100 = 220. Rows whose
        /// chosen price is null are skipped.
        /// </summary>
        public bool IncreasePrice(List<int> lstIds, int level, double percent, HesabdariDBDataContext db)
        {
            string sqlQuery = string.Format(@"Update tblKala set SalePrice{1} =SalePrice{1} +((SalePrice{1}*{2})/100)  where ID in ({0}) and SalePrice{1} is not null ",
                string.Join(",", lstIds), level, percent);
            // The sale-price statement is built first and replaced entirely when the level is
            // above 3.
            if (level > 3)
            {
                sqlQuery = string.Format(@"Update tblKala set VisitorPrice{1} =VisitorPrice{1} +((VisitorPrice{1}*{2})/100)  where ID in ({0}) and VisitorPrice{1} is not null ",
                string.Join(",", lstIds), level - 3, percent);
            }
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        /// <summary>
        /// Uses the same level-to-column mapping and formula as IncreasePrice, but filters by
        /// ProID_Group instead of an id list.
        /// </summary>
        public bool IncreasePriceByGroupId(int proIdGroup, int level, double percent, HesabdariDBDataContext db)
        {

            string sqlQuery = string.Format(@"Update tblKala set SalePrice{1} =SalePrice{1} +((SalePrice{1}*{2})/100) where ProID_Group={0} and SalePrice{1} is not null ", proIdGroup, level, percent);
            if (level > 3)
            {

                sqlQuery = string.Format(@"Update tblKala set VisitorPrice{1} =VisitorPrice{1} +((VisitorPrice{1}*{2})/100) where ProID_Group={0} and VisitorPrice{1} is not null ", proIdGroup, level - 3, percent);

            }
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        /// <summary>
        /// Subtracts the percentage instead of adding it: a price of 200 with percent 10 becomes
        /// 180, and percent 100 brings it to 0. Null prices are still skipped.
        /// </summary>
        public bool DecreasePrice(List<int> lstIds, int level, double percent, HesabdariDBDataContext db)
        {

            string sqlQuery = string.Format(@"Update tblKala set SalePrice{1} =SalePrice{1} -((SalePrice{1}*{2})/100) where ID in ({0}) and SalePrice{1} is not null ", string.Join(",", lstIds), level, percent);

            if (level > 3)
            {
                sqlQuery = string.Format(@"Update tblKala set VisitorPrice{1} =VisitorPrice{1} -((VisitorPrice{1}*{2})/100) where ID in ({0}) and VisitorPrice{1} is not null ", string.Join(",", lstIds), level - 3, percent);

            }

            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        /// <summary>
        /// Applies the group-filtered form of DecreasePrice, using the same level mapping.
        /// </summary>
        public bool DecreasePriceByGroupId(int proIdGroup, int level, double percent, HesabdariDBDataContext db)
        {

            string sqlQuery = string.Format(@"Update tblKala set SalePrice{1} =SalePrice{1} -((SalePrice{1}*{2})/100) where ProID_Group={0} and SalePrice{1} is not null ", proIdGroup, level, percent);
            if (level > 3)
            {
                sqlQuery = string.Format(@"Update tblKala set VisitorPrice{1} =VisitorPrice{1} -((VisitorPrice{1}*{2})/100) where ProID_Group={0} and VisitorPrice{1} is not null", proIdGroup, level - 3, percent);

            }
            db.ExecuteNonQuery(sqlQuery);

            return true;
        }

        /// <summary>
        /// Overwrites all five sale levels, all five purchase levels and GheimatForoosh, which is a
        /// separate property from GheymatForoosh1 to GheymatForoosh5. Every argument replaces the
        /// stored value, with no skipping of zeros.
        /// </summary>
        public bool UpdateGheimatKala(int id, decimal s1, decimal s2, decimal s3, decimal s4, decimal s5, decimal p1, decimal p2, decimal p3, decimal p4, decimal p5, decimal gheimatForoosh, HesabdariDBDataContext db)
        {
            kala item = GetByID(id, db);
            item.GheymatForoosh1 = s1;
            item.GheymatForoosh2 = s2;
            item.GheymatForoosh3 = s3;
            item.GheymatForoosh4 = s4;
            item.GheymatForoosh5 = s5;
            item.GheymatKharid1 = p1;
            item.GheymatKharid2 = p2;
            item.GheymatKharid3 = p3;
            item.GheymatKharid4 = p4;
            item.GheymatKharid5 = p5;
            item.GheimatForoosh = gheimatForoosh;
            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Writes only the five sale levels and leaves the purchase levels and GheimatForoosh
        /// unchanged.
        /// </summary>
        public bool UpdateGheimatForooshKala(int id, decimal s1, decimal s2, decimal s3, decimal s4, decimal s5, HesabdariDBDataContext db)
        {
            kala item = GetByID(id, db);
            item.GheymatForoosh1 = s1;
            item.GheymatForoosh2 = s2;
            item.GheymatForoosh3 = s3;
            item.GheymatForoosh4 = s4;
            item.GheymatForoosh5 = s5;

            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Writes only the five purchase levels and leaves the sale levels and GheimatForoosh
        /// unchanged.
        /// </summary>
        public bool UpdateGheimatKharidKala(int id, decimal p1, decimal p2, decimal p3, decimal p4, decimal p5, HesabdariDBDataContext db)
        {
            kala item = GetByID(id, db);

            item.GheymatKharid1 = p1;
            item.GheymatKharid2 = p2;
            item.GheymatKharid3 = p3;
            item.GheymatKharid4 = p4;
            item.GheymatKharid5 = p5;
            db.SaveChanges();

            return true;
        }
    }
}
