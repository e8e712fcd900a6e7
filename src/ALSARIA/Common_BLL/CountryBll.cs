/*
 * Validates and stores OtherProperty records through an OtherPropertyRepository, and offers
 * lookup, add, update and delete operations that pass the caller's db straight to the repository.
 * Every write method returns a bool and sets one message in res.FarsiMessage, so callers read that
 * message after checking the result. Add and Update share the same two required-field checks, and
 * both force Dom_ID to the same fixed value before saving.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using Accounting.Repositories;

namespace ALSARIA.Common_BLL
{
    public class CountryBll : BLL
    {
        private OtherPropertyRepository countryDA;

        public CountryBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            countryDA = new OtherPropertyRepository();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return countryDA.ExistsById(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return countryDA.ListByFixedDomain(db);
        }

        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            return countryDA.GetById(code,db);
        }
        
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: Dom_ID_Detail, then Title,
        /// then ID and code assignment. ID is filled in before the code duplicate check, so an
        /// entity rejected for a code already in use comes back with a new ID already set.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Rejects a missing or non-positive type, so null, 0 and -3 all fail and 5 passes.
            if (!entity.Dom_ID_Detail.HasValue || !(entity.Dom_ID_Detail.Value > 0))
            {
                res.FarsiMessage = FarsiMessages.EnterTypeNashode;
                return false;
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                return false;
            }

            if (entity.ID == 0)
            {
                entity.ID = countryDA.NextId(db);
            }

            // A zero Code asks the repository for the next one, and any other value must not
            // already be in use.
            if (entity.Code == 0)
            {
                entity.Code = countryDA.NextCode(db);
            }
            else
            {
                if (countryDA.ExistsByCode(entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }
            
            // Overwrites whatever Dom_ID the caller supplied, on every insert.
            entity.Dom_ID = 879;

            countryDA.Insert(entity,db);
            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);

            if (!entity.Dom_ID_Detail.HasValue || !(entity.Dom_ID_Detail.Value > 0))
            {
                res.FarsiMessage = FarsiMessages.EnterTypeNashode;
                return false;
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                return false;
            }
            // Existence by ID is checked only after the field checks, so a blank title is reported
            // even when the record is missing.
            if (!countryDA.ExistsById(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            entity.Dom_ID = 879;
            if (countryDA.Update(entity, db))
            {
                res.FarsiMessage = FarsiMessages.RecordUpdated;
                return true;
            }

            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return false;
        }
        
        /// <summary>
        /// The code parameter is used as an ID for both the existence check and the delete.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {

            if (!countryDA.ExistsById(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            countryDA.DeleteById(code,db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
