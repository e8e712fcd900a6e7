/*
 * Stores and reads electronic office voucher rows. Add, update, delete and lookup go through the
 * Entity Framework context that the caller passes in, and each write saves at once. The date-range
 * list runs raw SQL through Dapper on a separate SqlConnection. Edit depends on GetByID, so the
 * voucher's ID must already exist.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Utility;
using Dapper;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;

namespace ALSARIA.Finance.ManagementAccounting_BLL
{
    internal class VoucherElectronicOfficeBLL
    {
        public bool Add(VoucherElectronicOffice voucher, HesabdariDBDataContext db)
        {
            db.VoucherElectronicOffices.Add(voucher);
            // Each call saves its own changes, so separate Add calls are not grouped into one
            // save.
            db.SaveChanges();
            return true;
        }
        public bool AddRange(List<VoucherElectronicOffice> vouchers, HesabdariDBDataContext db)
        {
            db.VoucherElectronicOffices.AddRange(vouchers);
            db.SaveChanges();
            return true;
        }
        public bool Edit(string userName, VoucherElectronicOffice voucher, HesabdariDBDataContext db)
        {
            // Requires a row with voucher.ID; otherwise GetByID returns null and the field copies
            // below throw.
            var existing = GetByID(voucher.ID, db);

            // Only these fields are overwritten; ID and any other columns keep their stored
            // values.
            existing.Mat_ID = voucher.Mat_ID;
            existing.FC_ID = voucher.FC_ID;
            existing.Pro_ID_VahedMali = voucher.Pro_ID_VahedMali;
            existing.TrackingCode = voucher.TrackingCode;
            existing.FromDate = voucher.FromDate;
            existing.ToDate = voucher.ToDate;
            existing.Description = voucher.Description;
            existing.Guid = voucher.Guid;
            db.SaveChanges();

            return true;
        }
        public bool Delete(string userName, int id, HesabdariDBDataContext db)
        {
            var existing = db.VoucherElectronicOffices.FirstOrDefault(p => p.ID == id);
            // The row must exist, because EF Core's Remove throws when given null.
            db.VoucherElectronicOffices.Remove(db.VoucherElectronicOffices.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();

            return true;
        }
        public int GetNewID(HesabdariDBDataContext db)
        {
            if (!db.VoucherElectronicOffices.Any())
            {
                return 1;
            }
            // Gaps are not reused: with IDs 3 and 7 the result is 8.
            return db.VoucherElectronicOffices.Max(p => p.ID) + 1;
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.VoucherElectronicOffices.Any(p => p.ID == id);
        }
        public VoucherElectronicOffice GetByID(int id, HesabdariDBDataContext db)
        {
            return db.VoucherElectronicOffices.FirstOrDefault(p => p.ID == id);
        }
        public List<VoucherElectronicOfficeView> GetList(int fromDate, int toDate, SqlConnection connection)
        {
            var sql = "SELECT ID,Fl_ID,FromDate,ToDate,TrackingCode,Project,Activity,Description FROM VoucherElectronicOfficeView WHERE FromDate >= @FromDate ";
            if (toDate > 0)
                sql = sql + " AND FromDate <= @ToDate";

            // Dapper binds the anonymous object's properties to @FromDate and @ToDate, so the
            // values go in as parameters rather than as SQL text.
            var list = connection.Query<VoucherElectronicOfficeView>(sql, new { FromDate = fromDate, ToDate = toDate }).ToList();
            return list;

        }
    }
}
