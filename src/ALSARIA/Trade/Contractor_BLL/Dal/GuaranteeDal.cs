/*
 * Reads and writes guarantee rows. The caller passes in an Entity Framework context, which handles
 * single-row inserts, edits, deletes and lookups. GetAllView instead runs raw SQL through Dapper
 * on a caller-supplied SqlConnection to build list rows with organization details and a voucher
 * use count. No state is kept between calls, and the caller owns the context and the connection.
 * Add, Update and Delete each save at once and return true whenever they finish, while FindFreeID,
 * FindFreeCode and ExistsCode help choose and check numbers before saving.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Guarantee_BLL.Models;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    using Guarantee = ALSARIA.Entity.Guarantee;
    public class GuaranteeDal
    {
        public bool Add(Guarantee entity, HesabdariDBDataContext db)
        {
            db.Guaranties.Add(entity);
            db.SaveChanges();

            return true;
        }

        public bool Update(Guarantee entity, HesabdariDBDataContext db)
        {
            // Copies each editable field onto the tracked row so SaveChanges writes the changes,
            // while ID itself is not copied. If no row has entity.ID, GetByID returns null and the
            // first assignment throws.
            var org = this.GetByID(entity.ID, db);
            org.FC_ID = entity.FC_ID;
            org.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            org.Mat_ID = entity.Mat_ID;
            org.Code = entity.Code;
            org.Tarikh = entity.Tarikh;
            org.Dom_ID_RowType = entity.Dom_ID_RowType;
            org.Dom_ID_Status = entity.Dom_ID_Status;
            org.Dom_ID_Marja = entity.Dom_ID_Marja;
            org.Dom_ID_Type = entity.Dom_ID_Type;
            org.Con_ID = entity.Con_ID;
            org.Taf_ID = entity.Taf_ID;
            org.DocumentNumber = entity.DocumentNumber;
            org.Pro_ID_Bank = entity.Pro_ID_Bank;
            org.BranchTitle = entity.BranchTitle;
            org.DeliveryDate = entity.DeliveryDate;
            org.DueDate = entity.DueDate;
            org.Price = entity.Price;
            org.Description = entity.Description;

            db.SaveChanges();
            return true;
        }

        public bool Delete(long id, HesabdariDBDataContext db)
        {
            db.Guaranties.Remove(db.Guaranties.FirstOrDefault(m => m.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<Guarantee> GetAll(HesabdariDBDataContext db)
        {
            return db.Guaranties.ToList();
        }

        public List<GuaranteeView> GetAllView(int fcId, int orgId, int domIdRowType, SqlConnection cnn)
        {
            // Left joins keep every guarantee even without a matching organization, financial
            // period or reference. The subquery counts voucher references per guarantee for orgId
            // only, and ISNULL turns a missing count into 0.
            string sql = " Select g.*,o.Org_Name as OrgName,o.Org_Code as OrgCode,f.Nvc_DateFrom,ISNULL(v.UseCount,0) as UseCount " +
                    " From Guarantee as g left join(Select * From Organizations Where Org_FK = 1 and Fc_ID = @fcId) as o on g.Pro_ID_VahedMali = o.Org_ID " +
                    " left Join Financial as f on g.Fc_id = f.Fc_Id left Join (Select Gua_ID, Count(Vou_ID) as UseCount From VoucherRefrenceID Where Org_id = @orgId Group By Gua_ID) as v on v.Gua_ID = g.[ID] ";
            // A value of zero or below adds no row-type filter, so every guarantee is returned.
            if (domIdRowType > 0)
            {
                sql += " Where g.Dom_ID_RowType = @domIdRowType ";
            }

            var lst = cnn.Query<GuaranteeView>(sql, new { fcId, orgId, domIdRowType }).ToList();
            return lst;
        }

        public Guarantee GetByID(int id, HesabdariDBDataContext db)
        {

            return db.Guaranties.FirstOrDefault(q => q.ID == id);
        }

        public int GetCodeCount(int code, HesabdariDBDataContext db)
        {
            return db.Guaranties.Count(m => m.Code == code);
        }

        public Guarantee GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.Guaranties.FirstOrDefault(m => m.Code == code);
        }

        public bool Exists(long id, HesabdariDBDataContext db)
        {
            return db.Guaranties.Any(m => m.ID == id);
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.Guaranties.Any())
            {
                return 1;
            }

            // The next ID is one past the highest, so existing IDs 3 and 7 give 8, and gaps are
            // not reused.
            return db.Guaranties.Max(m => m.ID) + 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.Guaranties.Any())
            {
                return 1;
            }

            return db.Guaranties.Max(m => m.Code) + 1;
        }

        public bool ExistsCode(int code, long id, HesabdariDBDataContext db)
        {
            // Skips the row with the given id, so a row keeping its own code during an edit is not
            // a duplicate. For example, code 5 held only by row 2, checked with id 2, gives false.
            return db.Guaranties.Any(m => m.ID != id && m.Code == code);
        }

        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            // Follows a voucher reference whose Gua_ID matches id to its voucher, and returns null
            // when the guarantee has no reference.
            var query = (from r in db.VoucherRefrenceIDs
                         join vou in db.Vouchers
                         on r.Vou_ID equals vou.ID
                         select new { r, vou }).Where(b => b.r.Gua_ID == (int?)id)
                         .Select(n => n.vou).FirstOrDefault();

            return query;
        }
    }    
}
