/*
 * Holds shared page operations for one row type, all delegated to a PageDal created per instance:
 * existence and free-ID queries, lookups by ID or name, and generic add, update and delete. The
 * row type given to the constructor scopes only the name-based calls, GetByName, ExistsName and
 * the uniqueness check in Update. ID-based calls are not filtered by it. Failures set the
 * inherited res message and throw HiException.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Utility;

namespace ALSARIA.Help_BLL
{
   public class PageBll : BLL
    {
        PageDal dalPage;
        /// <summary>
        /// Set once by the subclass constructor; read only by the name lookups and the
        /// name-uniqueness check.
        /// </summary>
        PageRowType rowType;
        public PageBll(CurrentUserView currentUser,PageRowType rowType)
            : base(currentUser)
        {
            dalPage = new PageDal();
            this.rowType = rowType;
            
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return dalPage.Exists(id, db);
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            return dalPage.FindFreeID(db);
        }
        public Page GetByID(int id, HesabdariDBDataContext db)
        {
            return dalPage.GetByID(id, db);
        }
        public Page GetByName(string name, HesabdariDBDataContext db)
        {
            return dalPage.GetByName(name, rowType, db);
        }

        /// <summary>
        /// Generic insert that requires the caller to have set a positive Dom_ID_RowType. It
        /// defaults a null or non-positive status to 100 and allocates or checks the ID like the
        /// subclass inserts, but stamps no dates and creates no Matter.
        /// </summary>
        public bool Add(Page entity, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = "اطلاعات خالی است";
                throw new HiException(res);
            }
            if (entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = "نوع رخداد نا مشخص است";
                throw new HiException(res);
            }
            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 100;
            }
            if (entity.ID <= 0)
            {
                entity.ID = dalPage.FindFreeID(db);
            }
            else
            {
                if (dalPage.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            dalPage.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;


        }

        /// <summary>
        /// Besides requiring an existing ID, rejects the update when ExistsName reports the name
        /// for this instance's row type, given the entity's own ID as idExpect.
        /// </summary>
        public bool Update(Page entity, HesabdariDBDataContext db)
        {
            if (entity == null)
            {
                res.FarsiMessage = "اطلاعات خالی است";
                throw new HiException(res);
            }
            if (entity.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = "نوع رخداد نا مشخص است";
                throw new HiException(res);
            }
            if (entity.Dom_ID_Status == null || entity.Dom_ID_Status <= 0)
            {
                entity.Dom_ID_Status = 100;
            }
            if (!dalPage.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (dalPage.ExistsName(entity.Name, entity.ID, rowType, db))
            {
                res.FarsiMessage = "نام نباید تکراری باشد";
                throw new HiException(res);
            }
            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = 100;
            }


            dalPage.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }



        /// <summary>
        /// An unknown ID throws the no-record message; the row type is not consulted, so the ID
        /// alone decides which row is deleted.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dalPage.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dalPage.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;

        }

        /// <summary>
        /// Passes this instance's row type along with the name and ID to PageDal.ExistsName.
        /// </summary>
        public bool ExistsName(string name, int idExpect, HesabdariDBDataContext db)
        {
            return dalPage.ExistsName(name, idExpect, rowType, db);
        }

    }
}
