/*
 * Reads and writes SMS template rows through a data context the caller passes in and owns. Every
 * write method calls SaveChanges at once and, whenever it returns, returns true. Update and
 * UpdateBody load the tracked row through GetByID and copy values onto it. The list queries join
 * templates to domains to build display titles.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.EntityView;

namespace ALSARIA.Sms_BLL.Dal
{
    public class SmsTemplateDal
    {
        public bool Add(SmsTemplate entity, HesabdariDBDataContext db)
        {

            db.SmsTemplates.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(SmsTemplate entity, HesabdariDBDataContext db)
        {
            // If no template has this ID, row is null and the first assignment throws a
            // NullReferenceException.
            var row = GetByID(entity.ID, db);

            row.Title = entity.Title;
            row.Dom_ID_Status = entity.Dom_ID_Status;
            row.Dom_ID = entity.Dom_ID;
            row.Params = entity.Params;

            row.Body = entity.Body;
            row.Script = entity.Script;
            row.Dom_ID_SmsSendingType = entity.Dom_ID_SmsSendingType;
            row.OtpCode = entity.OtpCode;

            db.SaveChanges();
            return true;
        }
        public bool UpdateBody(int id, string body, HesabdariDBDataContext db)
        {
            var row = GetByID(id, db);

            row.Body = body;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.SmsTemplates.Remove(db.SmsTemplates.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<SmsTemplateView> GetListView(int domId, HesabdariDBDataContext db)
        {
            // A domId of 0 returns templates of all domains. IsActive is true only when the status
            // domain ID equals 455.
            var list = from st in db.SmsTemplates join dom in db.Domains on st.Dom_ID equals dom.ID where (domId == 0 || st.Dom_ID == domId) select new SmsTemplateView() { ID = st.ID, Title = st.Title, Dom_Title_RefrenceType = dom.Title, IsActive = st.Dom_ID_Status == 455, Params = st.Params };
            return list.ToList();
        }

        public List<KeyValue> GetTemplates(int domIdReferenceType, HesabdariDBDataContext db)
        {
            // Only rows with status 455 are returned, and a domIdReferenceType of 0 or less drops
            // the domain filter. Value joins the domain title and template title with a hyphen.
            var list = from st in db.SmsTemplates join dom in db.Domains on st.Dom_ID equals dom.ID where st.Dom_ID_Status == 455 && (domIdReferenceType > 0 ? st.Dom_ID == domIdReferenceType : true) select new KeyValue() { Key = st.ID.ToString(), Value = dom.Title + "-" + st.Title };
            return list.ToList();

        }
        /// <summary>
        /// Returns one more than the highest ID, so gaps are not reused: with IDs 3 and 7 it
        /// returns 8, and with no rows it returns 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.SmsTemplates.Any())
                return 1;

            return db.SmsTemplates.Max(p => p.ID) + 1;
        }
        public SmsTemplate GetByID(int id, HesabdariDBDataContext db)
        {
            return db.SmsTemplates.FirstOrDefault(p => p.ID == id);
        }
        public List<KeyValue> GetTemplatesByDom_ID(int domId, HesabdariDBDataContext db)
        {
            // Status is not filtered here and there is no domain join, so Value holds only the
            // template title.
            var list = db.SmsTemplates.Where(p => p.Dom_ID == domId).Select(p => new KeyValue() { Key = p.ID.ToString(), Value = p.Title });
            return list.ToList();

        }

    }
}
