/*
 * Performs create, read, update and delete work on Attachment rows and their
 * ControlStructureDetail parameter rows through a HesabdariDBDataContext passed in by the caller.
 * No context is created or disposed here, so the caller owns its lifetime, and each write method
 * commits at once with SaveChanges. Update loads the stored row through GetByID and copies chosen
 * fields onto it. Delete clears the parameter rows linked by Att_ID before removing the
 * attachment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.ReportGenerator_BLL.Dal
{
    public class ReportGeneratorDal
    {
        /// <summary>
        /// The attachment is saved before this method returns, so callers see it committed
        /// immediately.
        /// </summary>
        public void Add(Attachment entity, HesabdariDBDataContext db)
        {
            db.Attachments.Add(entity);
            db.SaveChanges();
        }

        public bool Update(Attachment entity, HesabdariDBDataContext db)
        {
            // A stored row with entity.ID must exist. Only the fields copied below change, so ID
            // and Guid on the stored row keep their values.
            var temp = GetByID(entity.ID, db);
            temp.Title = entity.Title;
            temp.Dom_ID_AttachmentType = entity.Dom_ID_AttachmentType;
            temp.Dom_ID_FileType = entity.Dom_ID_FileType;
            temp.FileExtension = entity.FileExtension;
            temp.Reference_ID = entity.Reference_ID;
            temp.Dom_ID = entity.Dom_ID;
            temp.Description = entity.Description;
            temp.Dom_ID_Status = entity.Dom_ID_Status;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Parameter rows that point at the attachment through Att_ID are queued for removal
            // first, and the single SaveChanges commits both removals together.
            var lst = db.ControlStructureDetails.Where(w => w.Att_ID == id);
            db.ControlStructureDetails.RemoveRange(lst);
            db.Attachments.Remove(db.Attachments.FirstOrDefault(f => f.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<AttachmentView> GetAllView(List<long> lstType, HesabdariDBDataContext db)
        {
            return db.Attachments.Where(w => lstType.Contains((long)w.Reference_ID)).Select(a => new AttachmentView
            {
                ID = a.ID,
                Title = a.Title,
                Dom_ID_Status = a.Dom_ID_Status,
                Reference_ID = a.Reference_ID,
            }).ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table yields 1. Otherwise the result is the highest ID plus one, so IDs 3
            // and 7 give 8.
            if (!db.Attachments.Any()) return 1;
            return db.Attachments.Max(m => m.ID) + 1;
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Attachments.Any(a => a.ID == id);
        }
        public Attachment GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Attachments.FirstOrDefault(a => a.ID == id);
        }
        public List<Attachment> GetAll(HesabdariDBDataContext db)
        {
            return db.Attachments.ToList();
        }
        public List<ControlStructureDetail> GetParameters(int attId, HesabdariDBDataContext db)
        {
            return db.ControlStructureDetails.Where(w => w.Att_ID == attId).ToList();
        }
        public int GetParametersCount(int attId, HesabdariDBDataContext db)
        {
            return db.ControlStructureDetails.Where(w => w.Att_ID == attId).Count();
        }
    }
}
