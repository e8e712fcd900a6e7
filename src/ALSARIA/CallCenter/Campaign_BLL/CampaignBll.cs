// Business rules of the call-center campaigns, written from its callers (the start, AteriskCallerIdManagerBll, frmCampaignView, frmCampaignAdd).
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CallCenter.Campaign_BLL
{
    /// <summary>
    /// Campaign reads and writes on the caller's context. Each write validates or looks up first
    /// and then calls SaveChanges itself, so a transaction opened by the caller decides whether the
    /// change is kept.
    /// </summary>
    public class CampaignBll : BLL
    {
        public CampaignBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>Throws (through the activation check) when the auto-call system is not active.</summary>
        public bool IsActiveAutoCallSystem(HesabdariDBDataContext db)
        {
            // Delegates to SystemActivationBll with the same current user and returns its result
            // unchanged.
            return new SystemActivationBll(this.CurrentUser).IsActiveAutoCallSystem(db);
        }

        public Entity.Campaign GetByID(int id, HesabdariDBDataContext db)
        {
            // An id of zero or less returns null without querying, so Update on a new entity with
            // ID 0 reports NoRecordFound.
            if (id <= 0)
                return null;
            return db.Campaigns.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>The campaigns with the count of their numbers (frmCampaignItemView's campaign filter).</summary>
        public List<CampaignView> GetAllView(HesabdariDBDataContext db)
        {
            // ItemCount is a correlated count inside the same query. A campaign with no items gets
            // 0 and still appears in the list.
            return db.Campaigns.OrderBy(p => p.ID).Select(p => new CampaignView()
            {
                ID = p.ID,
                Title = p.Title,
                CallerIdNum = p.CallerIdNum,
                FromDate = p.FromDate,
                ToDate = p.ToDate,
                ChannelCount = p.ChannelCount,
                Description = p.Description,
                ItemCount = db.CampaignItems.Count(i => i.Campaign_ID == p.ID)
            }).ToList();
        }

        /// <summary>The columns of the campaign list (frmCampaignView).</summary>
        public List<IntializeGrid> InitGrid()
        {
            // Each NameEnglishCol matches a CampaignView property that GetAllView fills, so the
            // grid binds by name.
            var lst = new List<IntializeGrid>();
            lst.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد", ColumnType = JanusColumnType.Numeric, Width = 70 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان", Width = 200 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "CallerIdNum", NameFarsiCol = "شماره تماس گیرنده", Width = 120 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "FromDate", NameFarsiCol = "از تاریخ", Width = 120 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "ToDate", NameFarsiCol = "تا تاریخ", Width = 120 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "ChannelCount", NameFarsiCol = "تعداد کانال", ColumnType = JanusColumnType.Numeric, Width = 80 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "ItemCount", NameFarsiCol = "تعداد شماره", ColumnType = JanusColumnType.Numeric, Width = 80 });
            lst.Add(new IntializeGrid() { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 200 });
            return lst;
        }

        /// <summary>The list has no column sets.</summary>
        public List<IntializeColumnSetGrid> InitGroupGrid()
        {
            return new List<IntializeColumnSetGrid>();
        }

        public bool CheckFormField(Entity.Campaign entity)
        {
            // A null entity or a blank title fails first. Both checks use the same message, so the
            // caller cannot tell which rule failed.
            if (entity == null || string.IsNullOrWhiteSpace(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Equal dates pass, and only a start after the end fails. For example, ChannelCount 0
            // fails even when the dates are valid.
            if (entity.ChannelCount <= 0 || entity.FromDate > entity.ToDate)
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            return true;
        }

        /// <summary>
        /// CheckFormField throws on invalid input before anything is added. When it returns, the
        /// result is always true.
        /// </summary>
        public bool Add(Entity.Campaign entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity);
            db.Campaigns.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Entity.Campaign entity, HesabdariDBDataContext db)
        {
            CheckFormField(entity);
            var old = GetByID(entity.ID, db);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // Copies the matching property values of the incoming entity onto the tracked row, so
            // the incoming object itself is never attached to the context.
            db.Entry(old).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>Removes the numbers of a campaign (the campaign stays).</summary>
        public void DeleteDetail(int id, HesabdariDBDataContext db)
        {
            // RemoveRange marks every item of the campaign for removal. A campaign with no items
            // removes nothing, but SaveChanges still runs.
            db.CampaignItems.RemoveRange(db.CampaignItems.Where(i => i.Campaign_ID == id));
            db.SaveChanges();
        }

        /// <summary>Removes a campaign with its numbers.</summary>
        public void Delete(int id, HesabdariDBDataContext db)
        {
            // The items are removed and saved before the campaign is looked up. For an unknown id
            // the method returns after that first save without error. Inside a caller's
            // transaction both saves commit or roll back together.
            DeleteDetail(id, db);
            var campaign = GetByID(id, db);
            if (campaign == null)
                return;
            db.Campaigns.Remove(campaign);
            db.SaveChanges();
        }
    }
}
