/*
 * Reads and writes salary receipts, their items, loan installments, salary sheets and time cards
 * through a HesabdariDBDataContext that the caller passes in, so each method works inside the
 * caller's context and its change tracking. Every method that adds, removes or changes a record
 * calls SaveChanges at once, so each one is committed by itself. Receipt items point to their
 * receipt through SR_ID, and DeleteDetail and Delete each remove one side and save separately.
 * Receipt lookups filter on FC_ID, Pro_ID_VahedMali and Dom_ID_Month and join to Tafsili for the
 * person.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.EntityView;

namespace ALSARIA.Human.Salary_BLL.Dal
{
    public class MohasebehHoghooghDal
    {
        public void Add(SalaryReceipt entity,HesabdariDBDataContext db)
        {
            db.SalaryReceipts.Add(entity);
            db.SaveChanges();

        }

        public bool Delete(int id,HesabdariDBDataContext db)
        {
            // Remove needs an entity, so the receipt is loaded by ID first and then removed and
            // saved; the method returns true after the save.
            db.SalaryReceipts.Remove(db.SalaryReceipts.FirstOrDefault(c => c.ID == id));


            db.SaveChanges();

            return true;
        }
        public bool DeleteDetail(int id,HesabdariDBDataContext db)
        {
            // Removes every item whose SR_ID equals the given receipt ID; when no items match,
            // nothing is removed and true is still returned.
            db.SalaryReceiptItems.RemoveRange(db.SalaryReceiptItems.Where(c => c.SR_ID == id));
            db.SaveChanges();

            return true;
        }


        public List<HoghooghMohasebehShodehAshakhsView> GetListHoghooghHayePardakhtShodeh(int fcId,int orgId,int domIdMonth, HesabdariDBDataContext db)
        {
            // The inner join with Tafsilis drops receipts that have no matching Tafsili row, and
            // only the receipt Code is copied into each view.
            var views = (from m in db.SalaryReceipts
                         join t in db.Tafsilis on m.Taf_ID equals t.ID
                         where
                             m.FC_ID == fcId && m.Pro_ID_VahedMali == orgId && m.Dom_ID_Month == domIdMonth
                         select new HoghooghMohasebehShodehAshakhsView
                         {
                             CodeMohasebehHoghoogh = m.Code
                         }).ToList();

            return views;

        }


        public List<HoghooghAshakhsNowView> GetListHoghooghHayeNowYekMah(HesabdariDBDataContext db)
        {
            return null;
        }

        /// <summary>
        /// The next ID is one more than the largest ID, so IDs 1, 2 and 7 give 8. The Any check
        /// returns 1 for an empty table before Max is run.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.SalaryReceipts.Any())
                return 1;
            else
                return db.SalaryReceipts.Max(c => c.ID) + 1;
        }


        /// <summary>
        /// Uses the same rule on Code, which is counted apart from ID, so Codes 3 and 10 give 11
        /// whatever the IDs are.
        /// </summary>
        public int FindFreeCodeNamayeshi(HesabdariDBDataContext db)
        {
            if (!db.SalaryReceipts.Any())
                return 1;
            else
                return db.SalaryReceipts.Max(c => c.Code) + 1;
        }

        public bool Exists(int id,HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.Any(c => c.ID== id);
        }
        public bool ExistsNamayeshi(int codeNamayeshi,HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.Any(c => c.Code == codeNamayeshi);
        }

        public SalaryReceipt GetByCode(int code,HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.FirstOrDefault(c => c.Code == code);
        }
        public SalaryReceipt GetByID(int id,HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.FirstOrDefault(c => c.ID == id);
        }

        /// <summary>
        /// Returns items, not receipts: it joins each receipt to its items through SR_ID and keeps
        /// the items of receipts that match the person, month and FC_ID. Items from several
        /// matching receipts come back together in one list.
        /// </summary>
        public List<SalaryReceiptItem> GetByCodeShakhs_Mah_Saal(long tafId, int domIdMonth, int fcId, HesabdariDBDataContext db)
        {
            var result = (from m in db.SalaryReceipts
                    join d in db.SalaryReceiptItems on m.ID equals d.SR_ID
                    where m.FC_ID == fcId && m.Dom_ID_Month == domIdMonth && m.Taf_ID == tafId
                    select d).ToList();

            return result;
        }

        /// <summary>
        /// Finds a receipt by Code in the same way as GetByCode and returns the first match, or
        /// null when none exists.
        /// </summary>
        public SalaryReceipt GetByCodeNamayeshi(int code, HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.FirstOrDefault(c => c.Code == code);
        }
        public List<SalaryReceipt> GetAllList(HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.ToList();
        }

        public List<Aghsat> GetListVamYekMah(int fcId, int orgId, long tafId, int sDate, int eDate, VaziatGhest vaziat, HesabdariDBDataContext db)
        {
            // The status enum is cast to short and then to int so it can be compared with the
            // stored number. Both date bounds are inclusive, so sDate 10 and eDate 20 keep the
            // installments dated 10 and 20.
            List<Aghsat> result = db.Aghsats.Where(c => c.Dom_ID_Noe == 292 && (int)c.Dom_ID_Vaziat == (int)(short)vaziat && c.Taf_ID_Moshtari == tafId && c.TarikhGhest >= sDate && c.TarikhGhest <= eDate).ToList();
            return result;
        }

        public List<SalarySheet> GetBargehHoghooghs(int fcId, int orgId, long tafIdShakhs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Returns the sheets for one FC_ID, unit and person whose Tarikh falls between sDate
            // and eDate, with both ends included.
            List<SalarySheet> list = db.SalarySheets.Where(c => c.FC_ID == fcId&&c.Pro_ID_VahedMali==orgId&&c.Taf_ID==tafIdShakhs&&c.Tarikh>=sDate&&c.Tarikh<=eDate).ToList();
            return list;
        }

        public List<MohasebehHoghooghView> GetAll(int fcId,int orgId, int domIdMonth,HesabdariDBDataContext db)
        {


            // GhabelePardakht adds the four earning columns and TamamShode subtracts Deduction
            // from that sum, so 100+50+20+30 gives 200 and a Deduction of 40 leaves 160. The
            // column aliases match the view's property names.
            var sql = string.Format(@"select c.ID  as SalaryReceipt_ID ,c.Code as Code,t.Code As CodeTafsili ,t.Name as NameTafsili ,c.VariableEarning + c.FixedEarning + c.Benefit + c.Rate  as GhabelePardakht,c.Deduction as Kosoorat,(c.VariableEarning + c.FixedEarning+c.Benefit + c.Rate)- c.Deduction as TamamShode
from  SalaryReceipt c
inner join Tafsili t on t.ID=c.Taf_ID
where c.FC_ID={0} and c.Pro_ID_VahedMali={1} and c.Dom_ID_Month={2}"
                , fcId, orgId, domIdMonth);



            return db.ExecuteQuery<MohasebehHoghooghView>(sql);
        }


        public bool SetReadOnlyBargehHoghoogh(int id, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            SalarySheet entity = db.SalarySheets.FirstOrDefault(c => c.ID == id);

            // The enum is narrowed to short and then widened to int to fit Dom_ID_Vaziat, and the
            // change is saved straight away.
            entity.Dom_ID_Vaziat = (int)(short)vaziat;

            db.SaveChanges();

            return true;
        }
        public bool SetReadOnlyAghsat(int id, VaziatGhest vaziat, HesabdariDBDataContext db)
        {
            Aghsat entity = db.Aghsats.FirstOrDefault(c => c.ID == id);

            // The installment status is stored as a short value from VaziatGhest.
            entity.Dom_ID_Vaziat = (short)vaziat;

            db.SaveChanges();

            return true;
        }
        public bool SetReadOnlyTimeCard(int id, VaziatBargeh vaziat, HesabdariDBDataContext db)
        {
            SalaryTimecard entity = db.SalaryTimecards.FirstOrDefault(c => c.ID == id);

            // Time cards take the same VaziatBargeh values as sheets but store them in
            // Dom_ID_Status.
            entity.Dom_ID_Status = (int)(short)vaziat;

            db.SaveChanges();

            return true;
        }

        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            // Finds the voucher through the VoucherRefrenceIDs link row. The ID is cast to int? so
            // it can be compared with the nullable column, and the result is the first linked
            // voucher or null.
            Voucher returnList = ((from r in db.VoucherRefrenceIDs
                                   join vou in db.Vouchers on r.Vou_ID equals vou.ID
                                   where r.SalaryReceipt_ID == (int?)id
                                   select vou).FirstOrDefault<Voucher>());
            return returnList;
        }
    }
}
