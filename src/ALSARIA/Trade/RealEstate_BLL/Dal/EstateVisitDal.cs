/*
 * Writes and reads visit records through a database context supplied by the caller. Every add,
 * update and delete is paired with a history entry for the visit's case, created through
 * MatterPropertyBll. Each change method builds that entry first, then changes the visit and calls
 * SaveChanges once. The current user passed to the constructor goes to each MatterPropertyBll it
 * creates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.RealEstate_BLL.Dal
{
    public class EstateVisitDal
    {
        CurrentUserView currentUser;
        public EstateVisitDal(CurrentUserView currentUser) { this.currentUser = currentUser; }

        public bool Add(EstateVisit entity, HesabdariDBDataContext db)
        {
            var value = Utility.Common.Serialize(entity);

            var matterPropertyBll = new WorkflowManagement_BLL.MatterPropertyBll(currentUser);
            // Dom_ID tells the three kinds of history entry apart: 1232 here, 1233 for update and
            // 1234 for delete.
            var matterProperty = new MatterProperty()
            {
                Mat_ID = entity.Mat_ID,
                Dom_ID = 1232,
                Value = value,
            };
            matterPropertyBll.Add(matterProperty, db);

            db.EstateVisits.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(EstateVisit entity, HesabdariDBDataContext db)
        {
            var temp = GetByID(entity.ID, db);
            var oldValue = Utility.Common.Serialize(temp);
            var value = Utility.Common.Serialize(entity);

            var matterPropertyBll = new WorkflowManagement_BLL.MatterPropertyBll(currentUser);
            // The entry keeps the stored version in Value and the incoming one in Description, so
            // the stored version must be serialized before the fields below overwrite it.
            var matterProperty = new MatterProperty()
            {
                Mat_ID = temp.Mat_ID,
                Dom_ID = 1233,
                Value = oldValue,
                Description = value,
            };
            matterPropertyBll.Add(matterProperty, db);

            // Mat_ID and ID are not copied, so an update never moves a visit to another case.
            temp.Tarikh = entity.Tarikh;
            temp.Estate_ID = entity.Estate_ID;
            temp.Dom_ID_Result = entity.Dom_ID_Result;
            temp.Taf_ID = entity.Taf_ID;
            temp.Fname = entity.Fname;
            temp.Lname = entity.Lname;
            temp.Mobile = entity.Mobile;
            temp.Tel = entity.Tel;
            temp.Description = entity.Description;

            db.SaveChanges();
            return true;
        }
        public bool Delete(string log, int id, HesabdariDBDataContext db)
        {
            // The visit is read before removal so that its Mat_ID is still at hand for the history
            // entry.
            var temp = db.EstateVisits.FirstOrDefault(p => p.ID == id);

            db.EstateVisits.Remove(db.EstateVisits.FirstOrDefault(p => p.ID == id));

            var matterPropertyBll = new WorkflowManagement_BLL.MatterPropertyBll(currentUser);
            // Unlike add and update, this entry stores the caller's log text rather than
            // serialized visit data.
            var matterProperty = new MatterProperty()
            {
                Mat_ID = temp.Mat_ID,
                Dom_ID = 1234,
                Value = log,
            };
            matterPropertyBll.Add(matterProperty, db);

            db.SaveChanges();
            return true;
        }
        public EstateVisit GetByID(int id, HesabdariDBDataContext db)
        {
            return db.EstateVisits.Where(p => p.ID == id).FirstOrDefault();
        }
        public EstateVisit GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            return db.EstateVisits.Where(p => p.Mat_ID == mat_id).FirstOrDefault();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Max on an empty table throws, so an empty table starts at 1. Otherwise IDs 3 and 7
            // give 8, and gaps are never reused.
            if (!db.EstateVisits.Any()) return 1;
            return (db.EstateVisits.Max(p => p.ID) + 1);
        }
    }
}
