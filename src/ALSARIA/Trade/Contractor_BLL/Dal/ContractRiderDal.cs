/*
 * Handles contract line items the same way: each write is saved at once on the caller's context,
 * and Update reloads the row by ID and copies every editable field from the passed entity. Delete
 * and Exists take a long ID, while GetByID and FindFreeID work with int.
 */
using ALSARIA.Entity;
using System.Linq;


namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractRiderDal
    {
        

        


        #region [- C.R.U.D. -]

        #region [- Add -]

        public bool Add(ContractItem entity , HesabdariDBDataContext db )
        {
            

            db.ContractItems.Add(entity);
            db.SaveChanges();
            return true;

        }

        #endregion

        #region [- Update -]

        public bool Update(ContractItem entity , HesabdariDBDataContext db)
        {
            // Con_ID, Mat_ID, both Dom_ID fields, Taf_ID, Kal_ID, Quantity, Price and Description
            // are all overwritten, so a caller must pass complete values, not only the ones it
            // means to change.
            ContractItem temp = GetByID(entity.ID , db);

            temp.Con_ID = entity.Con_ID;
            temp.Mat_ID = entity.Mat_ID;
            temp.Dom_ID_Service = entity.Dom_ID_Service;
            temp.Dom_ID_RowType = entity.Dom_ID_RowType;
            temp.Taf_ID = entity.Taf_ID;
            temp.Kal_ID = entity.Kal_ID;
            temp.Quantity = entity.Quantity;
            temp.Price = entity.Price;
            temp.Description = entity.Description;

            db.SaveChanges();
            return true;

        }
        #endregion

        #region [- Delete -]

        public bool Delete(long id, HesabdariDBDataContext db)
        {

            db.ContractItems.Remove(db.ContractItems.FirstOrDefault(p => p.ID == id));

            db.SaveChanges();
            return true;

        }

        #endregion




        #region [- Get -]

        public ContractItem GetByID(int id, HesabdariDBDataContext db)
        {

            return db.ContractItems.FirstOrDefault(p => p.ID == id);

        }

        public bool Exists(long id, HesabdariDBDataContext db)
        {
            // Any only asks whether a matching row exists, without loading it.
            return db.ContractItems.Any(p => p.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // With highest ID 19 this returns 20; an empty table gives 1.
            return db.ContractItems.Any() ? db.ContractItems.Max(p => p.ID) + 1 : 1;
        }
        #endregion

        #endregion
    }
}
