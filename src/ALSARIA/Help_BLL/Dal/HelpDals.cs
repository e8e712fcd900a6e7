// Data access for help pages, guilds, product variants and education items: written from the calls of HelpBll, GuildsBll, ProductDetailBll, EducationBll and HelpWebBll.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Help_BLL.models;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Help_BLL.Dal
{
    using Help = ALSARIA.Entity.Help;
    /// <summary>Rows of OtherProperty of one kind (Dom_ID).</summary>
    public class OtherPropertyKindDal
    {
        /// <summary>
        /// Rows filters on this kind through Dom_ID. Exists, FindFreeID, GetByID, Add, Update and
        /// Delete work on OtherProperty rows of every kind.
        /// </summary>
        protected readonly NoeRadifProperties kind;
        public OtherPropertyKindDal(NoeRadifProperties kind) { this.kind = kind; }

        public bool Exists(int id, HesabdariDBDataContext db) { return db.OtherProperties.Any(p => p.ID == id); }
        /// <summary>
        /// The cast to int? makes Max return null instead of throwing on an empty table. An empty
        /// table yields 1, and a table whose highest ID is 41 yields 42, counted across all kinds.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db) { return db.OtherProperties.Select(p => (int?)p.ID).Max().GetValueOrDefault() + 1; }
        public OtherProperty GetByID(int id, HesabdariDBDataContext db) { return db.OtherProperties.FirstOrDefault(p => p.ID == id); }
        /// <summary>
        /// SaveChanges runs at once. Inside a caller's transaction the row is written but stays
        /// uncommitted until that transaction commits.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db) { db.OtherProperties.Add(entity); db.SaveChanges(); return true; }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Loads the stored row with the same ID through GetByID.
            var row = GetByID(entity.ID, db);
            // If entity is the very instance this context loaded, its edits are already tracked
            // and copying is skipped. Otherwise, SetValues copies entity's scalar values onto the
            // loaded row before saving.
            if (!ReferenceEquals(row, entity)) db.Entry(row).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// The row is loaded first, because Remove needs a tracked entity. SaveChanges then issues
        /// the delete.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db) { db.OtherProperties.Remove(GetByID(id, db)); db.SaveChanges(); return true; }

        /// <summary>
        /// Returns an unexecuted query of this kind's rows, newest (highest ID) first. An id of 0
        /// or less keeps every row, and checkStatus keeps only rows whose status is Publish.
        /// </summary>
        protected IQueryable<OtherProperty> Rows(int id, bool checkStatus, HesabdariDBDataContext db)
        {
            var q = db.OtherProperties.Where(p => p.Dom_ID == (int)kind);
            if (id > 0) q = q.Where(p => p.ID == id);
            if (checkStatus) q = q.Where(p => p.Dom_ID_Status == (int)DomainProperty.PublishStatus.Publish);
            return q.OrderByDescending(p => p.ID);
        }
    }

    public class EducationDal : OtherPropertyKindDal
    {
        public EducationDal() : base(NoeRadifProperties.EducationDegree) { }
        /// <summary>
        /// Filters on the noe argument rather than on kind. ToList runs the SQL before Select, so
        /// SaatSabt.ToString and the null defaults run in memory. Tag takes Name, Body stays null
        /// unless fillBody is set, and a null TarikhSabt becomes 0.
        /// </summary>
        public List<EducationView> GetAllView(int id, bool fillBody, bool checkStatus, NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Dom_ID == (int)noe && (id <= 0 || p.ID == id)
                    && (!checkStatus || p.Dom_ID_Status == (int)DomainProperty.PublishStatus.Publish))
                .OrderByDescending(p => p.ID).ToList()
                .Select(p => new EducationView { ID = p.ID, Title = p.Title, Tag = p.Name, Body = fillBody ? p.Value : null, TarikhSabt = p.TarikhSabt.GetValueOrDefault(), SaatSabt = p.SaatSabt.ToString() })
                .ToList();
        }
    }

    public class GuildsDal : OtherPropertyKindDal
    {
        public GuildsDal() : base(NoeRadifProperties.Guilds) { }
        /// <summary>
        /// Reads the guild rows with Dapper, which maps each column by name onto a GuildsView
        /// property, for example Value onto Body.
        /// </summary>
        public List<GuildsView> GetAllView(int id, bool fillBody, bool checkStatus, SqlConnection cnn)
        {
            // The left join keeps rows whose status has no Domain row, giving them a null
            // Dom_Title_Status. A @id of 0 or less selects every row, and @checkStatus 0 skips the
            // publish filter.
            var sql = @"select p.ID, p.Mat_ID, p.Title, p.Name, p.[Percent], p.Price, p.Value as Body, s.Title as Dom_Title_Status,
                        p.TarikhSabt, cast(p.SaatSabt as varchar(10)) as SaatSabt, p.Thumbnail as ImageUrl
                        from OtherProperty p left join Domain s on s.ID = p.Dom_ID_Status
                        where p.Dom_ID = @kind and (@id <= 0 or p.ID = @id) and (@checkStatus = 0 or p.Dom_ID_Status = @publish)
                        order by p.ID desc";
            // The bool is passed as 1 or 0 to match the @checkStatus = 0 test, and the enum values
            // are passed as ints.
            var rows = cnn.Query<GuildsView>(sql, new { kind = (int)kind, id, checkStatus = checkStatus ? 1 : 0, publish = (int)DomainProperty.PublishStatus.Publish }).ToList();
            // Body is still read from the database. When fillBody is false it is cleared
            // afterwards.
            if (!fillBody) rows.ForEach(r => r.Body = null);
            return rows;
        }
    }

    public class ProductDetailDal : OtherPropertyKindDal
    {
        public ProductDetailDal() : base(NoeRadifProperties.ProductDetail) { }
        /// <summary>
        /// Reads unpublished rows as well, because checkStatus is false. Null Mat_ID,
        /// Dom_ID_Detail, Price and TarikhSabt become 0, and a null Priority becomes 1.
        /// </summary>
        public List<ProductDetailView> GetAllView(int id, HesabdariDBDataContext db)
        {
            return Rows(id, false, db).ToList().Select(p => new ProductDetailView { ID = p.ID, Mat_ID = p.Mat_ID.GetValueOrDefault(), Dom_ID_Detail = p.Dom_ID_Detail.GetValueOrDefault(), Name = p.Name, Price = p.Price.GetValueOrDefault(), Priority = p.Priority.GetValueOrDefault(1), TarikhSabt = p.TarikhSabt.GetValueOrDefault(), SaatSabt = p.SaatSabt.ToString() }).ToList();
        }
        public bool ExistsName(int id, string name, NoeRadifProperties noe, HesabdariDBDataContext db)
        {
            // The row with the given id is excluded, so a product never clashes with its own name.
            // Only rows of kind noe are compared.
            return db.OtherProperties.Any(p => p.Dom_ID == (int)noe && p.Name == name && p.ID != id);
        }
        /// <summary>Stores the page of a product variant: its workflow case, Markdown text, style and name.</summary>
        public bool UpdateValue(int id, long matId, string md, string style, string name, HesabdariDBDataContext db)
        {
            var row = GetByID(id, db);
            // Overwrites four columns of the loaded row: Mat_ID, Value with the Markdown text,
            // Sharh with the style, and Name.
            row.Mat_ID = matId; row.Value = md; row.Sharh = style; row.Name = name;
            db.SaveChanges();
            return true;
        }
        public bool UpdatePrice(int id, decimal price, HesabdariDBDataContext db)
        {
            // Only Price changes. The other columns keep their stored values.
            GetByID(id, db).Price = price;
            db.SaveChanges();
            return true;
        }
        public bool IncreasePrice(List<int> lstIds, double percent, HesabdariDBDataContext db)
        {
            // Contains on the list becomes an SQL IN over all OtherProperty rows. A null price
            // counts as 0. Math.Round on a decimal rounds to whole numbers, half to even, so 1250
            // at 10% becomes 1375 and 15 at 10% (16.5) becomes 16.
            foreach (var row in db.OtherProperties.Where(p => lstIds.Contains(p.ID)).ToList())
                row.Price = Math.Round(row.Price.GetValueOrDefault() * (decimal)(1 + percent / 100));
            // A single SaveChanges writes every changed price together.
            db.SaveChanges();
            return true;
        }
    }

    /// <summary>
    /// Data access for help rows, following the same load, copy and save pattern as the
    /// other-property data classes.
    /// </summary>
    public class HelpDal
    {
        public bool Exists(int id, HesabdariDBDataContext db) { return db.Helps.Any(p => p.ID == id); }
        public int FindFreeID(HesabdariDBDataContext db) { return db.Helps.Select(p => (int?)p.ID).Max().GetValueOrDefault() + 1; }
        public Help GetByID(int id, HesabdariDBDataContext db) { return db.Helps.FirstOrDefault(p => p.ID == id); }
        public bool ExistsName(string name, int idExpect, HelpRowType type, HesabdariDBDataContext db)
        {
            // Names need to differ only among rows of the same type (Dom_ID), and the row idExpect
            // is skipped so that a row being edited does not match itself.
            return db.Helps.Any(p => p.Name == name && p.ID != idExpect && p.Dom_ID == (int)type);
        }
        public bool ExistsByPlace_ID(int placeId, int idExpect, HelpRowType type, HesabdariDBDataContext db)
        {
            // Applies the same rule as ExistsName to Place_ID: only rows of the same type are
            // compared, and idExpect is left out.
            return db.Helps.Any(p => p.Place_ID == placeId && p.ID != idExpect && p.Dom_ID == (int)type);
        }
        public bool Add(Help entity, HesabdariDBDataContext db) { db.Helps.Add(entity); db.SaveChanges(); return true; }
        public bool Update(Help entity, HesabdariDBDataContext db)
        {
            var row = GetByID(entity.ID, db);
            // A detached copy has its values copied onto the loaded row. The same tracked instance
            // is saved as it is.
            if (!ReferenceEquals(row, entity)) db.Entry(row).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db) { db.Helps.Remove(GetByID(id, db)); db.SaveChanges(); return true; }
        public List<HelpView> GetAllView(int id, bool fillBody, bool checkStatus, HesabdariDBDataContext db)
        {
            // An id of 0 or less returns every row, and checkStatus keeps only published ones. The
            // projection runs after ToList, in memory, and Body is an empty string rather than
            // null when fillBody is false.
            return db.Helps.Where(p => (id <= 0 || p.ID == id) && (!checkStatus || p.Dom_ID_Status == (int)DomainProperty.PublishStatus.Publish))
                .OrderByDescending(p => p.ID).ToList()
                .Select(p => new HelpView { ID = p.ID, Mat_ID = p.Mat_ID, Title = p.Title, Name = p.Name, Tag = p.Tag, Body = fillBody ? p.Body : string.Empty, TarikhSabt = p.TarikhSabt, SaatSabt = p.SaatSabt.ToString() })
                .ToList();
        }
    }

    /// <summary>HelpWebBll holds one and calls nothing on it.</summary>
    public class HelpWebDal { }
}
