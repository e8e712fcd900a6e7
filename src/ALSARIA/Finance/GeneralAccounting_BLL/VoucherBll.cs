// Accounting vouchers (اسناد حسابداری): written from its callers (134 VoucherRefrenceIdBll, 123 voucher forms),
// over 154's Accounting.Vouchers.VoucherService as its data access.
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.Utility;
using Accounting.Vouchers;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    public partial class VoucherBll : BLL
    {
        private readonly VoucherService Dal;

        public VoucherBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Dal = new VoucherService();
        }

        /// <summary>
        /// Adds the voucher with its items; a voucher without ID or code gets the next free ones, so
        /// the callers that link documents to it read model.ID afterwards.
        /// </summary>
        public bool Add(Voucher model, HesabdariDBDataContext db)
        {
            if (model.ID == 0)
                model.ID = Dal.GetNextVoucherId(db);
            if (model.Code == 0)
                model.Code = Dal.GetNextVoucherCode(model.FC_ID, model.Pro_ID_VahedMali, db);
            if (model.CodeKarbar == 0 && CurrentUser != null)
                model.CodeKarbar = CurrentUser.ID;
            if (model.TarikhSabt == 0)
            {
                model.TarikhSabt = PersianNowDate.NowInt();
                model.SaatSabt = PersianNowDate.NowTimeInt();
            }
            Dal.AddVoucher(model, db);
            return true;
        }

        public Voucher GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetVoucherById(id, db);
        }

        /// <summary>
        /// Removes the voucher, its items and its links to the source documents.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!Dal.VoucherExists(id, db))
                return false;
            db.VoucherRefrenceIDs.RemoveRange(db.VoucherRefrenceIDs.Where(r => r.Vou_ID == id));
            Dal.DeleteVoucherItems(id, db);
            return Dal.DeleteVoucher(id, db);
        }

        /// <summary>
        /// Removes the links between the voucher and its source documents; the voucher stays.
        /// </summary>
        public bool Dicconnect(int id, HesabdariDBDataContext db)
        {
            db.VoucherRefrenceIDs.RemoveRange(db.VoucherRefrenceIDs.Where(r => r.Vou_ID == id));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The vouchers of a fiscal year and financial unit between two dates (HI_Vw_Sanad).
        /// </summary>
        public List<VoucherView> GetAllView(int azTarikh, int taTarikh, int fcId, int orgId, SqlConnection connection)
        {
            const string query = @"SELECT * FROM [HI_Vw_Sanad] WHERE FC_ID = @FcId AND Pro_ID = @OrgId AND Tarikh >= @Az AND Tarikh <= @Ta ORDER BY Code";
            return connection.Query<VoucherView>(query, new { FcId = fcId, OrgId = orgId, Az = azTarikh, Ta = taTarikh }).ToList();
        }

        /// <summary>Finalizes the voucher (ثبت قطعی).</summary>
        public bool Stamp(int id, HesabdariDBDataContext db)
        {
            return Dal.MarkVoucherStatus163(id, db);
        }

        /// <summary>Returns a finalized voucher to its first state (ثبت اولیه).</summary>
        public bool StampBack(int id, HesabdariDBDataContext db)
        {
            return Dal.MarkVoucherStatus162(id, db);
        }

        /// <summary>Renumbering (مرتب سازی): gives the voucher the code the caller counts.</summary>
        public bool MorattabSazi(int id, int code, HesabdariDBDataContext db)
        {
            return Dal.SetVoucherCode(id, code, db);
        }

        public bool UpdateTarikh(int id, int tarikh, int saat, HesabdariDBDataContext db)
        {
            return Dal.SetVoucherDateTime(id, tarikh, saat, db);
        }

        public VoucherDeleteConfirmInfo GetVoucherInfo(int id, SqlConnection connection)
        {
            return Dal.GetVoucherDeleteConfirmInfo(id, connection);
        }
    }
}
