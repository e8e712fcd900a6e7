/*
 * Business rules for tariff prices: bad input sets a message in res and throws HiException, and
 * accepted input is handed to TariffPriceDal with the caller's data context. Adding a tariff first
 * creates a Matter record and links it through Mat_ID. On success a confirmation message is set in
 * res and true is returned; a rejected request never returns false but throws instead.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.Trade.Tariff.Dal;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using tr = ALSARIA.Entity.FarsiMessages;

namespace ALSARIA.Trade.Tariff
{
    public class TariffPriceBll:BLL
    {

        /// <summary>
        /// Created once in the constructor and shared by every method of this instance.
        /// </summary>
        private TariffPriceDal IDal;

        public TariffPriceBll(CurrentUserView currentUser):base(currentUser)
        {
            IDal = new TariffPriceDal();
        }

        public bool Add(TariffPrice entity ,HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll=new AuthenticationBll(CurrentUser);

            // Checks run in the order Kar_ID, Tarikh, Quantity, Price; the first non-positive
            // value stops the add before anything is written.
            if (entity.Kar_ID <= 0)
            {
                res.FarsiMessage = tr.TariffInvalidType;
                throw new HiException(res);
            }

            if (entity.Tarikh <=0)
            {
                res.FarsiMessage = tr.TariffInvalidDate;
                throw new HiException(res);
            }

        

            if (entity.Quantity <= 0)
            {
                res.FarsiMessage = tr.TariffQuantityIsEmpty;
                throw new HiException(res);
            }

            if (entity.Price <= 0)
            {
                res.FarsiMessage = tr.TariffPriceIsEmpty;
                throw new HiException(res);
            }

            // The Matter is added before the tariff so its ID can be stored in Mat_ID; it takes
            // FC_ID and Pro_ID_VahedMali from the current user, not from the entity.
            entity.Guid = Guid.NewGuid().ToString();
            MatterBll matterBll=new MatterBll(CurrentUser);
            entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.EnterShahrestan, db).ID;
            IDal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }
        public bool Update(TariffPrice entity, HesabdariDBDataContext db)
        {
            // Unlike Add, Kar_ID is not checked here, and the existence check runs only after the
            // field checks pass.
            if (entity.Tarikh <= 0)
            {
                res.FarsiMessage = tr.TariffInvalidDate;
                throw new HiException(res);
            }



            if (entity.Quantity <= 0)
            {
                res.FarsiMessage = tr.TariffQuantityIsEmpty;
                throw new HiException(res);
            }

            if (entity.Price <= 0)
            {
                res.FarsiMessage = tr.TariffPriceIsEmpty;
                throw new HiException(res);
            }

            if (IDal.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            IDal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (IDal.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            IDal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
             
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return IDal.Exists(id, db);
        }

        public TariffPrice GetByID(int id, HesabdariDBDataContext db)
        {
            // Non-positive IDs return null without querying; a found row gets HID set to the
            // encrypted text of its ID.
            if (id <=0)
            {
                return null;
            }

            var entity = IDal.GetByID(id, db);

            if (entity != null)
                entity.HID = Security.Encrypt(entity.ID.ToString());

            return entity;
        }

        public int GetSumCreditOfUser(int userId,int proIdVahedMali,  HesabdariDBDataContext db)
        {
            // Wraps the single value in a one-item list and reuses the list overload.
            return GetSumCreditOfUser(userId, new List<int>() { proIdVahedMali }, db);
        }


        public int GetSumCreditOfUser(int userId,List<int> lstProIdVahedMali,HesabdariDBDataContext db)
        {
            // A null list becomes empty, so the sum then covers no rows.
            if (lstProIdVahedMali == null)
                lstProIdVahedMali = new List<int>();
            return IDal.GetSumCreditOfUser(userId,lstProIdVahedMali,db);
        }



        public int GetCreditCharjOfUser(int userId, int proIdVahedMali, HesabdariDBDataContext db)
        {
            // Passes straight through; 0 means the user has no row for that Pro_ID_VahedMali.
            return IDal.GetCreditCharjOfUser(userId, proIdVahedMali, db);
        }

    }
}
