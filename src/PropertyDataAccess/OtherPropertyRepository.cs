/*
 * Data access for OtherProperty records and area lookups. Entity Framework calls on a
 * caller-supplied context handle create, update, delete, lookup and next-ID/next-code work, and
 * several of them filter on Dom_ID 809. Each write calls SaveChanges right away. Area rows are
 * read with Dapper raw SQL over a caller-supplied SqlConnection, and area paths come from a
 * database function through the context's ExecuteQuery.
 */
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace PropertyDataAccess
{
    class OtherPropertyRepository : ALSARIA.Entity.BaseClass<ALSARIA.Entity.OtherProperty>
    {
        public List<ALSARIA.EntityView.IDCodeTitleView> GetIdCodeTitles(System.Data.SqlClient.SqlConnection dbConn)
        {
            // Dom_ID is filled with 502 and the code prefix with 809. Only Area rows whose Code
            // starts with "809-" and gets a count above zero from fnGetCountChareByString with '-'
            // are returned, with null Code and Title read as empty strings and null PID as 0.
            var sql_getallarea = string.Format("select  [ID],coalesce( [Code],'')[Code],coalesce( [PID],0)PID,coalesce([Title],'')[Title] FROM dbo.Area where [Dom_ID]={0} and [Code]<>'' and [Code] is not null and [Code] like '{1}-%' and dbo.fnGetCountChareByString('-',[Code])>0   ", 502, 809);
            // Ordering by Title is done in memory after Dapper has loaded every matching row.
            var query = dbConn.Query<ALSARIA.EntityView.IDCodeTitleView>(sql_getallarea).OrderBy(s => s.Title).ToList();

            return query;
        }

        public void AddProperty(ALSARIA.Entity.OtherProperty Entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(Entity);
            db.SaveChanges();
        }
        public bool UpdateProperty(ALSARIA.Entity.OtherProperty Entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Only these four columns are copied onto the tracked row, so other columns keep their
            // stored values. An ID with no row leaves r null and throws on the next line.
            var r = db.OtherProperties.FirstOrDefault(s => s.ID == Entity.ID);
            r.Code = Entity.Code;
            r.Pro_ID = Entity.Pro_ID;
            r.Title = Entity.Title;
            r.Description = Entity.Description;
            db.SaveChanges();
            // Returns true whenever it completes; failures come back as exceptions.
            return true;
        }
        public bool DeleteProperty(int ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The row is loaded first so the context can track and remove it.
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(s => s.ID == ID));
            db.SaveChanges();
            return true;
        }
        public List<ALSARIA.Entity.OtherProperty> ListDomainProperties(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == 809).ToList();
        }
        public int GetNextId(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An empty table gives 1; otherwise, for example, a highest ID of 41 gives 42. The
            // value is only computed, not reserved.
            if (db.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Max(x => x.ID) + 1;
        }
        //ماکزیمم کد براساس دامین
        public int GetNextCode(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Works like GetNextId, but over Code within Dom_ID 809; for example, codes 3 and 7
            // give 8.
            if (db.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == 809).Count() == 0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == 809).Max(x => x.Code) + 1;
        }
        public bool ExistsById(int ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var result = db.OtherProperties.AsNoTracking().Count(t => t.ID == ID) > 0;
            return result;
        }
        public bool ExistsByCode(int Code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == 809).Where(t => t.Code == Code).Count() > 0;
        }
        public ALSARIA.Entity.OtherProperty GetById(int ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(s => s.ID == ID);
        }
        public ALSARIA.Entity.OtherProperty GetByCode(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Unlike GetById, this limits the match to Dom_ID 809.
            return db.OtherProperties.AsNoTracking().FirstOrDefault(x => x.Code == code && x.Dom_ID == 809 );
        }
        public List<ALSARIA.Common_BLL.Models.AreaFullPath> GetAreaFullPaths(int areaPKCode, ALSARIA.Entity.HesabdariDBDataContext hesabdariDBDataContext)
        {
            // areaPKCode is formatted straight into the function-call text passed to ExecuteQuery.
            var sql_FNF_GetAreaFullPath = string.Format(@"dbo.FNF_GetAreaFullPath({0}) ", areaPKCode);

            var A = hesabdariDBDataContext.ExecuteQuery<ALSARIA.Common_BLL.Models.AreaFullPath>(sql_FNF_GetAreaFullPath);

            return A;
        }
    }
}
