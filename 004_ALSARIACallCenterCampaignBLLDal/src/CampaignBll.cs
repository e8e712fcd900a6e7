// Business rules of the call-center campaigns, written from its callers (the start, AteriskCallerIdManagerBll).
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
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
    }
}
