/*
 * Stores and reads support request rows through a data context that the caller supplies. Add,
 * Update and Delete each call SaveChanges at once and return true. Update loads the stored row by
 * ID and copies the editable fields onto it, so the context saves that loaded row. GetListView
 * builds its rows in one joined query, then fills each row's contractor title separately. It does
 * this through GetContractorOfContract, using the contract ID that a second query over the same
 * fiscal years supplies.
 */
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Support_BLL.Dal
{
    public class SupportDal
    {
        public bool Add(Entity.Support entity, HesabdariDBDataContext db)
        {
            db.Supports.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Entity.Support entity, HesabdariDBDataContext db)
        {
            // The loaded row is the one the context saves. Fields not copied below, such as
            // Mat_ID, TarikhSabt and Kar_ID_Creator, keep their stored values.
            var current = GetByID(entity.ID,db);
            current.Code = entity.Code;
            current.FC_ID = entity.FC_ID;
            current.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            current.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            current.Code = entity.Code;
            current.Tarikh = entity.Tarikh;
            current.Dom_ID_Type = entity.Dom_ID_Type;
            current.Con_ID = entity.Con_ID;
            current.Description = entity.Description;
           

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id,HesabdariDBDataContext db)
        {
            // Removes the first row whose ID matches; the ID is the only lookup key.
            db.Supports.Remove(db.Supports.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<Entity.Support> GetList(HesabdariDBDataContext db)
        {
            var result = db.Supports.ToList();
            return result;
        }

        public Entity.Support GetByID(int id,HesabdariDBDataContext db)
        {
            var result = db.Supports.FirstOrDefault(x => x.ID == id);
            return result;
        }
        public Entity.Support GetByMat_ID(long  mat_id,HesabdariDBDataContext db)
        {
            var result = db.Supports.FirstOrDefault(x => x.Mat_ID == mat_id);
            return result;
        }
        /// <summary>
        /// The next ID is one above the current maximum, or 1 when the table is empty. For example,
        /// stored IDs 3 and 7 give 8, and the gap at 4 to 6 is not reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.Supports.Any() == false)
                return 1;
            else
                return db.Supports.Max(x => x.ID) + 1;
        }
        /// <summary>
        /// The same rule applied to Code: codes 1, 2 and 5 give 6.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.Supports.Any() == false)
                return 1;
            else
                return db.Supports.Max(x => x.Code) + 1;
        }
        /// <summary>
        /// Returns the Tafsili title of contract conId only if at least one support row references
        /// that contract. It returns null when no row matches.
        /// </summary>
        public string GetContractorOfContract(int conId, HesabdariDBDataContext db)
        {
            var result = (from sup in db.Supports
                          join con in db.Contracts
                          on sup.Con_ID equals con.ID
                          join taf in db.Tafsilis on con.Taf_ID equals taf.ID
                          where con.ID == conId
                          select taf.Title).FirstOrDefault()?.ToString();

            return result;
        }

        /// <summary>The support requests of the given fiscal years, newest first, with the titles of their type, unit, contractor and creator.</summary>
        public List<Support_BLL.models.SupportView> GetListView(List<int> lstFC_IDs, int orgId, int userId, HesabdariDBDataContext db)
        {
            // Each join with DefaultIfEmpty is a left join, so requests with no matching type,
            // unit or creator row still appear.
            var rows = (from sup in db.Supports
                        where lstFC_IDs.Contains(sup.FC_ID)
                        join dom in db.Domains on sup.Dom_ID_Type equals dom.ID into d
                        from dom in d.DefaultIfEmpty()
                        join vm in db.OtherProperties on sup.Pro_ID_VahedMali equals vm.ID into v
                        from vm in v.DefaultIfEmpty()
                        join kar in db.Karbars on sup.Kar_ID_Creator equals kar.ID into k
                        from kar in k.DefaultIfEmpty()
                        orderby sup.ID descending
                        select new Support_BLL.models.SupportView
                        {
                            ID = sup.ID, Mat_ID = sup.Mat_ID, Code = sup.Code, Tarikh = sup.Tarikh,
                            Pro_Title_VahedMali = vm.Name, Dom_Title_Type = dom.Title, Description = sup.Description,
                            TarikhSabt = sup.TarikhSabt, Karbar_Creator = kar.Name
                        }).ToList();
            // Maps each request ID in the same fiscal years to its contract ID, so every row from
            // the query above finds its key here.
            var conIds = db.Supports.Where(x => lstFC_IDs.Contains(x.FC_ID)).ToDictionary(x => x.ID, x => x.Con_ID);
            // Runs one more query per row to fetch its contractor title.
            foreach (var row in rows)
                row.Contractor_Title = GetContractorOfContract(conIds[row.ID], db);
            return rows;
        }
    }
}
