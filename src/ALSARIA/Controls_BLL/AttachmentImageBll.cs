using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Controls_BLL
{
    /// <summary>
    /// Contents (AttachmentImag rows) of attachments, on the database the context points at now:
    /// AttachmentBll switches the connection to the attachment database before it calls these.
    /// </summary>
    public class AttachmentImageBll : BLL
    {
        public AttachmentImageBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>An ID of 0 takes one past the highest ID (1 on an empty table).</summary>
        public bool Add(AttachmentImag entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = db.AttachmentImags.Any() ? db.AttachmentImags.Max(x => x.ID) + 1 : 1;
            db.AttachmentImags.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool DeleteByAtt_ID(int attId, HesabdariDBDataContext db)
        {
            db.AttachmentImags.RemoveRange(db.AttachmentImags.Where(x => x.ATT_ID == attId));
            db.SaveChanges();
            return true;
        }
    }
}
