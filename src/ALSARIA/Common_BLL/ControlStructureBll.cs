/*
 * Validates control structures and saves them through a repository. Each structure has both an ID
 * and a separate Code. Add fills an ID or Code of 0 with the next free value and rejects values
 * that are already taken. Update applies the same rule to Code only. Both methods call Validate,
 * which stamps the current user ID and the Persian date and time on the entity before it is saved.
 * The list queries pass through to the repository, with an optional status filter.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL
{
    public class ControlStructureBll : BLL
    {
        #region Constructor ---------------------------------
        private ControlStructures.Data.ControlStructureRepository dal ;
        public ControlStructureBll(CurrentUserView currentUser) : base (currentUser)
        {
            dal = new ControlStructures.Data.ControlStructureRepository();
        }
        #endregion

        #region DML Functions --------------------------------- 
        public bool Add(ALSARIA.Entity.ControlStructure entity, HesabdariDBDataContext db)
        {
            // An ID of 0 is replaced by the next free ID. A nonzero ID is rejected if it already
            // exists.
            if (entity.ID == 0)
                entity.ID = dal.GetNextId(db);
            else
                if (dal.ExistsById(entity.ID, db))
                {
                    this.res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    this.res.EnglishMessage = "این شماره وجود دارد";
                    throw new HiException(this.res);
                }

            // A Code of 0 is assigned automatically. A chosen Code is checked with CodeExists,
            // which also receives the entity's ID.
            if (entity.Code == 0)
                entity.Code = dal.GetNextCode(db);
            else
                if (dal.CodeExists(entity.Code, entity.ID, db))
                {
                    this.res.FarsiMessage = "کدی که وارد کرده اید قبلا ثبت شده است";
                    throw new HiException(this.res);
                }

            // Validate runs only after ID and Code are settled. It sets the audit fields and never
            // rejects the entity.
            Validate(entity);

            return dal.Insert(entity, db);;
        }
        public bool Update(ALSARIA.Entity.ControlStructure entity, HesabdariDBDataContext db)
        {
            // The stamp is applied before the Code check, so the entity is changed in memory even
            // when a duplicate Code then throws.
            Validate(entity);

            // Setting Code to 0 during an update gives the structure a new code.
            if (entity.Code == 0)
            {
                entity.Code = dal.GetNextCode(db); 
            }
            else
                if (dal.CodeExists(entity.Code, entity.ID, db))
                {
                    this.res.FarsiMessage = "کدی که وارد کرده اید قبلا ثبت شده است";
                    throw new HiException(this.res);
                }

            return dal.Update(entity, db); ;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
           return dal.Delete(id, db); ;
        }
        #endregion

        #region Other Functions ---------------------------------
        public List<ControlStructure> GetListView(HesabdariDBDataContext db)
        {
            return dal.GetAll(db);
        }                
        public List<ControlStructure> GetListView(ControlStructureType structType, HesabdariDBDataContext db)
        {
            return dal.GetByType(structType, db);
        }
        /// <summary>
        /// When checkStatus is true, only rows with Dom_ID_Status equal to 455 are kept. The filter
        /// runs in memory, on the full list that GetByType returns.
        /// </summary>
        public List<ControlStructure> GetListView(ControlStructureType structType, bool checkStatus, HesabdariDBDataContext db)
        {
            if (checkStatus)
                return this.dal.GetByType(structType, db).Where(a=>a.Dom_ID_Status==455).ToList();
            else
                return this.dal.GetByType(structType, db);
                
        }

        public ControlStructure GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetById(id, db);
        }
        #endregion

        #region Validation 
        /// <summary>
        /// Overwrites CodeKarbar, TarikhSabt and SaatSabt on every call. Any values the caller set
        /// in these fields are lost.
        /// </summary>
        public void Validate(ALSARIA.Entity.ControlStructure entity)
        {
            entity.CodeKarbar = this.CurrentUser.ID;
            entity.TarikhSabt = ALSARIA.Utility.PersianNowDate.NowInt();
            entity.SaatSabt = ALSARIA.Utility.PersianNowDate.NowTimeInt();
        }
        #endregion
    }
}
