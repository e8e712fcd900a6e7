/*
 * Data access for ContractItem rows. Each method works on the HesabdariDBDataContext the caller
 * passes in, so the caller owns its lifetime, and each write method saves at once with
 * SaveChanges. Update and Delete first load the row through GetByID. GetAllView joins items to
 * their contract to build the grid rows for one contract.
 */
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractItemDal
    {
        public bool Add(ContractItem entity, HesabdariDBDataContext db)
        {
            db.ContractItems.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The row must exist. GetByID returns null for an unknown ID, and the first assignment
        /// below would then throw a NullReferenceException before anything is saved.
        /// </summary>
        public bool Update(ContractItem entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            item.Con_ID = entity.Con_ID;
            item.Mat_ID = entity.Mat_ID;
            item.Dom_ID_RowType = entity.Dom_ID_RowType;
            item.Dom_ID_Service = entity.Dom_ID_Service;
            item.Taf_ID = entity.Taf_ID;
            item.Kal_ID = entity.Kal_ID;
            item.Title = entity.Title;
            item.Quantity = entity.Quantity;
            item.Price = entity.Price;
            item.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.ContractItems.Remove(GetByID(id, db));
            db.SaveChanges();
            return true;
        }

        public ContractItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.ContractItems.FirstOrDefault(i => i.ID == id);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.ContractItems.Any(i => i.ID == id);
        }

        /// <summary>
        /// Next ID is the highest present plus one, or 1 on an empty table. For example, IDs 3 and
        /// 7 give 8. Gaps left by deletes are never reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            return db.ContractItems.Any() ? db.ContractItems.Max(i => i.ID) + 1 : 1;
        }

        /// <summary>
        /// This is an inner join, so items whose Con_ID matches no Contract row are left out. Rows
        /// are ordered by item ID.
        /// </summary>
        public List<ContractItemView> GetAllView(int conId, HesabdariDBDataContext db)
        {
            return (from i in db.ContractItems
                    join c in db.Contracts on i.Con_ID equals c.ID
                    where i.Con_ID == conId
                    orderby i.ID
                    select new ContractItemView
                    {
                        ID = i.ID,
                        Mat_ID = i.Mat_ID,
                        Con_Code = c.Code,
                        Quantity = i.Quantity,
                        Price = i.Price,
                        Row_Title = i.Title,
                        Description = i.Description
                    }).ToList();
        }
    }
}
