/*
 * Stores and reads coupon rows in two ways. Writes and single-row lookups use Entity Framework on
 * a context the caller passes in. The listing runs raw SQL through Dapper on a connection the
 * caller passes in. Each write method calls SaveChanges itself, so every call is committed on its
 * own. The caller owns both the context and the connection. Update depends on GetByID returning a
 * tracked row that it can change in place.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class PopularityDiscountCouponDal
    {
        public void Add(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            db.PopularityCoupons.Add(entity);
            db.SaveChanges();
        }

        public bool Update(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            // GetByID loads the tracked row, so assigning its properties marks them modified; when
            // no row has that ID it returns null and the first assignment throws.
            PopularityCoupon _entity = GetByID(entity.ID, db);
            _entity.Code = entity.Code;
            _entity.Dom_ID_RowType = entity.Dom_ID_RowType;
            _entity.Dom_ID = entity.Dom_ID;
            _entity.Taf_ID = entity.Taf_ID;
            _entity.FromDate = entity.FromDate;
            _entity.ToDate = entity.ToDate;
            _entity.Value = entity.Value;
            _entity.Description = entity.Description;
            _entity.Mat_ID = entity.Mat_ID;
            db.SaveChanges();
            return true;
        }

        public bool DeleteAll(NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            // Removes every coupon whose Dom_ID equals the enum's integer value and returns true
            // even when nothing matched.
            db.PopularityCoupons.RemoveRange(db.PopularityCoupons.Where(p => p.Dom_ID == (int)noe));
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // First throws InvalidOperationException when no coupon has this id, so nothing is
            // removed in that case.
            db.PopularityCoupons.Remove(db.PopularityCoupons.First(p => p.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<PopularityCouponView> GetAllView(bool loadExpired,bool loadUsed,System.Data.SqlClient.SqlConnection cnn)
        {
            // Lists each coupon with its detail account's employee. Two subqueries fetch the code
            // and name of the latest linked seller row, ordered by FromDate, for two fixed type
            // numbers and fall back to -1 when there is none. Placeholders {0} to {2} take the
            // fixed numbers that follow.
            var str = string.Format(@"select pc.*,e.Code as EmplpoyeePlaceCode,e.Name+N' '+e.Family as EmplpoyeePlaceName,isnull((select top 1 TTB.Code from Man_HamkaranSookht as P
                                inner join Acc_Tafsili as TTA on TTA.Taf_ID=P.Taf_ID
                                inner join Acc_Tafsili as TTB on TTB.Taf_ID=P.Taf_ID_TafsiliForooshandeh
                                where p.ID_HamkaranType={0} and TTA.Code=e.Code order by p.FromDate desc),-1) as CustomerMojazeSellCode,
                                isnull((select top 1 TTB.Name+N' '+TTB.Family from Man_HamkaranSookht as P
                                inner join Acc_Tafsili as TTA on TTA.Taf_ID=P.Taf_ID
                                inner join Man_Person as TTB on TTB.Person_ID=P.Person_ID_TafsiliForooshandeh
                                where p.ID_HamkaranType={1} and TTA.Code=e.Code order by p.FromDate desc),-1) as CustomerMojazeSellName
                                from [dbo].[PopularityCoupon] as pc
                        INNER join [Acc_Tafsili] as TA on TA.Taf_ID=pc.Taf_ID
                        INNER JOIN [Man_Employee] as E ON E.Employee_ID=TA.Employee_ID
                        where (pc.Dom_ID={2})", 1697.ToString(), 
                                                    1709.ToString(),
                                                    1706.ToString(), PersianNowDate.NowInt());
          
            // Keeps only coupons whose ToDate is after today's integer date from
            // PersianNowDate.NowInt, or that have no ToDate.
            if (!loadExpired)
                str += " and (pc.ToDate>"+ PersianNowDate.NowInt()+" or pc.ToDate is null)";
            // A coupon counts as used when a receipt line points to it through an account tied to
            // any detail account of the same employee. Only coupons with zero such lines remain.
            if (!loadUsed)
                str += " and (select count(0) from Doros_HesabDaryaftBargeh as vv inner join Doros_Hesabs as vu on vv.Hesab_ID=vu.Hesab_ID where vu.Taf_ID_EtebarDarganFee in (SELECT DISTINCT [Taf_ID] FROM [dbo].[Acc_Tafsili] where Employee_ID=E.Employee_ID) and vv.PopularityCoupon_ID=pc.ID)=0";

            return cnn.Query<PopularityCouponView>(str).ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // This check is needed because Max over an empty table throws. Gaps are never reused:
            // with IDs 1, 2 and 7 the result is 8.
            if (db.PopularityCoupons.Count() == 0)
                return 1;
            return db.PopularityCoupons.Max(p => p.ID) + 1;
        }

        public bool Exists(int id,HesabdariDBDataContext db)
        {
            return db.PopularityCoupons.Any(p => p.ID == id);
        }

        public bool ExistsCode(string code, int idExpect, HesabdariDBDataContext db)
        {
            // Compares codes case-insensitively and skips idExpect. Editing coupon 5 with its own
            // code therefore gives false.
            return db.PopularityCoupons.Any(p => p.Code.ToLower() == code.ToLower() && p.ID != idExpect);
        }

        public PopularityCoupon GetByID(int ID, HesabdariDBDataContext db)
        {
            var result = db.PopularityCoupons.FirstOrDefault(p => p.ID == ID);
            return result;
        }

        public PopularityCoupon GetByCode(string code, HesabdariDBDataContext db)
        {
            var result = db.PopularityCoupons.FirstOrDefault(p => p.Code == code);
            return result;
        }


        public Bargeh GetInUse(int id,HesabdariDBDataContext db)
        {
            // Pairs documents with property rows where PC_ID equals the document ID and keeps
            // pairs whose PC_ID is id. It returns the first such document, or null. The int? cast
            // makes the key types match the nullable PC_ID.
            var query = db.Bargehs.Join(db.BargehProperties, a => (int?)a.ID, bp => bp.PC_ID, (a, bp) => new { a, bp }).
                            Where(w => w.bp.PC_ID == id).Select(s => s.a).Distinct().FirstOrDefault();
            return query;
        }
    }
}
