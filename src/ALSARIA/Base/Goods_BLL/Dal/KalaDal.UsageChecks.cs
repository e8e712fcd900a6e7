/*
 * Checks whether a good, identified by its Kal_ID, is still referenced by warehouse stock, serial
 * numbers, production formulas or production records, and reports what it finds. Each method
 * queries one group of tables through the caller's HesabdariDBDataContext and appends one text
 * line per matching row to a new StringBuilder. An empty builder means no reference was found. The
 * methods share no state and can be called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ALSARIA.Entity;

namespace ALSARIA.Base.Goods_BLL.Dal
{
    public partial class KalaDal
    {
        public StringBuilder ChekJadvalKalaDarAnbar(int id, HesabdariDBDataContext db)
        {
            #region MyRegion
            StringBuilder sb = new StringBuilder();

            // Joins to Finance_Cycles so that each stock row reports the code of its financial
            // cycle.
            var queryable = (from a in db.KalaDarAnbars
                             join b in db.Finance_Cycles on a.Fc_ID equals b.ID
                             where a.Kal_ID == id
                             select new ALSARIA.EntityView.IDCodeTitleView { Code = b.Code, Title = "در سال مالی" }).ToList();

            if (queryable.Count() > 0)
            {
                foreach (var item in queryable)
                {
                    sb.Append(item.Title + " (" + item.Code.ToString() + ". you cannot delete. " + Environment.NewLine);
                }
            }

            return sb;
            #endregion
        }

        public StringBuilder ChekJadvalKalaSerial(int id, HesabdariDBDataContext db)
        {
            StringBuilder sb = new StringBuilder();

            // Writes one "S/N:" line for each serial row of this good.
            var queryable = (from a in db.KalaSerials
                             where a.Kal_ID == id
                             select new ALSARIA.EntityView.IDCodeTitleView { Title = "S/N: " + a.Serial }).ToList();

            if (queryable.Count() > 0)
            {
                foreach (var item in queryable)
                {
                    sb.Append(item.Title + Environment.NewLine);
                }
            }

            return sb;
        }

        public StringBuilder ChekJadvalFormul(int Code, HesabdariDBDataContext db)
        {
            StringBuilder sb = new StringBuilder();

            // Matches formulas where the good is the formula's own product or appears in a detail
            // row. Because of the join, a formula whose own Kal_ID matches is listed once per
            // detail row.
            var queryable = from a in db.ProductFormuls
                            join b in db.ProductFormulDetails on a.ID equals b.For_ID
                            where b.Kal_ID == Code || a.Kal_ID == Code
                            select a;

            // The query is not materialised, so Count() and the foreach each run it against the
            // database.
            if (queryable.Count() > 0)
            {
                foreach (var item in queryable)
                {
                    sb.Append("فرمول فعال");
                    sb.Append(Environment.NewLine);
                    sb.Append("کد فرمول " + item.Code.ToString());
                    sb.Append(Environment.NewLine);
                }
            }

            return sb;
        }

        public StringBuilder ChekJadvalTolid(long id, HesabdariDBDataContext db)
        {
            StringBuilder sb = new StringBuilder();

            // Casting Kal_ID to long? lets it be compared with the long id.
            var queryable = from a in db.Products
                            join b in db.ProductDetails on a.ID equals b.Prod_ID
                            where (long?)b.Kal_ID == id
                            select new ALSARIA.EntityView.IDCodeTitleView { Code = a.Code };

            if (queryable.Count() > 0)
            {
                // Appended once, with no line break, ahead of the first production code.
                sb.Append("Product");
                foreach (var item in queryable)
                {
                    sb.Append("کد حواله تولید " + item.Code.ToString() + ". you cannot delete. " + Environment.NewLine);
                }
            }

            return sb;
        }
    }
}
