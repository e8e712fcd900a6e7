/*
 * Reads and writes salary receipt rows and their item rows through a caller-supplied
 * HesabdariDBDataContext, and reads linked installments, salary sheets, timecards and vouchers.
 * Each write method calls SaveChanges itself, so every call commits on its own. Update loads the
 * tracked row through GetByID before copying values onto it. Most lookups filter on FC_ID,
 * Pro_ID_VahedMali, Dom_ID_Month and Taf_ID. FindFreeID and FindFreeCode hand out the next number
 * after the current maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.ViewEntity.Salary;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Human.Salary_BLL.Dal
{
    public partial class SalaryReceiptDal
    {
        #region COMMONS

        /// <summary>
        /// Saves right away, so adding a receipt and then its items in separate calls makes
        /// separate round trips.
        /// </summary>
        public void Add(SalaryReceipt entity, HesabdariDBDataContext db)
        {
            db.SalaryReceipts.Add(entity);
            db.SaveChanges();

        }

        public void Update(SalaryReceipt entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row and copies each field onto it, so the change tracker marks
            // only what changed. ID is the lookup key and is not copied. The item collection is
            // replaced by assigning the incoming collection.
            var en = GetByID(entity.ID, db);
            en.FC_ID = entity.FC_ID;
            en.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            en.Dom_ID_Month = entity.Dom_ID_Month;
            en.Dom_ID_RegisterType = entity.Dom_ID_RegisterType;
            en.Code = entity.Code;
            en.ST_ID = entity.ST_ID;
            en.Mat_ID = entity.Mat_ID;
            en.Taf_ID = entity.Taf_ID;
            en.Taf_ID_SalaryCost = entity.Taf_ID_SalaryCost;
            en.Taf_ID_Tax = entity.Taf_ID_Tax;
            en.Taf_ID_Insurance = entity.Taf_ID_Insurance;
            en.Con_ID = entity.Con_ID;
            en.PP_ID = entity.PP_ID;
            en.PPI_ID = entity.PPI_ID;
            en.SalaryReceiptItems = entity.SalaryReceiptItems;

            db.SaveChanges();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {

            // Removes the first receipt whose ID matches and returns true once SaveChanges
            // completes.
            db.SalaryReceipts.Remove(db.SalaryReceipts.FirstOrDefault(x => x.ID == id));

            db.SaveChanges();

            return true;
        }

        public bool DeleteItems(int id, HesabdariDBDataContext db)
        {

            // Removes every item whose SR_ID equals the receipt id. With no matches the range is
            // empty, SaveChanges still runs and true is still returned.
            db.SalaryReceiptItems.RemoveRange(db.SalaryReceiptItems.Where(x => x.SR_ID == id));

            db.SaveChanges();

            return true;
        }

        /// <summary>
        /// Returns the items of one receipt; the list is empty when it has none.
        /// </summary>
        public List<SalaryReceiptItem> GetItems(int id, HesabdariDBDataContext db)
        {
            var res = db.SalaryReceiptItems.Where(x => x.SR_ID == id).ToList();

            return res;
        }

        public List<HoghooghMohasebehShodehAshakhsView> GetListHoghooghHayePardakhtShodeh(int fcId, int orgId, int domIdMonth, HesabdariDBDataContext db)
        {
            // The inner join keeps only receipts whose Taf_ID has a matching Tafsili row. Only
            // Code is projected, cast to int.
            var res = ( from s in db.SalaryReceipts
                        join t in db.Tafsilis on s.Taf_ID equals t.ID
                        where s.FC_ID == fcId && s.Pro_ID_VahedMali == orgId && s.Dom_ID_Month == domIdMonth
                        select new { s,t}).Select(x => new HoghooghMohasebehShodehAshakhsView() { CodeMohasebehHoghoogh =(int) x.s.Code}).ToList();

            return res;
        }
        internal int CountSalaryReceipts(int fcId, int orgId, HesabdariDBDataContext db)
        {
            // A zero argument turns its filter off. For example, fcId 0 with orgId 5 counts
            // receipts with Pro_ID_VahedMali 5 under every FC_ID.
            return db.SalaryReceipts.Where(x =>
            (fcId == 0 || x.FC_ID == fcId)
            && (orgId == 0 || x.Pro_ID_VahedMali == orgId)).Count();
        }

        public bool HasSalaryReceipt(int  fcId, int orgId,int domIdMonth,long  tafId,int idExpect, HesabdariDBDataContext db)
        {
            // idExpect leaves one receipt out, so checking receipt 7 while editing it does not
            // count receipt 7 itself. IDs from FindFreeID start at 1, so passing 0 leaves none of
            // them out.
            var count = db.SalaryReceipts.Where(x => x.FC_ID == fcId
                                                    && x.Pro_ID_VahedMali == orgId
                                                    && x.Dom_ID_Month == domIdMonth
                                                    && x.Taf_ID == tafId
                                                    && x.ID != idExpect).Select(x => x.Taf_ID).Count();

            return count > 0;
        }

        #endregion



        #region  non-static functions

        public List<HoghooghAshakhsNowView> GetListHoghooghHayeNowYekMah(HesabdariDBDataContext db)
        {
            return null;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Any is checked first because Max over an empty int sequence throws. With IDs 1, 2
            // and 5 the result is 6, and gaps are not reused.
            if (db.SalaryReceipts.Any() == false)
                return 1;
            else
                return db.SalaryReceipts.Max(x => x.ID) + 1;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Same rule as FindFreeID, applied to Code: no rows gives 1, otherwise the highest
            // Code plus 1.
            if (db.SalaryReceipts.Any() == false)
                return 1;
            else
                return db.SalaryReceipts.Max(x => x.Code) + 1;
        }



        public bool Exists(int id, HesabdariDBDataContext db)
        {

            return db.SalaryReceipts.Any(x => x.ID == id);

        }

        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {

            return db.SalaryReceipts.Any(x => x.Code == code);

        }

        public SalaryReceipt GetByCode(int code, HesabdariDBDataContext db)
        {

            // Returns the first receipt with this Code, or null when none has it.
            var res = db.SalaryReceipts
                .FirstOrDefault(x => x.Code == code);
            return res;

        }

        public SalaryReceipt GetByID(int id, HesabdariDBDataContext db)
        {

            return db.SalaryReceipts.FirstOrDefault(x => x.ID == id);

        }


        public List<SalaryReceiptItem> GetByCodeShakhs_Mah_Saal(long tafId,int domIdMonth,int fcId, HesabdariDBDataContext db)
        {
            // Joins receipts to their items for one Taf_ID, month and FC_ID. Pro_ID_VahedMali is
            // not filtered, so items from every unit are combined.
            var res = (from r in db.SalaryReceipts
                       join i in db.SalaryReceiptItems
                          on r.ID equals i.SR_ID
                       where r.FC_ID == fcId
                       && r.Dom_ID_Month == domIdMonth
                       && r.Taf_ID == tafId
                       select i).ToList();
            return res;
        }




        public List<SalaryReceipt> GetAllList(HesabdariDBDataContext db)
        {

            return db.SalaryReceipts.ToList();

        }






        public List<Aghsat> GetListVamYekMah(int fcId, int orgId, long tafId, int sDate, int eDate, VaziatGhest vaziat, HesabdariDBDataContext db)
        {

            // Filters on the fixed Dom_ID_Noe value, the given status, Taf_ID_Moshtari, and a
            // TarikhGhest range that includes both sDate and eDate, compared as integers.
            var res = db.Aghsats.Where(ag =>
                                        ag.Dom_ID_Noe == 292
                                        && ag.Dom_ID_Vaziat == (int)vaziat
                                        && ag.Taf_ID_Moshtari == tafId
                                        && ag.TarikhGhest >= sDate
                                        && ag.TarikhGhest <= eDate).ToList();
            return res;
        }

        public List<SalarySheet> GetBargehHoghooghs(int fcId, int orgId,  long tafIdShakhs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Both ends of the Tarikh range are inclusive. For example, sDate and eDate set to the
            // same value return only sheets dated exactly that value.
            var res = db.SalarySheets.Where(ss =>
                 ss.FC_ID == fcId
                 && ss.Pro_ID_VahedMali == orgId
                 && ss.Taf_ID == tafIdShakhs
                 && ss.Tarikh >= sDate
                 && ss.Tarikh <= eDate).ToList();

            return res;
        }



        public List<MohasebehHoghooghView> GetAll(int fcId, int orgId, int domIdMonth, HesabdariDBDataContext db)
        {
            // The month clause is appended only when domIdMonth is above 0, so 0 returns receipts
            // for every month. Rows come back through db.ExecuteQuery mapped onto
            // MohasebehHoghooghView.
            string sql =string.Format(@"select hos.*   from SalaryReceipt hos where FC_ID = {0} and Pro_ID_VahedMali = {1}", fcId, orgId);
            if (domIdMonth > 0)
                sql += " and Dom_ID_Month = " + domIdMonth.ToString() ;

            return db.ExecuteQuery<MohasebehHoghooghView>(sql);
        }

        public bool SetReadOnlyBargehHoghoogh(int id, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            // Looks up the sheet by ID, stores the status enum as a short in Dom_ID_Vaziat, saves,
            // and returns true.
            SalarySheet entitybargeh = db.SalarySheets.FirstOrDefault(x => x.ID == id);

            entitybargeh.Dom_ID_Vaziat = (short)vaziat;

            db.SaveChanges();

            return true;
        }
        public bool SetReadOnlyAghsat(int id, VaziatGhest vaziat, HesabdariDBDataContext db)
        {
            // Same pattern as the sheet method, applied to an installment's Dom_ID_Vaziat.
            Aghsat entityGhest = db.Aghsats.FirstOrDefault(x => x.ID == id);

            entityGhest.Dom_ID_Vaziat = (short)vaziat;
            db.SaveChanges();

            return true;
        }

        public bool SetReadOnlyTimeCard(int id, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            // Stores the status in Dom_ID_Status, the timecard's status column, rather than in a
            // Dom_ID_Vaziat column.
            SalaryTimecard entityTimeCard = db.SalaryTimecards.FirstOrDefault(x => x.ID == id);

            entityTimeCard.Dom_ID_Status = (short)vaziat;

            db.SaveChanges();

            return true;
        }



        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            // Goes through the VoucherRefrenceIDs link rows to find vouchers tied to this receipt.
            // Returns the first one, or null when none is linked.
            var res = (from r in db.VoucherRefrenceIDs
                       join vou in db.Vouchers on r.Vou_ID equals vou.ID
                       where r.SalaryReceipt_ID == (int?)id
                       select vou).FirstOrDefault();
            return res;

        }




        #endregion
    }
}
