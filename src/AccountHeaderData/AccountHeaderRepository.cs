/*
 * Reads and writes AccountHeader rows through a HesabdariDBDataContext passed in by the caller, so
 * the caller owns the context's lifetime. The write methods call SaveChanges themselves, so each
 * add, update or remove is committed on return rather than batched with the caller's other
 * changes. The next-number helpers and existence checks support picking and validating IDs and
 * serial numbers before a header is saved.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace AccountHeaderData
{
    class AccountHeaderRepository
    {
        CurrentUserView currentUser;
        public AccountHeaderRepository(CurrentUserView currentUser)
        {
            this.currentUser = currentUser;
        }
        public bool AddHeader(AccountHeader accHeader, HesabdariDBDataContext db) 
        {

            // Saved at once; a failed save throws rather than returning false, so true only
            // signals that the save completed.
            db.AccountHeaders.Add(accHeader);
            db.SaveChanges();
            return true;
        }
        public bool AddHeaders(List<AccountHeader> accHeaders, HesabdariDBDataContext db)
        {

            db.AccountHeaders.AddRange(accHeaders);
            db.SaveChanges();
            return true;
        }
        public bool UpdateHeader(string token, AccountHeader accHeader, HesabdariDBDataContext db)
        {
            // Loads the tracked row so that only the six columns copied below change, and other
            // stored columns keep their values.
            var h = GetHeaderById(accHeader.ID, db);

            h.Mat_ID = accHeader.Mat_ID;

            h.Dom_ID_Type = accHeader.Dom_ID_Type;
            h.Pro_ID_Stage = accHeader.Pro_ID_Stage;

            h.SerialNo = accHeader.SerialNo;
            h.Title = accHeader.Title;
            h.Description = accHeader.Description;

            db.SaveChanges();

            return true;
        }
        public bool RemoveHeaderById(string token, int id, HesabdariDBDataContext db)
        {

            var header = db.AccountHeaders.FirstOrDefault(q => q.ID == id);
            // A missing ID is reported as false instead of throwing.
            if (header == null)
                return false;
            db.AccountHeaders.Remove(header);

            db.SaveChanges();
            return true;
        }
        public int GetNextId(HesabdariDBDataContext hesabdariDB)
        {
            if (!hesabdariDB.AccountHeaders.Any())
                return 1;
            // Max plus one, without filling gaps: IDs 3 and 7 give 8.
            return hesabdariDB.AccountHeaders.Max(q => q.ID) + 1;
        }
        public int GetNextSerialNo(HesabdariDBDataContext hesabdariDB)
        {
            if (!hesabdariDB.AccountHeaders.Any())
                return 1;
            return hesabdariDB.AccountHeaders.Max(q => q.SerialNo) + 1;
        }
        public bool HeaderIdExists(int ShomarehSanad, HesabdariDBDataContext hesabdariDB)
        {



            return hesabdariDB.AccountHeaders.Any(q => q.ID == ShomarehSanad);
        }
        public bool SerialNoExistsExcludingId(int ID, int serialNo, HesabdariDBDataContext db)
        {
            // Skips the header's own row so an update that keeps its serial is not flagged as a
            // duplicate: if header 5 has serial 10, (5, 10) gives false but (6, 10) gives true.
            return db.AccountHeaders.Any(q => q.ID != ID && q.SerialNo == serialNo);
        }
        public AccountHeader GetHeaderById(int id, HesabdariDBDataContext hesabdariDB)
        {
            return hesabdariDB.AccountHeaders.FirstOrDefault(q => q.ID == id);
        }
        public AccountHeader GetByID(int id, HesabdariDBDataContext hesabdariDB)
        {
            return GetHeaderById(id, hesabdariDB);
        }
        public List<AccountHeaderView> GetHeaderViews(HesabdariDBDataContext db)
        {
            // Inner join: headers whose stage ID has no OtherProperties row are left out of the
            // list.
            var res = from a in db.AccountHeaders
                      join c in db.OtherProperties on a.Pro_ID_Stage equals c.ID
                      select new AccountHeaderView
                      {
                          ID = a.ID,
                          Title = a.Title,
                          SerialNo = a.SerialNo,
                          Pro_Title_Stage = c.Title
                      };
            return res.ToList();
        }
    }
}
