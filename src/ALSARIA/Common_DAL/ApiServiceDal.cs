/*
 * Keeps ApiService rows, each describing a service by title, name, domain, namespace, class,
 * method, parameter and properties text. GetMaxId supplies the next ID, Add and Update save at
 * once, and GetListView joins each service to its domain row for display.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class ApiServiceDal
    {
        public int GetMaxId(HesabdariDBDataContext db)
        {
            // The next ID is the highest plus one; an empty table gives 1, and IDs 3 and 8 give 9.
            if (!db.ApiServices.Any()) return 1;
            return db.ApiServices.Max(x => x.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.ApiServices.Any(x => x.ID == id);
        }

        public ApiService GetByID(int id, HesabdariDBDataContext db)
        {
            return db.ApiServices.FirstOrDefault(x => x.ID == id);
        }

        public void Add(ApiService entity, HesabdariDBDataContext db)
        {
            db.ApiServices.Add(entity);
            db.SaveChanges();
        }

        public bool Update(ApiService entity, HesabdariDBDataContext db)
        {
            // Returns false when no row has that ID; otherwise the fields below are copied, and ID
            // keeps its stored value.
            var item = GetByID(entity.ID, db);
            if (item == null) return false;
            item.Title = entity.Title;
            item.Name = entity.Name;
            item.Dom_ID = entity.Dom_ID;
            item.NameSpace = entity.NameSpace;
            item.ClassName = entity.ClassName;
            item.MethodName = entity.MethodName;
            item.Parameter = entity.Parameter;
            item.Properties = entity.Properties;
            item.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // False when no row has that ID.
            if (item == null) return false;
            db.ApiServices.Remove(item);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// id 0 lists every service; the DLL column shows the title of its domain row.
        /// </summary>
        public List<ApiServiceView> GetListView(int id, HesabdariDBDataContext db)
        {
            // The left join keeps services whose Dom_ID matches no Domains row; they appear
            // without a domain title.
            var q = from a in db.ApiServices.AsNoTracking()
                    join d in db.Domains.AsNoTracking() on a.Dom_ID equals d.ID into dl
                    from d in dl.DefaultIfEmpty()
                    where id == 0 || a.ID == id
                    select new ApiServiceView
                    {
                        // Dom_ID reaches the view as Dom_ID_Dll, and the joined domain's Title as
                        // Dom_ID_DllName.
                        ID = a.ID,
                        Title = a.Title,
                        Name = a.Name,
                        Dom_ID_Dll = a.Dom_ID,
                        Dom_ID_DllName = d.Title,
                        NameSpace = a.NameSpace,
                        ClassName = a.ClassName,
                        MethodName = a.MethodName,
                        Parameter = a.Parameter,
                        Properties = a.Properties,
                        Description = a.Description
                    };
            // The query runs here, and the result holds one row per service; there is no ordering
            // clause.
            return q.ToList();
        }
    }
}
