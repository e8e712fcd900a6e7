/*
 * Tax tables (جدول مالیاتی): a header row and its bracket rows (from, to, percent or fixed amount)
 * in OtherProperties, written together through JadvalMaliatiDal in the caller's transaction.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary_BLL.Dal;

namespace ALSARIA.Human.Salary_BLL
{
    /// <summary>
    /// Guards the tax table screens: each write checks the user's permission for that action, and
    /// Add and Update then check the header name and code. Any failure is reported by setting a
    /// message on the shared result and throwing HiException. The header is an OtherProperty with
    /// no parent, and its bracket rows are OtherProperty rows whose Pro_ID is the header's ID, all
    /// in the tax table domain. Update replaces every bracket: the old ones are deleted and the
    /// given list is added again.
    /// </summary>
    public class JadvalMaliatiBll : BLL
    {
        readonly JadvalMaliatiDal _dal;

        public JadvalMaliatiBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new JadvalMaliatiDal();
        }

        public bool Add(OtherProperty entity, List<OtherProperty> details, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(H_TAX_TABLE_TOPIC.HoghooghDastmozdJadvalMaliatiAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            Validate(entity);
            // The ID always comes from the store, and whatever the caller put in entity.ID is
            // overwritten.
            entity.ID = _dal.FindFreeID(db);
            // Zero means no code was entered, so the next free code is taken; a code that was
            // given must not already be in use.
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }
            else if (_dal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // A null Pro_ID marks the header, as opposed to its bracket rows.
            entity.Pro_ID = null;
            entity.Dom_ID = (int)DomainEnum.jadvalMaliat;
            // The header is added before the brackets so their Pro_ID can take its assigned ID.
            _dal.Add(entity, db);
            AddDetails(entity, details, db);
            return true;
        }

        public bool Update(OtherProperty entity, List<OtherProperty> details, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(H_TAX_TABLE_TOPIC.HoghooghDastmozdJadvalMaliatiEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            Validate(entity);
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }
            else
            {
                // Looking up who owns the code lets a table keep its own code while rejecting a
                // code held by another table.
                var other = _dal.GetByCode(entity.Code, db);
                if (other != null && other.ID != entity.ID)
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            _dal.Update(entity, db);
            // The brackets are deleted after the header update and then created again, so their
            // IDs change on every edit.
            _dal.DeleteDetail(entity.ID, db);
            AddDetails(entity, details, db);
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(H_TAX_TABLE_TOPIC.HoghooghDastmozdJadvalMaliatiDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The brackets are removed before the header they point at.
            _dal.DeleteDetail(id, db);
            return _dal.Delete(id, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return _dal.GetAllList(db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, db);
        }

        public List<OtherProperty> GetDetail(int id, HesabdariDBDataContext db)
        {
            return _dal.GetDetail(id, db);
        }

        void Validate(OtherProperty entity)
        {
            // A name made only of spaces counts as missing.
            if (string.IsNullOrWhiteSpace(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
        }

        /// <summary>
        /// Each bracket row becomes a child of the header (Pro_ID) in the same domain, with its own id and code.
        /// </summary>
        void AddDetails(OtherProperty entity, List<OtherProperty> details, HesabdariDBDataContext db)
        {
            // A null list adds nothing; after Update this leaves the table with no brackets,
            // because the old ones are already deleted.
            if (details == null) return;
            foreach (var item in details)
            {
                // A fresh ID is asked for on each row, after the previous row's Add.
                item.ID = _dal.FindFreeID(db);
                item.Pro_ID = entity.ID;
                item.Dom_ID = (int)DomainEnum.jadvalMaliat;
                // Each bracket copies the header's name, so after a rename the brackets carry the
                // new name only because Update adds them again.
                item.Name = entity.Name;
                _dal.Add(item, db);
            }
        }
    }
}
