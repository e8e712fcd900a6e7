/*
 * Handles storage work for vouchers, their items and a few related records, with each method using
 * the context or connection its caller passes in. Every writing method loads or adds the row,
 * changes it and calls SaveChanges before returning, so each call commits on its own and nothing
 * is grouped across calls. Reads either project EF rows into view models or send SQL text to views
 * and stored procedures through Dapper or the context's ExecuteQuery. Numbering helpers take the
 * current maximum plus one, and VoucherCodeExists checks a code against the other vouchers of the
 * same year and unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using System.Data.SqlClient;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace Accounting.Vouchers
{
    internal class VoucherService
    {
        /// <summary>
        /// Add and SaveChanges run together, so the voucher is committed before the method returns.
        /// </summary>
        public void AddVoucher(ALSARIA.Entity.Voucher entity, HesabdariDBDataContext thisDataContext)
        {
            thisDataContext.Vouchers.Add(entity);
            thisDataContext.SaveChanges();
        }

        public bool UpdateVoucher(ALSARIA.Entity.Voucher entity, HesabdariDBDataContext thisDataContext)
        {
            // Loads the tracked row and copies the listed fields onto it. A field not copied here,
            // such as Pro_ID_Subject, keeps its stored value.
            var entityToUpdate = this.GetVoucherById(entity.ID, thisDataContext);
            entityToUpdate.Code = entity.Code;
            entityToUpdate.FC_ID = entity.FC_ID;
            entityToUpdate.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            entityToUpdate.Description = entity.Description;
            entityToUpdate.Tarikh = entity.Tarikh;
            entityToUpdate.Saat = entity.Saat;
            entityToUpdate.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
            entityToUpdate.Dom_ID_Marja = entity.Dom_ID_Marja;
            entityToUpdate.Dom_ID_Noe = entity.Dom_ID_Noe;
            // The caller's item collection is assigned as a whole, with no item-by-item merge.
            entityToUpdate.VoucherItems = entity.VoucherItems;


            thisDataContext.SaveChanges();
            return true;

        }

        public bool DeleteVoucher(int id, HesabdariDBDataContext thisDataContext)
        {
            // FirstOrDefault finds the row by ID, and Remove only queues the delete, which the
            // SaveChanges below then runs.
            thisDataContext.Vouchers.Remove(thisDataContext.Vouchers.FirstOrDefault(c => c.ID == id));
            thisDataContext.SaveChanges();

            return true;
        }

        public List<VoucherView> SearchVoucherViews(int selectedCodeFrom, int selectedCodeTo, int selectedAzTarikh, int selectedTaTarikh, SqlConnection connection)
        {
            // "Where 1 = 1" lets each filter below start with And, whichever filters apply. For
            // example, from-code 10 with the other arguments 0 gives "... Where 1 = 1 And Code
            // >=10".
            var query = @"SELECT  * FROM  [HI_Vw_Sanad] Where 1 = 1";
            // Each bound is added only when it is positive, so 0 leaves that side open.
            if (selectedAzTarikh > 0)
            {
                query += @" And Tarikh >=" + selectedAzTarikh;
            }
            if (selectedTaTarikh > 0)
            {
                query += @" And Tarikh <=" + selectedTaTarikh;
            }
            if (selectedCodeFrom > 0)
            {
                query += @" And Code >=" + selectedCodeFrom;

            }
            if (selectedCodeTo > 0)
            {
                query += @" And Code <=" + selectedCodeTo;
            }
            return connection.Query<VoucherView>(query).ToList();
        }

        public int GetNextVoucherId(HesabdariDBDataContext thisDataContext)
        {
            // An empty table gives 1. Otherwise the result is the highest ID plus one, so IDs 1, 4
            // and 7 give 8, and the gaps are not reused.
            if (!thisDataContext.Vouchers.Any())
            {
                return 1;
            }
            else
            {
                int maximemCode = thisDataContext.Vouchers.Max(t => t.ID);
                return ++maximemCode;

            }

        }

        /// <summary>
        /// Uses the same maximum-plus-one rule, but only within one fiscal year and unit, so each
        /// pair numbers from 1 on its own. Codes 3 and 5 in that pair give 6.
        /// </summary>
        public int GetNextVoucherCode(int finnancialYear, int unitId, HesabdariDBDataContext thisDataContext)
        {
            if (!thisDataContext.Vouchers.Any(t => t.FC_ID == finnancialYear && t.Pro_ID_VahedMali == unitId))
            {
                return 1;
            }
            else
            {
                int maximemCode = thisDataContext.Vouchers
                    .Where(t => t.FC_ID == finnancialYear && t.Pro_ID_VahedMali == unitId).Max(t => t.Code);
                return ++maximemCode;

            }

        }

        public bool VoucherExists(int id, HesabdariDBDataContext thisDataContext)
        {
            return thisDataContext.Vouchers.Any(t => t.ID == id);

        }
        public int GetVoucherStatus(int id, HesabdariDBDataContext thisDataContext)
        {
            // A missing ID returns 0, because FirstOrDefault on the projected int yields its
            // default.
            return thisDataContext.Vouchers.Where(t => t.ID == id).Select(t => t.Dom_ID_Vaziat).FirstOrDefault();
        }

        public bool VoucherCodeExists(int code, int finnancialYear, int unitId, int excludedVoucherId, HesabdariDBDataContext thisDataContext)
        {
            // excludedVoucherId leaves one voucher out of the check, so an edited voucher does not
            // clash with its own code. When checking a new voucher, pass an ID that no voucher
            // has.
            return thisDataContext.Vouchers.Any(t => t.FC_ID.Equals(finnancialYear) && t.Pro_ID_VahedMali.Equals(unitId) && t.ID != excludedVoucherId && t.Code.Equals(code));

        }

        public Voucher GetVoucherById(int id, HesabdariDBDataContext thisDataContext)
        {
            // This read is tracked, so a caller that changes the result and then saves the same
            // context writes those changes. SetVoucherDescription, SetVoucherSubject and
            // SetVoucherDateTime rely on this.
            return thisDataContext.Vouchers.FirstOrDefault(c => c.ID == id);
        }

        public Voucher FindVoucher(int code, int finnancialYear, int unitId, HesabdariDBDataContext thisDataContext)
        {
            return thisDataContext.Vouchers.FirstOrDefault(c => c.FC_ID == finnancialYear && c.Pro_ID_VahedMali == unitId && c.Code == code);
        }

        public List<ALSARIA.Entity.Voucher> GetAllVouchers(HesabdariDBDataContext thisDataContext)
        {
            return thisDataContext.Vouchers.ToList();
        }

        public bool DeleteVoucherItems(int voucherId, HesabdariDBDataContext thisDataContext)
        {
            thisDataContext.VoucherItems.RemoveRange(thisDataContext.VoucherItems.Where(t => t.Vou_ID == voucherId));
            thisDataContext.SaveChanges();
            return true;
        }

        public List<VoucherItemView> GetVoucherItemViews(int voucherId, HesabdariDBDataContext thisDataContext)
        {
            // Nullable account links fall back to 0 and the code and title fall back to an empty
            // string, so the view model gets plain values. Other fields are copied as they are.
            var data = thisDataContext.VoucherItems.Where(t => t.Vou_ID == voucherId).Select(t => new VoucherItemView()
            {
                ID = t.ID,
                AI_ID_Kol = t.AI_ID_Kol,
                AI_ID_Moin = t.AI_ID_Moin ?? 0,
                AI_ID_Taf1 = t.AI_ID_Taf1 ?? 0,
                AI_ID_Taf2 = t.AI_ID_Taf2 ?? 0,
                AI_ID_Taf3 = t.AI_ID_Taf3 ?? 0,
                AI_ID_Taf4 = t.AI_ID_Taf4 ?? 0,
                Acc_Code = t.Acc_Code ?? "",
                Acc_Title = t.Acc_Title ?? "",
                Dom_ID_Marja = t.Dom_ID_Marja,
                Credit = t.Credit,
                Debit = t.Debit,
                SerialNo = t.SerialNo,
                Title = t.Title,
                Refrence_ID = t.Refrence_ID
            }).ToList();



            return data;
        }

        public bool MarkVoucherStatus163(int voucherId, HesabdariDBDataContext context)
        {
            // Writes status 163 and saves. It returns false and writes nothing when no voucher has
            // this ID.
            var voucher = context.Vouchers.FirstOrDefault(t => t.ID == voucherId);
            if (voucher != null)
            {

                voucher.Dom_ID_Vaziat = 163;
                context.SaveChanges();
                return true;
            }
            else
                return false;
        }

        public bool MarkVoucherStatus162(int voucherId, HesabdariDBDataContext context)
        {
            // This is the same pattern as MarkVoucherStatus163, with the value 162.
            var voucher = context.Vouchers.FirstOrDefault(t => t.ID == voucherId);
            if (voucher != null)
            {

                voucher.Dom_ID_Vaziat = 162;
                context.SaveChanges();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The code is written as given, and VoucherCodeExists is not consulted here.
        /// </summary>
        public bool SetVoucherCode(int voucherId, int code, HesabdariDBDataContext context)
        {
            var voucher = context.Vouchers.FirstOrDefault(t => t.ID == voucherId);
            voucher.Code = code;
            context.SaveChanges();

            return true;

        }

        internal bool SetVoucherDescription(int voucherId, string strDescriptin, HesabdariDBDataContext context)
        {
            // Goes through GetVoucherById so that the tracked row is changed and then saved.
            var voucher = GetVoucherById(voucherId, context);
            voucher.Description = strDescriptin;
            context.SaveChanges();
            return true;
        }

        internal bool SetVoucherSubject(int voucherId, int proId, HesabdariDBDataContext context)
        {
            var voucher = GetVoucherById(voucherId, context);
            voucher.Pro_ID_Subject = proId;
            context.SaveChanges();
            return true;

        }

        /// <summary>
        /// Date and time are set together and saved in one SaveChanges call.
        /// </summary>
        internal bool SetVoucherDateTime(int voucherId, int date, int time, HesabdariDBDataContext context1)
        {
            var voucher = GetVoucherById(voucherId, context1);
            voucher.Tarikh = date;
            voucher.Saat = time;
            context1.SaveChanges();
            return true;
        }

        public List<PrcGetSaalMaliSanadDaemResult> GetFiscalYearVouchers(HesabdariDBDataContext thisDataContext)
        {

            // Reads the view as raw SQL text, with a fixed status filter of 161 and IsAmadeh = 1.
            var Q = thisDataContext
                    .ExecuteQuery<PrcGetSaalMaliSanadDaemResult>("SELECT * FROM [HI_Vw_Sanads] WHERE Dom_ID_Vaziat = 161 and IsAmadeh = 1")
                    .ToList();
            return Q;
        }

        public List<PrcGetSaalMaliSanadMovaghatResult> GetSanadMovaghatList_DetailRight(HesabdariDBDataContext thisDataContext)
        {
            // Rows are ordered by unit, then date, then Dom_ID_Marja, so the results come grouped
            // per unit.
            return thisDataContext.ExecuteQuery<PrcGetSaalMaliSanadMovaghatResult>("SELECT * FROM [HI_Vw_Sanads] WHERE Dom_ID_Vaziat = 163 order by Pro_ID_VahedMali ,Tarikh asc, Dom_ID_Marja asc").ToList();


        }

        public bool MarkBargehStatus102(int id, HesabdariDBDataContext context)
        {
            // This and the next two methods share one pattern: load by ID, write 102, save, and
            // return false when the row is missing. The check table writes Dom_ID_VaziatSanad, not
            // Dom_ID_Vaziat.
            var req = context.Bargehs.FirstOrDefault(t => t.ID == id);
            if (req != null)
            {

                req.Dom_ID_Vaziat = 102;
                context.SaveChanges();
                return true;
            }
            else
                return false;
        }


        public bool MarkReceiptPaymentStatus102(int id, HesabdariDBDataContext context)
        {
            var req = context.DaryaftPardakhts.FirstOrDefault(t => t.ID == id);
            if (req != null)
            {

                req.Dom_ID_Vaziat = 102;
                context.SaveChanges();
                return true;
            }
            else
                return false;
        }
        public bool MarkCheckStatus102(int id, HesabdariDBDataContext context)
        {
            var req = context.GardesheCheks.FirstOrDefault(t => t.ID == id);
            if (req != null)
            {

                req.Dom_ID_VaziatSanad = 102;
                context.SaveChanges();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// This and the next two methods ignore their arguments and always return false.
        /// </summary>
        public bool CanEditVoucher(int id, HesabdariDBDataContext context)
        {

            return false;
        }
        public bool CanDeleteVoucher(int id, HesabdariDBDataContext context)
        {

            return false;
        }
        public bool CanApproveVoucher(int id, HesabdariDBDataContext context)
        {

            return false;
        }

        public int CountVouchers(HesabdariDBDataContext thisDataContext)
        {
            // Counts every voucher in every year and unit.
            return thisDataContext.Vouchers.Count();
        }

        public bool MarkVoucherMarja(int id, HesabdariDBDataContext context)
        {
            // Sets Dom_ID_Marja to 127 and saves. It returns false when the voucher is missing.
            Voucher voucher = context.Vouchers.FirstOrDefault(t => t.ID == id);
            if (voucher != null)
            {

                voucher.Dom_ID_Marja = 127;
                context.SaveChanges();
                return true;
            }
            else
                return false;
        }

        public VoucherDeleteConfirmInfo GetVoucherDeleteConfirmInfo(int id, SqlConnection connection)
        {
            // The ID is formatted into the exec text. The first row is returned, or the default
            // when the procedure returns none.
            var query = $"exec [Hi_Prc_GetVoucherDeleteConfirmInfo] {id}";
            return connection.Query<VoucherDeleteConfirmInfo>(query).FirstOrDefault();

        }

        public List<VoucherElectronicOffice> GetVoucherElectronicOffices(int voucherId, HesabdariDBDataContext context)
        {
            // Uses the same exec-text pattern through the context's ExecuteQuery, but returns
            // every row.
            var query = $"exec Prc_GetSandValideh {voucherId}";
            var result = context.ExecuteQuery<VoucherElectronicOffice>
                (query).ToList();
            return result;

        }
    }
}
