// Business rules of the numbers of a call-center campaign (CampaignItem rows), written from its callers
// (frmCampaignItemView, frmAddPhoneNumbers, frmUpdateDescription, frmCampaignCallQueue, frmCampaignCallVoice).
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CallCenter.Campaign_BLL
{
    /// <summary>
    /// Campaign numbers: a listing with status and result titles taken from Domains, bulk and
    /// single adds, edits, deletes and counts. Each write saves at once on the caller's context.
    /// </summary>
    public class CampaignItemBll : BLL
    {
        public CampaignItemBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Selected is the only editable column, shown as a check box so rows can be marked in the
        /// grid. The other names match properties filled by GetAllView.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", CanEdit = true, ColumnType = JanusColumnType.CheckBox, Width = 50 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد", ColumnType = JanusColumnType.Numeric, Width = 70 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "CampaignTitle", NameFarsiCol = "کمپین", Width = 150 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "PhoneNumber", NameFarsiCol = "شماره تماس", Width = 150 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "StatusTitle", NameFarsiCol = "وضعیت", Width = 100 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "CallResultTitle", NameFarsiCol = "نتیجه تماس", Width = 100 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "NumberOfAttempts", NameFarsiCol = "تعداد تلاش", ColumnType = JanusColumnType.Numeric, Width = 70 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Result", NameFarsiCol = "نتیجه", Width = 100 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 200 });
            return lst;
        }

        public CampaignItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.CampaignItems.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>
        /// The numbers of a campaign (all campaigns for campaignId 0), only the given ids when lstIds is given,
        /// only one call result when resultType is positive (-1: all).
        /// </summary>
        public List<CampaignItemView> GetAllView(int campaignId, List<int> lstIds, int resultType, HesabdariDBDataContext db)
        {
            // A campaignId of zero or less keeps every campaign, and the optional filters combine
            // with AND. For example, campaign 5, ids [1,2] and resultType -1 give the items of
            // campaign 5 with ID 1 or 2.
            var q = db.CampaignItems.Where(p => campaignId <= 0 || p.Campaign_ID == campaignId);
            // A null list skips this filter. An empty list matches no rows.
            if (lstIds != null)
                q = q.Where(p => lstIds.Contains(p.ID));
            if (resultType > 0)
                q = q.Where(p => p.Dom_ID_CallResult == resultType);
            // Status and result titles come from left joins on Domains, so an unknown value gives
            // a null title and keeps the row. The inner join on Campaigns drops any item whose
            // campaign row is missing.
            var list = (from a in q
                        join c in db.Campaigns on a.Campaign_ID equals c.ID
                        join s in db.Domains on a.Dom_ID_Status equals s.ID into ss
                        from s in ss.DefaultIfEmpty()
                        join r in db.Domains on a.Dom_ID_CallResult equals r.ID into rr
                        from r in rr.DefaultIfEmpty()
                        orderby a.ID
                        select new CampaignItemView()
                        {
                            ID = a.ID,
                            Campaign_ID = a.Campaign_ID,
                            CampaignTitle = c.Title,
                            PhoneNumber = a.PhoneNumber,
                            UniqueId = a.UniqueId,
                            Dom_ID_Status = a.Dom_ID_Status,
                            StatusTitle = s.Title,
                            Dom_ID_CallResult = a.Dom_ID_CallResult,
                            CallResultTitle = r.Title,
                            CallDate = a.CallDate,
                            AnswerDate = a.AnswerDate,
                            HangupDate = a.HangupDate,
                            NumberOfAttempts = a.NumberOfAttempts,
                            Result = a.Result,
                            Description = a.Description
                        }).ToList();
            return list;
        }

        /// <summary>
        /// Adds the numbers to their campaign, waiting to be dialled. With filterByData, empty numbers and
        /// numbers the campaign already holds are skipped.
        /// </summary>
        public void Add(List<CampaignItem> items, bool filterByData, HesabdariDBDataContext db)
        {
            // Each item is trimmed in place, so the caller's own objects are changed, skipped ones
            // included.
            foreach (var item in items)
            {
                item.PhoneNumber = (item.PhoneNumber ?? "").Trim();
                if (filterByData)
                {
                    if (item.PhoneNumber == "")
                        continue;
                    var phone = item.PhoneNumber;
                    var campaignId = item.Campaign_ID;
                    // Duplicates are checked against both the database and the items already added
                    // in this call (Local), so a number repeated in one list is added once. For
                    // example, "0912" and " 0912 " for a campaign with no rows add one row.
                    if (db.CampaignItems.Any(p => p.Campaign_ID == campaignId && p.PhoneNumber == phone)
                        || db.CampaignItems.Local.Any(p => p.Campaign_ID == campaignId && p.PhoneNumber == phone))
                        continue;
                }
                // Resetting ID lets the database assign the key. PENDING status and the
                // WaitingCall result place the row in the waiting queue that CallAmiBll.GetList
                // reads.
                item.ID = 0;
                item.Dom_ID_Status = (int)CampaignItemRowStatus.PENDING;
                item.Dom_ID_CallResult = (int)AsteriskCallResultType.WaitingCall;
                item.NumberOfAttempts = 0;
                db.CampaignItems.Add(item);
            }
            // One save for the whole batch. If every item is skipped, nothing is written.
            db.SaveChanges();
        }

        /// <summary>
        /// Adds one number to its campaign (frmCampaignItemAdd). sendSms: no file says which text goes to the
        /// number, so the flag is not acted on yet.
        /// </summary>
        public void Add(CampaignItem item, bool sendSms, HesabdariDBDataContext db)
        {
            // With filterByData false, an empty or repeated number is added exactly as given,
            // apart from trimming.
            Add(new List<CampaignItem>() { item }, false, db);
        }

        /// <summary>Changes the number of an item (frmCampaignItemAdd); sendSms as in Add.</summary>
        public void Update(CampaignItem item, bool sendSms, HesabdariDBDataContext db)
        {
            // Only PhoneNumber and Campaign_ID change. Status, attempts, dates and results stay,
            // so an item moved to another campaign keeps its dial history.
            var old = GetByID(item.ID, db);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.DataIsInvalid;
                throw new HiException(res);
            }
            old.PhoneNumber = (item.PhoneNumber ?? "").Trim();
            old.Campaign_ID = item.Campaign_ID;
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            // An unknown id returns silently, unlike Update, which throws.
            var item = GetByID(id, db);
            if (item == null)
                return;
            db.CampaignItems.Remove(item);
            db.SaveChanges();
        }

        public void UpdateDescription(int id, string description, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            if (item == null)
                return;
            item.Description = description;
            db.SaveChanges();
        }

        public int GetCountPhonesByCampaign_ID(int campaignId, HesabdariDBDataContext db)
        {
            return db.CampaignItems.Count(p => p.Campaign_ID == campaignId);
        }

        /// <summary>
        /// Counts the campaign's items in one status, compared as the int stored in Dom_ID_Status.
        /// A campaign with no items returns 0.
        /// </summary>
        public int GetCountPhonesByCampaign_ID(int campaignId, CampaignItemRowStatus status, HesabdariDBDataContext db)
        {
            return db.CampaignItems.Count(p => p.Campaign_ID == campaignId && p.Dom_ID_Status == (int)status);
        }
    }
}
