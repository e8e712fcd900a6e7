// Records the course of a campaign's auto-dial (AMI originate, hangup, FastAGI result) on its CampaignItem rows,
// written from its callers (frmCampaignCallQueue, frmCampaignCallVoice, UpdateResultAgi).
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
    /// Dial bookkeeping for single numbers. Each Update method loads one CampaignItem through Item,
    /// changes its fields and calls SaveChanges right away on the caller's context, so every call
    /// is a separate save.
    /// </summary>
    public class CallAmiBll : BLL
    {
        public CallAmiBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Columns of the dial progress grid. Each NameEnglishCol matches a property that GetList
        /// fills on CallCenterProgressView.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد", ColumnType = JanusColumnType.Numeric, Width = 70 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "PhoneNumber", NameFarsiCol = "شماره تماس", Width = 150 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "NumberOfAttempts", NameFarsiCol = "تعداد تلاش", ColumnType = JanusColumnType.Numeric, Width = 70 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "SystemTitle", NameFarsiCol = "نتیجه", Width = 300 });
            return lst;
        }

        /// <summary>
        /// All campaigns ordered by ID, returned as full entities rather than views.
        /// </summary>
        public List<Entity.Campaign> GetCampaignList(HesabdariDBDataContext db)
        {
            return db.Campaigns.OrderBy(p => p.ID).ToList();
        }

        /// <summary>Whether the campaign still has numbers waiting to be dialled.</summary>
        public bool HasUnCallNumber(int campaignId, HesabdariDBDataContext db)
        {
            // A row counts as waiting while its status is PENDING or New. UpdateCallDone and
            // UpdateHangupFieldsByUniqueId set it to END, and after that it no longer counts.
            return db.CampaignItems.Any(p => p.Campaign_ID == campaignId
                && (p.Dom_ID_Status == (int)CampaignItemRowStatus.PENDING || p.Dom_ID_Status == (int)CampaignItemRowStatus.New));
        }

        /// <summary>The next (at most count) numbers of the campaign waiting to be dialled.</summary>
        public List<CallCenterProgressView> GetList(int campaignId, int count, HesabdariDBDataContext db)
        {
            // Uses the same waiting filter as HasUnCallNumber, oldest ID first. For example, count
            // 3 with waiting IDs 10 to 14 returns 10, 11 and 12. The trunk domain is a left join,
            // so a campaign with no matching domain still returns rows, with TrunkType null.
            return (from p in db.CampaignItems
                    join c in db.Campaigns on p.Campaign_ID equals c.ID
                    join t in db.Domains on c.Dom_ID_Trunk equals t.ID into tt
                    from t in tt.DefaultIfEmpty()
                    where p.Campaign_ID == campaignId
                        && (p.Dom_ID_Status == (int)CampaignItemRowStatus.PENDING || p.Dom_ID_Status == (int)CampaignItemRowStatus.New)
                    orderby p.ID
                    select new CallCenterProgressView()
                {
                    // The item fields carry this number's dial history, and the campaign fields
                    // (context, exten, priority, data, trunk) describe how to originate it. Trunk
                    // is turned into an empty string when it is null.
                    ID = p.ID,
                    Campaign_ID = p.Campaign_ID,
                    PhoneNumber = p.PhoneNumber,
                    UniqueId = p.UniqueId,
                    Dom_ID_Status = p.Dom_ID_Status,
                    Dom_ID_CallResult = p.Dom_ID_CallResult,
                    CallDate = p.CallDate,
                    AnswerDate = p.AnswerDate,
                    HangupDate = p.HangupDate,
                    NumberOfAttempts = p.NumberOfAttempts,
                    SystemTitle = p.SystemTitle,
                    Dom_ID_IsContext = c.Dom_ID_IsContext,
                    Context = c.Context,
                    Exten = c.Exten,
                    Priority = c.Priority,
                    Data = c.Data,
                    Trunk = c.Trunk ?? "",
                    TrunkType = t.Title
                }).Take(count).ToList();
        }

        /// <summary>Throws when the campaign cannot be dialled: missing, without channels or without numbers.</summary>
        public void Validation(int campaignId, HesabdariDBDataContext db)
        {
            // Rejects a missing campaign, a ChannelCount of zero or less, or a campaign with no
            // items at all. Any item meets the last test, even one already at END.
            var campaign = db.Campaigns.FirstOrDefault(p => p.ID == campaignId);
            if (campaign == null || campaign.ChannelCount <= 0 || !db.CampaignItems.Any(p => p.Campaign_ID == campaignId))
            {
                res.FarsiMessage = FarsiMessages.DataIsInvalid;
                throw new HiException(res);
            }
        }

        /// <summary>
        /// Shared loader for the Update methods. An unknown ID throws HiException with
        /// DataIsInvalid before any field is changed, so nothing is saved.
        /// </summary>
        private CampaignItem Item(int id, HesabdariDBDataContext db)
        {
            var item = db.CampaignItems.FirstOrDefault(p => p.ID == id);
            if (item == null)
            {
                res.FarsiMessage = FarsiMessages.DataIsInvalid;
                throw new HiException(res);
            }
            return item;
        }

        public void UpdateCallDate(int id, HesabdariDBDataContext db)
        {
            // DateTime.Now is the local time of the machine that runs this code, not of the
            // exchange.
            Item(id, db).CallDate = DateTime.Now;
            db.SaveChanges();
        }

        public void UpdateNumberOfAttempts(int id, HesabdariDBDataContext db)
        {
            // Adds one to the value just loaded from the database and saves it.
            Item(id, db).NumberOfAttempts++;
            db.SaveChanges();
        }

        /// <summary>
        /// Stores the enum as an int in Dom_ID_Status, the column that HasUnCallNumber and GetList
        /// filter on. Setting PENDING or New puts the row back in the waiting queue, and any other
        /// value takes it out.
        /// </summary>
        public void UpdateStatus(int id, CampaignItemRowStatus status, HesabdariDBDataContext db)
        {
            Item(id, db).Dom_ID_Status = (int)status;
            db.SaveChanges();
        }

        public void UpdateSystemTitle(int id, string systemTitle, HesabdariDBDataContext db)
        {
            Item(id, db).SystemTitle = systemTitle;
            db.SaveChanges();
        }

        public void UpdateAnswerDate(int id, HesabdariDBDataContext db)
        {
            Item(id, db).AnswerDate = DateTime.Now;
            db.SaveChanges();
        }

        /// <summary>
        /// The unique id links later events to this row. UpdateHangupFieldsByUniqueId and
        /// UpdateResultByUniqueId find rows only by this value.
        /// </summary>
        public void UpdateUniqueId(int id, string uniqueId, HesabdariDBDataContext db)
        {
            Item(id, db).UniqueId = uniqueId;
            db.SaveChanges();
        }

        /// <summary>An originate that got no answer: the call is over with the given result.</summary>
        public void UpdateCallDone(int id, AsteriskCallResultType result, HesabdariDBDataContext db)
        {
            // Result, END status and hangup time are set together and saved once, so the row
            // leaves the waiting queue in the same save that records the result.
            var item = Item(id, db);
            item.Dom_ID_CallResult = (int)result;
            item.Dom_ID_Status = (int)CampaignItemRowStatus.END;
            item.HangupDate = DateTime.Now;
            db.SaveChanges();
        }

        /// <summary>An answered call hung up: the call is over and answered.</summary>
        public void UpdateHangupFieldsByUniqueId(string uniqueId, HesabdariDBDataContext db)
        {
            // Updates every row with this unique id, which may be none, and then saves. The result
            // is set to Answered in every case.
            foreach (var item in db.CampaignItems.Where(p => p.UniqueId == uniqueId).ToList())
            {
                item.HangupDate = DateTime.Now;
                item.Dom_ID_CallResult = (int)AsteriskCallResultType.Answered;
                item.Dom_ID_Status = (int)CampaignItemRowStatus.END;
            }
            db.SaveChanges();
        }

        /// <summary>The result the callee entered in the dialplan (FastAGI UpdateResultAgi).</summary>
        public void UpdateResultByUniqueId(string uniqueId, string result, HesabdariDBDataContext db)
        {
            // Only Result changes. Status and dates stay as the other methods set them, and an
            // unknown id updates no row and raises no error.
            foreach (var item in db.CampaignItems.Where(p => p.UniqueId == uniqueId).ToList())
                item.Result = result;
            db.SaveChanges();
        }
    }
}
