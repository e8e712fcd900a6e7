/*
 * Reads and writes Refer rows through a HesabdariDBDataContext passed in by the caller, so every
 * method works on the caller's context. Add, Delete, Done, UpdateComment and SetViewDateTime each
 * call SaveChanges themselves, so each change is committed before the method returns. Done,
 * UpdateComment and SetViewDateTime load the row through GetByID and then overwrite selected
 * fields. FindFreeID returns one more than the largest stored ID, for use as a new ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.WorkflowManagement_DAL
{
	public class ReferralDal
	{
        //Insert
		public bool Add(Refer entity, HesabdariDBDataContext db)
		{
            db.Refers.Add(entity);
            db.SaveChanges();
			return true;
		}

		public bool Update(Refer entity, HesabdariDBDataContext db)
		{
			return true;
		}

        //Delete
		public bool Delete(int id, HesabdariDBDataContext db)
		{
			// FirstOrDefault yields null when no row has this id, and that result is passed to
			// Remove without a check.
			var entity = db.Refers.FirstOrDefault(p => p.ID == id);
			db.Refers.Remove(entity);
			db.SaveChanges();
			return true;
		}

		//GetAll
		public List<Refer> GetAllView(HesabdariDBDataContext db)
		{
			var entity = from p in db.Refers select p;
			return entity.ToList();
		}

        public List<Refer> GetByMat_ID(long Mat_ID, HesabdariDBDataContext db)
        {
            var entity = from p in db.Refers where p.Mat_ID == Mat_ID select p;
            return entity.ToList();
        }
        public Refer GetByID(long id, HesabdariDBDataContext db)
        {
            var entity = from p in db.Refers where p.ID == id select p;
            return entity.FirstOrDefault();
        }

        //find free id to insert
        public long FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table gives 1. Otherwise the result is the largest ID plus one, so stored
            // IDs 3 and 7 give 8, and gaps below the maximum are never reused.
            if (!db.Refers.Any())
                return 1;
            return db.Refers.Max(p => p.ID) + 1;
        }

        //Done Refer View
        public bool Done(long ID, int date, short time,string dateTime, int Kar_ID_reciever, HesabdariDBDataContext db)
        {
            // The row comes from GetByID, so an unknown ID yields null and the first assignment
            // throws.
            var entity = GetByID(ID, db);
            entity.SendDate = date;
            entity.SendTime = time;
            entity.SendDateTime = dateTime;
            // A receiver ID of zero or less leaves the current Kar_ID_Receiver unchanged, so a
            // refer can be marked as sent without reassigning it.
            if(Kar_ID_reciever > 0)
                entity.Kar_ID_Receiver = Kar_ID_reciever;
            entity.Dom_ID_Status = 555;     //  555 یعنی یک مدیر به یک نفر دیگر ارجاع داده. 
            db.SaveChanges();
            return true;
        }

        public bool UpdateComment(long Ref_ID,string comment, HesabdariDBDataContext db)
        {
            var entity = GetByID(Ref_ID, db);
            entity.ReferComment = comment;
            db.SaveChanges();
            return true;
        }

        //set view Date Time
        public bool SetViewDateTime(long ID, int viewdate, short viewtime,string viewdateTime, HesabdariDBDataContext db)
        {
            // Records when the refer was viewed, separately from the send fields that Done sets.
            var entity = GetByID(ID, db);
            entity.ViewDate = viewdate;
            entity.ViewTime = viewtime;
            entity.ViewDateTime = viewdateTime;
            db.SaveChanges();
            return true;
        }

        public List<ReferView> GetReferView(long Mat_ID, HesabdariDBDataContext db)
        {
            // This is an inner join, so refers whose Tas_ID matches no Task are left out, and this
            // list can be shorter than the count from GetCountReferByMat_ID.
            var entity = from r in db.Refers
                         join t in db.Tasks on r.Tas_ID equals t.ID
                         where r.Mat_ID == Mat_ID
                         select new ReferView
                         {
                             ID = r.ID,
                             Tas_ID = t.ID,
                             Tas_Title = t.Title
                         };
            return entity.ToList();
        }

        public int GetCountReferByMat_ID(long Mat_ID, HesabdariDBDataContext db)
        {
            // Count runs on the query, so the database does the counting instead of loading the
            // rows as GetByMat_ID does.
            var entity = from p in db.Refers where p.Mat_ID == Mat_ID select p;
            return entity.Count();
        }
	}
}
