/*
 * Creates, updates, deletes and reads Matter records through one MatterDal, filling unset fields
 * with defaults before an insert. The entity overload of Add does that filling, and the typed
 * overload builds a new Matter and sends it through the entity overload. Every other method
 * forwards to MatterDal with the caller's db context.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_DAL;
using System;
using System.Collections.Generic;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class MatterBll : BLL
    {
        MatterDal dalMatter;

        public MatterBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalMatter = new MatterDal();
        }

        /// <summary>
        /// Treats 0, or DateTime.MinValue for CreateDateTime, as unset. ID, Code, Dom_ID_Status,
        /// CodeKarbar, TarikhSabt and SaatSabt are filled only when they are 0, so values the
        /// caller already set are kept. Returns the DAL's result.
        /// </summary>
        public bool Add(Matter entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = dalMatter.FindFreeID(db);

            if (entity.Code == 0)
            {
                // The code is looked up per FC_ID and Org_ID, so both must be set before this
                // call; a Matter with FC_ID 2 and Org_ID 5 gets whatever FindFreeCode returns for
                // that pair.
                entity.Code = dalMatter.FindFreeCode(entity.FC_ID, entity.Org_ID, db);
            }
            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = (int)B_GENERAL_DOMAIN.AmadePardaht;
            }
            if (entity.CodeKarbar == 0)
            {
                entity.CodeKarbar = this.CurrentUser.ID;
            }
            if (entity.TarikhSabt == 0)
            {
                entity.TarikhSabt = PersianNowDate.NowInt();
            }
            if (entity.SaatSabt == 0)
            {
                entity.SaatSabt = PersianNowDate.NowTimeInt();
            }
            if (entity.CreateDateTime == DateTime.MinValue || !Types.IsValidDateTime(entity.CreateDateTime))
                entity.CreateDateTime = DateTime.Now;
            // The Guid is always replaced, even when the caller already set one.
            entity.Guid = Guid.NewGuid().ToString();
            return dalMatter.Add(entity, db);
        }

        /// <summary>
        /// The bool from Add is discarded, so the returned entity carries its assigned ID and
        /// defaults whether or not the insert succeeded.
        /// </summary>
        public Matter Add(int FC_ID, int Org_ID, MatterType type, HesabdariDBDataContext db)
        {
            Matter entity = new Matter();
            entity.FC_ID = FC_ID;
            entity.Org_ID = Org_ID;
            entity.Dom_ID_Type = (int)type;
            if (entity.ID == 0)
                entity.ID = dalMatter.FindFreeID(db);
            this.Add(entity, db);
            return entity;
        }


        public bool Update(Matter entity, HesabdariDBDataContext db)
        {
            return dalMatter.Update(entity, db);
        }

        public bool UpdateStauts(long id, MatterStatusType status, HesabdariDBDataContext db)
        {
            return dalMatter.UpdateStauts(id, status, db);
        }

        public bool UpdateType(long id, MatterType type, HesabdariDBDataContext db)
        {
            return dalMatter.UpdateType(id, type, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dalMatter.Delete(id, db);
        }

        public List<Matter> GetAllView(HesabdariDBDataContext db)
        {
            return dalMatter.GetAllView(db);
        }

        public Matter GetByID(long id, HesabdariDBDataContext db)
        {
            return dalMatter.GetByID(id, db);
        }

        public MatterStatusType GetStatus(long id, HesabdariDBDataContext db)
        {
            return dalMatter.GetStatus(id, db);
        }

        public bool HasCirculation(long id, HesabdariDBDataContext db)
        {
            return dalMatter.HasCirculation(id, db);
        }

        public int GetUserCreatorOfMatter(long id, HesabdariDBDataContext db)
        {
            return dalMatter.GetUserCreatorOfMatter(id, db);
        }

    }



}
