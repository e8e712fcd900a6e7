/*
 * Applies business rules to guild entries, which are OtherProperty rows written through
 * OtherPropertyRepository with Dom_ID set to 810. Add and Update fill in or check the ID and code,
 * require a name, set the domain, and then write. Every failure sets res and throws HiException.
 * The reads pass straight through to the repository.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;

using ALSARIA.Authentication_BLL;
using Common_BLL;



namespace ALSARIA.Common_BLL
{
    public class GuildBll : BLL
    {
        OtherPropertyRepository rGuildsDAL = new OtherPropertyRepository();
        public GuildBll(CurrentUserView currentUser)
            : base(currentUser)
        {

        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return rGuildsDAL.Exists(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return rGuildsDAL.GetOtherPropertiesForDomain(db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // An ID of zero or less returns null without a repository call.
            if (id <= 0) return null;
            return rGuildsDAL.FindById(id, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (entity.ID == 0)
            {
                entity.ID = rGuildsDAL.GetNextID(db);
            }

            // A zero code gets the next one. A code the caller gives is rejected if
            // CodeExistsInDomain finds it. Add checks the code for duplicates but does not check
            // the ID.
            if (entity.Code == 0)
            {
                entity.Code = rGuildsDAL.GetNextCode(db);
            }
            else if (rGuildsDAL.CodeExistsInDomain(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            // The domain is set to 810 whatever the caller passed. Update does the same, so rows
            // written by this class always carry that value.
            entity.Dom_ID = 810;
            rGuildsDAL.AddOtherProperty(entity, db);
            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            // Update checks only that the ID exists and that a name is present. The code is not
            // checked for duplicates here.
            if (rGuildsDAL.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            entity.Dom_ID = 810;
            rGuildsDAL.UpdateOtherProperty(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            // Deletion is by ID. A missing ID throws NoRecordFound before RemoveOtherProperty is
            // called.
            if (rGuildsDAL.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            rGuildsDAL.RemoveOtherProperty(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // Code lookups go through FindByCodeInDomain, the same family of call Add uses to find
            // duplicate codes.
            return rGuildsDAL.FindByCodeInDomain(code, db);
        }

    }
}
