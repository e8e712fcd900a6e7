// Written for ALSARIA from its caller (ucWorkflow's tree): one referral with the titles of its task and
// action and the name of its sender, for the read-only boxes.
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.UserControls
{
    public partial class ucWorkflow
    {
        public ReferInfoView GetReferInfo(long referId, HesabdariDBDataContext db)
        {
            var r = db.Refers.FirstOrDefault(x => x.ID == referId);
            if (r == null) return new ReferInfoView();
            int senderId = r.Kar_ID_Sender ?? r.Kar_ID;
            return new ReferInfoView
            {
                Task_Title = db.Tasks.Where(t => t.ID == r.Tas_ID).Select(t => t.Title).FirstOrDefault(),
                Dom_Title_ActionType = r.Dom_ID_Action == null ? null
                    : db.Domains.Where(d => d.ID == r.Dom_ID_Action.Value).Select(d => d.Title).FirstOrDefault(),
                ReferComment = r.ReferComment,
                ReferDate = r.ReferDate,
                ReferTime = r.ReferTime,
                ViewDate = r.ViewDate,
                ViewTime = r.ViewTime,
                SendDate = r.SendDate,
                SendTime = r.SendTime,
                UserTitleSender = db.Karbars.Where(k => k.ID == senderId).Select(k => k.Name).FirstOrDefault(),
            };
        }
    }
}
