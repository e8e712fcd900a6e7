/*
 * Manages PopularityCoupon rows through two routes: a caller-supplied Entity Framework context for
 * adding, updating, deleting and single lookups, and raw SQL run with Dapper over a
 * caller-supplied SqlConnection for the list view. Each write calls SaveChanges at once, so each
 * change is stored by itself unless the caller wraps it in a transaction. Update depends on
 * GetByID returning an entity the context tracks. The caller opens and disposes both the context
 * and the connection.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using Dapper;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;
using ALSARIA.Enums;
namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class PopularityPurchaseCouponDal
    {
        #region Insert , Update

        public void Add(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            db.PopularityCoupons.Add(entity);
            db.SaveChanges();
        }

        public bool Update(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            // The row must exist. Otherwise GetByID returns null and the first assignment throws a
            // NullReferenceException.
            var oldentity = GetByID(entity.ID, db);

            oldentity.Code = entity.Code;
            oldentity.Dom_ID_RowType = entity.Dom_ID_RowType;
            oldentity.Dom_ID = entity.Dom_ID;
            oldentity.Taf_ID = entity.Taf_ID;
            oldentity.FromDate = entity.FromDate;
            oldentity.ToDate = entity.ToDate;
            oldentity.Value = entity.Value;
            oldentity.Description = entity.Description;
            // Only the fields listed above are copied. PCV_Id, PWV_Id and Order_ keep their stored
            // values.
            oldentity.Mat_ID = entity.Mat_ID;


            // SaveChanges stores the edits because oldentity came from this context and is tracked
            // by it. The method returns true whenever no exception is thrown.
            db.SaveChanges();
            return true;
        }


        #endregion

        #region Delete

        public bool DeleteAll(NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            // Loads and removes every coupon whose Dom_ID equals the enum's integer value. If
            // there are none, nothing is removed and the method still returns true.
            db.PopularityCoupons.RemoveRange(db.PopularityCoupons.Where(c => c.Dom_ID == (int) noe));
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // First throws InvalidOperationException when no coupon has this id.
            db.PopularityCoupons.Remove(db.PopularityCoupons.First(c => c.ID == id));
            db.SaveChanges();
            return true;
        }

        #endregion

        #region Select

        public List<PopularityCouponView> GetAllView(bool loadExpired, bool loadUsed, SqlConnection cnn)
        {
            // BargehText joins the titles of the newest DomainDetail rows (highest ID with Sys_ =
            // 0) for PCV_Id and PWV_Id. STUFF strips the leading ", ", and ISNULL puts in a fixed
            // text when no title is found. InvoiceNumber is the Mas_ID of the lowest-ID
            // ManualQuery row for the coupon. The WHERE keeps coupons of row type @physicalBargeh,
            // plus coupons whose PCV_Id or PWV_Id is a PC_Id of a Bargeh that has an active
            // property for @pcvCode or @pwvCode. A property is active when FromDate <= now and
            // ToDate is null or >= now.
            var query = @"
            SELECT		dblcode.AccountCode + '-' + dblcode.TafsiliCode As PersonCode, pn.PN as PersonName,
						c.ID, c.Code, c.Taf_ID, c.FromDate, c.ToDate, c.Value, c.Description, c.Dom_ID_RowType, c.PCV_Id, c.PWV_Id,
						c.Dom_ID, c.Mat_ID, 
						ISNULL(
							STUFF(
							(SELECT DISTINCT ', ' + ddef.Title
							FROM (VALUES(c.PCV_Id),(c.PWV_Id)) dat(text)
							LEFT JOIN DomainDetail ddef
							ON dat.text = ddef.Dom_ID AND ddef.ID = 
								(
									SELECT MAX(ddef2.ID) FROM DomainDetail ddef2
									WHERE ddef2.Dom_ID = dat.text AND ddef2.Sys_ = 0
								)
							For XML PATH('')
							), 1, 2, '' 
							)
						,'همه') AS BargehText,
						c.Order_,
						mq.InvoiceNumber
			FROM		PopularityCoupon c
			LEFT JOIN dbo.TafsiliView pn ON c.Taf_ID = pn.Taf_ID
            LEFT JOIN dbo.DetailBank_View dblcode ON c.Taf_ID = dblcode.Taf_ID
            LEFT JOIN
            (
                SELECT	DISTINCT PopularityCoupon_Id, FIRST_VALUE(Mas_ID) OVER (PARTITION BY PopularityCoupon_Id ORDER BY ID) AS InvoiceNumber
                FROM	ManualQuery
            ) mq ON c.ID = mq.PopularityCoupon_Id

			OUTER APPLY
			(
				SELECT TOP 1 * from dbo.DomainDetail
				where ID In (
					SELECT Sys_ from dbo.DomainDetail
						WHERE ID = (
							SELECT TOP 1  ID FROM dbo.DomainDetail dd
							WHERE  dd.Dom_ID = c.Dom_ID_RowType
							ORDER BY ID DESC)
						)
			)sysTitle

            WHERE
                             (
                                Dom_ID_RowType = @physicalBargeh

                                OR

                                (
                                    PCV_Id IN (SELECT PC_Id FROM dbo.BargehProperty WHERE dbo.BargehProperty.Bargeh_Id IN (SELECT Bargeh_Id FROM dbo.BargehProperty
											WHERE dbo.BargehProperty.PC_ID = @pcvCode AND ((dbo.BargehProperty.ToDate IS NULL AND dbo.BargehProperty.FromDate <= @nowDate) OR
											(@nowDate <= dbo.BargehProperty.ToDate AND dbo.BargehProperty.FromDate <= @nowDate))))
                                    OR
                                    PWV_Id IN (SELECT PC_Id FROM dbo.BargehProperty WHERE dbo.BargehProperty.Bargeh_Id IN (SELECT Bargeh_Id FROM dbo.BargehProperty
											WHERE dbo.BargehProperty.PC_ID = @pwvCode AND ((dbo.BargehProperty.ToDate IS NULL AND dbo.BargehProperty.FromDate <= @nowDate) OR
											(@nowDate <= dbo.BargehProperty.ToDate AND dbo.BargehProperty.FromDate <= @nowDate))))

                                )
                             )

            ";

            // Appended with AND, so this depends on the WHERE clause above. The comparison is
            // strict, so a coupon whose ToDate equals the current value counts as expired.
            if (!loadExpired)
                query += " AND (c.ToDate > dbo.GET_NOW())";

            // A coupon counts as used once Order_ holds a value.
            if (!loadUsed)
                query += " AND c.Order_ IS NULL";

            // Dapper maps result columns to PopularityCouponView properties by name. nowDate is an
            // integer compared directly with the BargehProperty date columns.
            List<PopularityCouponView> result = cnn.Query<PopularityCouponView>(query, new
            {
                physicalBargeh = 1697,
                pcvCode = 1710,
                pwvCode = 1707,
                nowDate = PersianNowDate.NowInt()
            }).ToList();
            return result;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Returns one more than the largest ID, so IDs 3 and 7 give 8 and an empty table gives
            // 1. Gaps are never reused.
            return (db.PopularityCoupons.Count() == 0) ? 1 : (db.PopularityCoupons.Max(c => c.ID) + 1);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.PopularityCoupons.Any(c => c.ID == id);
        }

        public bool ExistsCode(string code, int idExpect, HesabdariDBDataContext db)
        {
            // Compares lowercased codes and skips idExpect, so a coupon being edited does not
            // clash with itself. Pass an id that no row has when checking a new code.
            return db.PopularityCoupons.Any(c => c.Code.ToLower() == code.ToLower() && c.ID != idExpect);
        }

        public PopularityCoupon GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.PopularityCoupons.FirstOrDefault(c => c.ID == ID);
        }

        public PopularityCoupon GetByCode(string code, HesabdariDBDataContext db)
        {
            // Plain equality, unlike ExistsCode. Case sensitivity therefore follows the database
            // collation.
            return db.PopularityCoupons.FirstOrDefault(c => c.Code == code);
        }

        public Bargeh GetInUse(int id, HesabdariDBDataContext db)
        {
            // The join pairs Bargeh.ID with BargehProperty.PC_ID, and the filter requires PC_ID ==
            // id. The result is therefore the Bargeh whose ID equals id, but only when some
            // property row references it; otherwise null.
            var bargehIds = db.Bargehs.Join(db.BargehProperties,
                                            a => (int?)a.ID,
                                            bp => bp.PC_ID,
                                            (a, bp) => new { a, bp })
                                      .Where(w => w.bp.PC_ID == id)
                                      .Select(w => w.a)
                                      .Distinct()
                                      .FirstOrDefault();
            return bargehIds;
        }

        #endregion
    }
}
