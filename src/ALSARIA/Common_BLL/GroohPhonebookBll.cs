/*
 * Applies business rules to phonebook groups through a PhonebookGroupRepository. Unlike the goods
 * and cost classes, these methods do not throw on failure: each mutating method sets the inherited
 * res message and returns false, so callers must check the return value. Add and Update run a
 * permission check, then ID and code assignment or a duplicate check, then a name check, and only
 * then write to the repository. Update and Delete also treat a false result from the repository as
 * failure, with its own message.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;

using Hesabdari.Phonebook;
using ALSARIA.Authentication_BLL;



namespace ALSARIA.Common_BLL
{
    public class GroohPhonebookBll : BLL
    {
        /// <summary>
        /// This repository is shared by all methods and gets its data context from each call.
        /// </summary>
        PhonebookGroupRepository rGroohPhonebookDAL = new PhonebookGroupRepository();

        public GroohPhonebookBll(CurrentUserView currentUser)
            : base(currentUser)
        {

        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return rGroohPhonebookDAL.ExistsById(code, db);
        }

        public List<PhonebookGroup> GetAll(HesabdariDBDataContext db)
        {
            return rGroohPhonebookDAL.GetAll(db);
        }

        public PhonebookGroup GetByID(int id, HesabdariDBDataContext db)
        {
            // An ID of zero or less returns null right away, without calling the repository.
            if (!(id > 0)) return null;
            return rGroohPhonebookDAL.FindById(id, db);
        }

        public bool Add(PhonebookGroup entity, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_PHONEBOOK.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }
            // The ID is assigned before the code check, so Exists(entity.ID, entity.Code) sees the
            // new ID. A zero code is generated and never checked for duplicates.
            if (entity.ID == 0)
            {
                entity.ID = rGroohPhonebookDAL.GetNextId(db);
            }
            if (entity.Code == 0)
            {
                entity.Code = rGroohPhonebookDAL.GetNextCode(db);
            }
            else if (rGroohPhonebookDAL.Exists(entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            // The name is checked after the ID and code are filled in, so a false return here can
            // leave generated values on the entity.
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            rGroohPhonebookDAL.Insert(entity, db);
            res.FarsiMessage = FarsiMessages.PhoneGroupAdded;
            return true;
        }

        public bool Update(PhonebookGroup entity, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_PHONEBOOK.Edit, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
            // The record must exist before its code is touched, so a missing ID returns
            // NoRecordFound with the entity unchanged.
            if (rGroohPhonebookDAL.ExistsById(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // A zero code gets a fresh one. Any other code must pass the same Exists(ID, Code)
            // test that Add uses.
            if (entity.Code == 0)
            {
                entity.Code = rGroohPhonebookDAL.GetNextCode(db);
            }
            else if (rGroohPhonebookDAL.Exists(entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            // The repository's own result decides success. If it returns false, res holds
            // CannotEditRecord and the method returns false.
            if (rGroohPhonebookDAL.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }
            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return false;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_PHONEBOOK.Delete, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }
            if (rGroohPhonebookDAL.ExistsById(code, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // A false result from DeleteById ends in CannotDeleteRecord instead of RecordDeleted.
            if (rGroohPhonebookDAL.DeleteById(code, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }

            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;

        }

        public PhonebookGroup GetByCode(int code, HesabdariDBDataContext db)
        {
            // This lookup runs with no permission check, like GetAll.
            return rGroohPhonebookDAL.FindByCode(code, db);
        }


    }
}
