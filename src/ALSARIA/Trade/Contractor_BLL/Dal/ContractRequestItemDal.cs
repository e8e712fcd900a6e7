/*
 * Stores, changes and removes contract request items through a caller-supplied context, saving
 * after every change. Update loads the row by ID on that context and copies CR_ID, Dom_ID, Tarikh
 * and Description onto it, leaving all other fields untouched.
 */
using ALSARIA.Entity;

using System.Collections.Generic;
using System.Linq;


namespace ALSARIA.Trade.Contractor_BLL.Dal
{

    public class ContractRequestItemDal
    {
        

        


        #region [- C.R.U.D. -]

        #region [- Add -]

        public bool Add(ContractRequestItem entity, HesabdariDBDataContext db )
        {
            
            db.ContractRequestItems.Add(entity);
            db.SaveChanges();
            return true;

        }

        #endregion

        #region [- Update -]

        public bool Update(ContractRequestItem entity , HesabdariDBDataContext db)
        {
            ContractRequestItem temp = GetByID(entity.ID , db);
            temp.CR_ID = entity.CR_ID;
            temp.Dom_ID = entity.Dom_ID;
            temp.Tarikh = entity.Tarikh;
            temp.Description = entity.Description;
            
            db.SaveChanges();
            return true;

        }
        #endregion

        #region [- Delete -]

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.ContractRequestItems.Remove(db.ContractRequestItems.FirstOrDefault(p => p.ID == id));
            // SaveChanges also writes any other changes still pending on the shared context, not
            // only this removal.
            db.SaveChanges();

            return true;
        }

        #endregion




        #region [- Get -]

        public ContractRequestItem GetByID(int id, HesabdariDBDataContext db)
        {
            
            return db.ContractRequestItems.FirstOrDefault(p => p.ID == id);

        }

        

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The next number is one past the highest ID, or 1 when the table is empty, because
            // Max has no value then.
            return db.ContractRequestItems.Any() ? db.ContractRequestItems.Max(p => p.ID) + 1 : 1;
        }

        #endregion

        #endregion

    }
}
