/*
 * Manages Domain lookup records through DomainRepository. It adds, updates, deletes and reads
 * them, either through the Entity Framework context or through a raw SqlConnection with Dapper.
 * Writes check the ID, Title and Name, and they store a non-positive UserPriority or a blank
 * UserTitle as null. Every read then passes through JustUserMetn, which puts a non-blank UserTitle
 * in place of Title and fills a non-positive UserPriority from Priority. Errors set the message on
 * the inherited res object and throw HiException with it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using DomainData;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Linq.Expressions;

namespace ALSARIA.Common_BLL
{

    public class DomainBll : BaseClassBLL<Domain>
    {
        /// <summary>
        /// Created once per instance in the constructor. Every method uses it except the two int
        /// GetByDom_ID overloads, which query directly.
        /// </summary>
        DomainRepository Domain_DAL;
        public DomainBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            Domain_DAL = new DomainRepository();
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return Domain_DAL.DomainExists(id, db);
        }

        public List<Domain> GetAllView(HesabdariDBDataContext db)
        {
            return Domain_DAL.GetAllDomains(db);
        }
        public Domain GetByID(int ID, HesabdariDBDataContext db)
        {
            var o = Domain_DAL.GetDomainById(ID, db);
            JustUserMetn(o);
            return o;
        }

        /// <summary>
        /// An ID of 0 gets a new value from GetNextDomainId, and any other ID is rejected if it
        /// already exists. The duplicate check runs before the Title and Name checks, so it is the
        /// error reported when both fail. Example: UserPriority 0 and UserTitle "  " are both saved
        /// as null, so reads later show Priority and Title instead.
        /// </summary>
        public bool Add(Domain entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
            {
                entity.ID = Domain_DAL.GetNextDomainId(db);
            }
            else if (Domain_DAL.DomainExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            if (Types.ToInt(entity.UserPriority) <= 0) entity.UserPriority = null;
            if (entity.UserTitle != null && entity.UserTitle.Trim().Length == 0) entity.UserTitle = null;
            Domain_DAL.Insert(entity, db);
            return true;
        }

        /// <summary>
        /// Uses the same checks and null conversion as Add, but the record must already exist and
        /// an ID is never assigned.
        /// </summary>
        public bool Update(Domain entity, HesabdariDBDataContext db)
        {
            if (!Domain_DAL.DomainExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (Types.ToInt(entity.UserPriority) <= 0) entity.UserPriority = null;
            if (entity.UserTitle != null && entity.UserTitle.Trim().Length == 0) entity.UserTitle = null;
            Domain_DAL.UpdateDomain(entity, db);
            return true;
        }
        public bool UpdateVisible(int id, NoeVaziat domIdVisible, HesabdariDBDataContext db)
        {
            Domain_DAL.SetDomainVisibility(id, (int)domIdVisible, db);
            return true;
        }
        /// <summary>
        /// Passes userTitle through unchanged, so a blank value is not turned into null here as Add
        /// and Update do. JustUserMetn ignores blank titles when reading.
        /// </summary>
        public bool UpdateUserTitle(int id, string userTitle, HesabdariDBDataContext db)
        {
            Domain_DAL.SetDomainUserTitle(id, userTitle, db);
            return true;
        }
        /// <summary>
        /// Throws when the ID is missing. After removal it leaves the RecordDeleted message on res
        /// for the caller.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!Domain_DAL.DomainExists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            Domain_DAL.RemoveDomain(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


        /// <summary>
        /// The enum overloads cast to int and delegate to the int overloads, which already apply
        /// JustUserMetn.
        /// </summary>
        public List<Domain> GetByDom_ID(Enums.Enums Dom_ID, HesabdariDBDataContext db)
        {
            var o = GetByDom_ID((int)Dom_ID, db);
            JustUserMetn(o);
            return o;
        }
        public List<Domain> GetByDom_ID(Enums.Enums Dom_ID, System.Data.SqlClient.SqlConnection cnn)
        {
            var o = GetByDom_ID((int)Dom_ID, cnn);
            JustUserMetn(o);
            return o;
        }

        public List<Domain> GetByDom_ID(int Dom_ID, HesabdariDBDataContext db)
        {
            // Returns the active rows of one group. Each row sorts by its UserPriority when set
            // and by Priority otherwise, so a user ordering overrides the default one row by row.
            var query = db.Domains.Where(p => p.Dom_ID == Dom_ID && p.IsActive).OrderBy(x => x.UserPriority ?? x.Priority).ToList();
            JustUserMetn(query);
            return query;
        }
        public List<Domain> GetByDom_ID(int Dom_ID, System.Data.SqlClient.SqlConnection cnn)
        {
            // As in the data-context overload, each row sorts by its stored UserPriority when set
            // and by Priority otherwise. JustUserMetn fills non-positive UserPriority values only in
            // the returned objects, after the sort.
            string s = @"Select * from [dbo].[Domain] where Dom_ID=@Dom_ID and IsActive=1 order by UserPriority, Priority ";
            var o = cnn.Query<Domain>(s, new { Dom_ID }).OrderBy(x => x.UserPriority ?? x.Priority).ToList();
            JustUserMetn(o);
            return o;
        }

        public List<Domain> GetByDom_ID(List<int> lstDomIds, System.Data.SqlClient.SqlConnection cnn)
        {
            if (lstDomIds == null)
                return new List<Domain>();
            return lstDomIds.SelectMany(id => GetByDom_ID(id, cnn)).ToList();
        }
        public string GetTitleByID(int id, HesabdariDBDataContext db)
        {
            return Domain_DAL.GetDisplayTitleById(id, db);
        }
        public string GetTitleByID(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return Domain_DAL.GetTitleFromDatabase(id, cnn);
        }
        public string GetNameByID(int id, HesabdariDBDataContext db)
        {
            return Domain_DAL.GetNameById(id, db);
        }
        public string GetNameByID(int id, System.Data.SqlClient.SqlConnection cnn)
        {
            return Domain_DAL.GetTitleFromDatabaseById(id, cnn);
        }
        public List<Domain> GetByIDs(List<int> lstIds, HesabdariDBDataContext db)
        {
            // A null or empty ID list returns an empty list without touching the database.
            if (lstIds == null || lstIds.Count == 0)
                return new List<Domain>();
            var o = Domain_DAL.GetActiveDomainsByIds(lstIds, db);
            JustUserMetn(o);
            return o;
        }
        public List<Domain> GetByIDs(List<int> lstIds, System.Data.SqlClient.SqlConnection cnn)
        {
            if (lstIds == null || lstIds.Count == 0)
                return new List<Domain>();
            var o = Domain_DAL.QueryDomainsByIds(lstIds, cnn);
            JustUserMetn(o);
            return o;
        }

        void JustUserMetn(Domain a)
        {
            if (a == null) return;
            JustUserMetn(new List<Domain> { a });
        }
        /// <summary>
        /// Changes the given objects in place. Example: UserTitle "Cash", Title "Bank",
        /// UserPriority 0 and Priority 4 become Title "Cash" and UserPriority 4. A null list is
        /// replaced by an empty one, so nothing happens.
        /// </summary>
        void JustUserMetn(List<Domain> a)
        {
            if(a == null)a= new List<Domain>();
            foreach (var item in a)
            {
                if (!string.IsNullOrEmpty(item.UserTitle) && item.UserTitle.Trim().Length > 0)
                    item.Title = item.UserTitle;
                if (Types.ToInt(item.UserPriority) <= 0)
                    item.UserPriority = item.Priority;
            }
        }
    }
}
