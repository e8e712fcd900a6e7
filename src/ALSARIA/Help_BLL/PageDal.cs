// Data access for the site pages (FAQ, news, new features): written from the calls of PageBll, FaqBll, NewsBll and NewFeaturesBll.
using ALSARIA.Entity;
using ALSARIA.Enums;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Help_BLL
{
    /// <summary>
    /// Base data access for Page rows. FaqDal, NewsDal and NewFeaturesDal add only a typed
    /// GetAllView for their own row type.
    /// </summary>
    public class PageDal
    {
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Pages.Any(p => p.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The cast to int? makes an empty table give 1 instead of an exception. Otherwise the
            // result is the highest ID of any row type plus one.
            return db.Pages.Select(p => (int?)p.ID).Max().GetValueOrDefault() + 1;
        }

        public Page GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Pages.FirstOrDefault(p => p.ID == id);
        }

        public Page GetByName(string name, PageRowType rowType, HesabdariDBDataContext db)
        {
            // The name is looked up within one row type, so pages of different types may share a
            // name. Returns null when nothing matches.
            return db.Pages.FirstOrDefault(p => p.Name == name && p.Dom_ID_RowType == (int)rowType);
        }

        public bool ExistsName(string name, int idExpect, PageRowType rowType, HesabdariDBDataContext db)
        {
            // Skips the page idExpect, so a page being edited is not reported as a duplicate of
            // itself.
            return db.Pages.Any(p => p.Name == name && p.ID != idExpect && p.Dom_ID_RowType == (int)rowType);
        }

        public bool Add(Page entity, HesabdariDBDataContext db)
        {
            db.Pages.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Page entity, HesabdariDBDataContext db)
        {
            var row = GetByID(entity.ID, db);
            // Copying is needed only when entity is a different instance from the row this context
            // loaded. Then SetValues copies its scalar values onto the loaded row.
            if (!ReferenceEquals(row, entity))
                db.Entry(row).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The row is loaded before Remove, which needs a tracked entity.
            db.Pages.Remove(GetByID(id, db));
            db.SaveChanges();
            return true;
        }

        /// <summary>The pages of one row type, newest first, with the title of their status.</summary>
        protected List<T> GetAllView<T>(PageRowType rowType, SqlConnection cnn)
        {
            // All pages of the row type are returned, published or not, together with their full
            // Body. The left join keeps pages whose status has no Domain row.
            var sql = @"select p.ID, p.Mat_ID, p.Tarikh, p.Title, p.Name, p.SubTitle, p.Tag, p.Cta, p.Body,
                        s.Title as Dom_Title_Status, p.TarikhSabt, cast(p.SaatSabt as varchar(10)) as SaatSabt
                        from Page p left join Domain s on s.ID = p.Dom_ID_Status
                        where p.Dom_ID_RowType = @rowType order by p.ID desc";
            // Dapper maps the columns by name onto the properties of T. Columns that T does not
            // declare are ignored.
            return cnn.Query<T>(sql, new { rowType = (int)rowType }).ToList();
        }
    }

}

namespace ALSARIA.Help_BLL.Dal
{
    public class FaqDal : PageDal
    {
        public List<models.FaqView> GetAllView(SqlConnection cnn)
        {
            // FAQ pages are the rows whose Dom_ID_RowType is PageRowType.Faq.
            return GetAllView<models.FaqView>(PageRowType.Faq, cnn);
        }
    }

}

namespace ALSARIA.Help_BLL
{
    public class NewsDal : PageDal
    {
        public List<models.NewsView> GetAllView(SqlConnection cnn)
        {
            // Returns the News rows mapped onto NewsView.
            return GetAllView<models.NewsView>(PageRowType.News, cnn);
        }
    }

    public class NewFeaturesDal : PageDal
    {
        public List<models.NewFeaturesView> GetAllView(SqlConnection cnn)
        {
            // Returns the NewFeatures rows mapped onto NewFeaturesView.
            return GetAllView<models.NewFeaturesView>(PageRowType.NewFeatures, cnn);
        }
    }
}
