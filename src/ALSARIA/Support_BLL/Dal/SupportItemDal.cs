/*
 * Stores and reads the response items of support requests through a data context that the caller
 * supplies. Each write calls SaveChanges immediately. Update copies the editable fields onto the
 * row loaded by ID. GetListView reads the items of one request joined to the titles of their type,
 * system and creator.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Support_BLL.Dal
{
    public class SupportItemDal
    {
        public bool Add(Entity.SupportItem entity, HesabdariDBDataContext db)
        {
            db.SupportItems.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Entity.SupportItem entity, HesabdariDBDataContext db)
        {
            // Copying Sup_ID moves the item to whichever request the caller's entity names.
            // TarikhSabt and Kar_ID_Creator are not copied.
            var current = GetByID(entity.ID,db);
            current.Sup_ID = entity.Sup_ID;
            current.Dom_ID_System = entity.Dom_ID_System;
            current.Dom_ID_Type = entity.Dom_ID_Type;
            current.Tarikh = entity.Tarikh;
            current.DoneTime = entity.DoneTime;
            current.EmployerTime = entity.EmployerTime;
            current.Response = entity.Response;
            current.ResponseTechnical = entity.ResponseTechnical;
           
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id,HesabdariDBDataContext db)
        {
            db.SupportItems.Remove(db.SupportItems.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public  Entity.SupportItem GetByID(int id,HesabdariDBDataContext db)
        {
            var result = db.SupportItems.FirstOrDefault(x => x.ID == id);
            return result;
        }

        /// <summary>
        /// Works like SupportDal.FindFreeID: the maximum ID plus one, or 1 when the table is empty.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.SupportItems.Any() == false)
                return 1;
            else
                return db.SupportItems.Max(x => x.ID) + 1;
        }

        /// <summary>The responses of one support request, in the order they were written, with the titles of their type, system and creator.</summary>
        public List<Support_BLL.models.SupportItemView> GetListView(int supId, int userId, HesabdariDBDataContext db)
        {
            // Domains is joined twice under the aliases typ and sys, because both the type and the
            // system are domain rows. The left joins keep items that lack either row, and rows are
            // sorted by ascending ID.
            return (from it in db.SupportItems
                    where it.Sup_ID == supId
                    join typ in db.Domains on it.Dom_ID_Type equals typ.ID into t
                    from typ in t.DefaultIfEmpty()
                    join sys in db.Domains on it.Dom_ID_System equals sys.ID into s
                    from sys in s.DefaultIfEmpty()
                    join kar in db.Karbars on it.Kar_ID_Creator equals kar.ID into k
                    from kar in k.DefaultIfEmpty()
                    orderby it.ID
                    select new Support_BLL.models.SupportItemView
                    {
                        // The stored DoneTime and EmployerTime values fill the view's Int-suffixed
                        // properties.
                        ID = it.ID, Dom_Title_Type = typ.Title, Dom_Title_System = sys.Title, Tarikh = it.Tarikh,
                        DoneTimeInt = it.DoneTime, EmployerTimeInt = it.EmployerTime,
                        Response = it.Response, ResponseTechnical = it.ResponseTechnical,
                        TarikhSabt = it.TarikhSabt, Karbar_Creator = kar.Name
                    }).ToList();
        }
    }
}
