/*
 * Reads and writes Domain rows, either through the Entity Framework context or through raw SQL run
 * by Dapper on a SqlConnection. The class keeps no state, and each caller supplies the context or
 * connection. Each write saves at once. Where a user-set UserTitle or UserPriority exists, it
 * takes the place of Title or Priority in title lookups and in the EF ordering of active domains.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DomainData
{
    internal class DomainRepository
    {

        public void Insert(Domain o, HesabdariDBDataContext db)
        {
            db.Domains.Add(o);
            db.SaveChanges();
        }

        /// <summary>
        /// Loads the tracked row with the same ID and copies the editable fields onto it, so only
        /// these columns change. If no row matches, o2 is null and the first assignment throws.
        /// </summary>
        public bool UpdateDomain(Domain o, HesabdariDBDataContext db)
        {
            Domain o2 = db.Domains.FirstOrDefault(p => p.ID == o.ID);
            o2.Dom_ID = o.Dom_ID;
            o2.Code = o.Code;
            o2.Title = o.Title;
            o2.Name = o.Name;
            o2.Priority = o.Priority;
            o2.IsActive = o.IsActive;
            o2.Description = o.Description;
            o2.Dom_ID_Type = o.Dom_ID_Type;
            o2.UserTitle = o.UserTitle;
            o2.UserPriority = o.UserPriority;
            o2.Dom_ID_Visible = o.Dom_ID_Visible; 
            db.SaveChanges();
            return true;
        }

        public bool SetDomainVisibility(int domainid, int domainidVisibility, HesabdariDBDataContext db)
        {
            Domain o2 = db.Domains.FirstOrDefault(p => p.ID == domainid);
            o2.Dom_ID_Visible = domainidVisibility;
            db.SaveChanges();
            return true;
        }

        public bool SetDomainUserTitle(int domainid, string userTitle, HesabdariDBDataContext db)
        {
            Domain o2 = db.Domains.FirstOrDefault(p => p.ID == domainid);
            o2.UserTitle = userTitle;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// FirstOrDefault yields null when the ID is absent, and that null goes straight into
        /// Remove.
        /// </summary>
        public bool RemoveDomain(int domainid, HesabdariDBDataContext db)
        {
            db.Domains.Remove(db.Domains.FirstOrDefault(p => p.ID == domainid));
            db.SaveChanges();
            return true;
        }

        public List<Domain> GetAllDomains(HesabdariDBDataContext db)
        {
            return db.Domains.AsNoTracking().ToList();
        }

        /// <summary>
        /// Computes max ID plus one, so IDs 3 and 7 give 8. An empty table gives 1, which also
        /// keeps Max from running over no rows.
        /// </summary>
        public int GetNextDomainId(HesabdariDBDataContext db)
        {
            if (db.Domains.AsNoTracking().Any() == false)
                return 1;
            return db.Domains.AsNoTracking().Max(p => p.ID) + 1;
        }

        public bool DomainExists(int domainid, HesabdariDBDataContext db)
        {
            return db.Domains.AsNoTracking().Any(p => p.ID == domainid);
        }

        public Domain GetDomainById(int domainid, HesabdariDBDataContext db)
        {
            return db.Domains.AsNoTracking().FirstOrDefault(p => p.ID == domainid);
        }

        public string GetDisplayTitleById(int domainid, HesabdariDBDataContext db)
        {
            // The null-coalesce falls back to Title when UserTitle is null. A missing ID returns
            // null.
            return db.Domains.AsNoTracking().Where(p => p.ID == domainid).Select(p => p.UserTitle ?? p.Title).FirstOrDefault();
        }

        public string GetTitleFromDatabase(int domainid, SqlConnection db)
        {
            // domainid is an int, so the formatted SQL only ever contains digits. ISNULL mirrors
            // the UserTitle-then-Title fallback used in the EF lookup.
            string q = string.Format(@"
select top 1 ISNULL(Domain.UserTitle , Domain.Title) 
from Domain
where Domain.ID = {0}", domainid);
            return db.ExecuteScalar<string>(q);
        }

        public string GetNameById(int domainid, HesabdariDBDataContext db)
        {
            return db.Domains.AsNoTracking().Where(p => p.ID == domainid).Select(p => p.Name).FirstOrDefault();
        }

        /// <summary>
        /// Despite the name, this returns the Name column, like GetNameById.
        /// </summary>
        public string GetTitleFromDatabaseById(int domainid, SqlConnection db)
        {
            string q = string.Format(@"
select top 1 Domain.Name
from Domain
where Domain.ID = {0}", domainid);
            return db.ExecuteScalar<string>(q);
        }

        public List<Domain> GetActiveDomainsByIds(List<int> DomainIDs, HesabdariDBDataContext db)
        {
            // A null Dom_ID_Visible counts as 455, so rows with no visibility value pass the
            // filter. Ordering uses UserPriority when it is set and Priority otherwise.
            return db.Domains.Where(p=>DomainIDs.Contains(p.ID)&&p.IsActive==true && (p.Dom_ID_Visible ?? 455)== 455).OrderBy(p => p.UserPriority ?? p.Priority).ToList();
        }

        public List<Domain> QueryDomainsByIds(List<int> DomainIDs, SqlConnection db)
        {
            // Returning early avoids building an empty IN () clause.
            if (DomainIDs.Count == 0)
                return new List<Domain>();
            // Only Priority orders the rows here. UserTitle and UserPriority are not selected, so
            // they stay unset on the results.
            string q = string.Format(@"
select
Domain.ID,
Domain.Dom_ID,
Domain.Code,
Domain.Title,
Domain.Name,
Domain.Priority,
Domain.IsActive,
Domain.Description,
Domain.Dom_ID_Type,
Domain.Dom_ID_Visible

from Domain
where Domain.IsActive = 1
AND Domain.ID in ({0})
order by Domain.Priority
", string.Join(",", DomainIDs));
            return db.Query<Domain>(q).ToList();
        }

        public List<Domain> QueryDomainsByOptionalIds(List<int> DomainIDs, SqlConnection db)
        {
            // Neither this query nor the one above selects UserTitle or UserPriority. This one
            // also leaves out Dom_ID_Visible.
            string q = @"
select
Domain.ID,
Domain.Dom_ID,
Domain.Code,
Domain.Title,
Domain.Name,
Domain.Priority,
Domain.IsActive,
Domain.Description,
Domain.Dom_ID_Type
from Domain
where Domain.IsActive = 1";
            // With an empty list, the filter is skipped and every active domain is returned. For
            // IDs 4 and 9, the clause becomes IN (4,9).
            if (DomainIDs.Any())
            {
                q += " AND Domain.ID in (" + String.Join(",", DomainIDs) + ")";
            }
            q += " order by Domain.Priority";
            List<Domain> l = db.Query<Domain>(q).ToList();
            return l;
        }
    }
}
