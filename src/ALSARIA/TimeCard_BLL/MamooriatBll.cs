/*
 * Mission types of the time card (ماموریت), OtherProperty rows of NoeRadifProperties.Mamooriat numbered by id and
 * code, written through MamooriatDal; written from its caller FrmMamooriatAdd.
 */
using ALSARIA.Entity;
using ALSARIA.TimeCard_DAL;

namespace ALSARIA.TimeCard_BLL
{
    /// <summary>
    /// Validates and numbers mission-type rows before MamooriatDal writes them on the caller's
    /// context. Add fills a zero ID or a zero code with the next free value and refuses a given
    /// value that is already in use. Update requires the row to exist and its code to be unused by
    /// any other row. Each refusal sets a message on the inherited res and throws HiException with
    /// it.
    /// </summary>
    public class MamooriatBll : BLL
    {
        readonly MamooriatDal _dal;

        public MamooriatBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new MamooriatDal();
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }
            else if (_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(db);
            }
            else if (_dal.ExistsCode(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            _dal.Add(entity, db);
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // A code held by this same row passes. For example, saving ID 4 with code 10 fails
            // only if code 10 belongs to another ID, such as 7.
            var other = _dal.GetByCode(entity.Code, db);
            if (other != null && other.ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return _dal.Update(entity, db);
        }
    }
}
