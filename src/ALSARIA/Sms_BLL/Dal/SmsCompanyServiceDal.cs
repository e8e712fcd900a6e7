/*
 * Stores and reads SMS company service records as OtherProperty rows, using a context that the
 * caller supplies. The service rows are those with Dom_ID 977. Add, Update and Delete each commit
 * at once with SaveChanges on that context. The list methods turn rows into KeyValue pairs or into
 * views that take their titles from Domains.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Sms_BLL.Dal
{
    public class SmsCompanyServiceDal
    {

        #region Normal

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // The changed fields are copied onto the row that this context loads and tracks, so
            // SaveChanges writes them; ID itself is left as it is.
            var result = GetByID(entity.ID, db);
            result.Dom_ID = entity.Dom_ID;
            result.Dom_ID_Detail = entity.Dom_ID_Detail;
            result.Name = entity.Name;
            result.Title = entity.Title;
            result.Description = entity.Description;
            result.Value = entity.Value;
            result.SystemTitle = entity.SystemTitle;
            result.Dom_ID_Status = entity.Dom_ID_Status;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table gives 1; otherwise the result is the highest ID plus one, so IDs 1, 4
            // and 7 give 8, and gaps are not reused.
            if (!db.OtherProperties.Any())
                return 1;
            else
                return db.OtherProperties.Max(p => p.ID) + 1;
        }
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(x => x.ID == id);
        }
        public List<KeyValue> GetAllServices(HesabdariDBDataContext db)
        {
            // A null status counts as 100, so rows with a null status are kept; Title "A" with
            // SystemTitle "B" gives Value "A_B".
            return db.OtherProperties.Where(x => x.Dom_ID == 977 && (x.Dom_ID_Status ?? 100) == 100).Select(x => new KeyValue
            {
                Key = x.ID.ToString(),
                Value = x.Title + "_" + x.SystemTitle,
            }).ToList();
        }


        public List<ALSARIA.Sms_BLL.Models.SmsCompanyServiceView> GetAllView(HesabdariDBDataContext db)
        {
            // Left joins keep services with no matching detail or status domain, and their titles
            // become null; unlike GetAllServices, status is not filtered here.
            return (from a in db.OtherProperties
                    join dom in db.Domains on a.Dom_ID_Detail equals (int?)dom.ID into dj
                    from dom in dj.DefaultIfEmpty()
                    join st in db.Domains on a.Dom_ID_Status equals (int?)st.ID into sj
                    from st in sj.DefaultIfEmpty()
                    where a.Dom_ID == 977
                    select new ALSARIA.Sms_BLL.Models.SmsCompanyServiceView
                    {
                        ID = a.ID,
                        Dom_Title_CompanyService = dom == null ? null : dom.Title,
                        Title = a.Title,
                        UserName = a.Name,
                        Url = a.Description,
                        Tel = a.SystemTitle,
                        Dom_Title_Status = st == null ? null : st.Title
                    }).ToList();
        }


        #endregion
    }
}
