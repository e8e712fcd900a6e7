// Business rules of the call-center campaigns, written from its callers (the start, AteriskCallerIdManagerBll).
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.CallCenter.Campaign_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.CallCenter.Campaign_BLL
{
    public class CampaignBll : BLL
    {
        public CampaignBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>Throws (through the activation check) when the auto-call system is not active.</summary>
        public bool IsActiveAutoCallSystem(HesabdariDBDataContext db)
        {
            return new SystemActivationBll(this.CurrentUser).IsActiveAutoCallSystem(db);
        }

        public Entity.Campaign GetByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
                return null;
            return db.Campaigns.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>The campaigns with the count of their numbers (frmCampaignItemView's campaign filter).</summary>
        public List<CampaignView> GetAllView(HesabdariDBDataContext db)
        {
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
    }
}
