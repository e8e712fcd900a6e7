/*
 * Keeps POS device rows valid on their way into the data layer. Add and Update first run
 * CheckFormFields, which may fill in the title. They then set Dom_ID to PosBankList before
 * Validate and the write, so rows written here always carry that kind. Add picks a free ID when
 * none is given and refuses one already in use. Update and Delete refuse an ID that does not
 * exist, and the read methods pass straight to PosDal.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.PcPos_BLL.DAL;
using ALSARIA.Properties_BLL;

namespace ALSARIA.PcPos_BLL
{
    /// <summary>
    /// POS devices (frmPosAdd, frmPosList, ucPos): OtherProperty rows of the PosBankList kind, each naming
    /// its bank's detail account (Taf_ID), its provider (Dom_ID_Detail, a PosCompanyType) and its
    /// serialized connection settings (Value); written in the manner of PaymentGatewayBll.
    /// </summary>
    public class PosBll : OtherPropertyBll
    {
        PosDal dal;
        public PosBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.PosBankList)
        {
            dal = new PosDal();
        }
        public List<PosModelView> GetAllView(HesabdariDBDataContext db)
        {
            return dal.GetAllView(db);
        }
        public List<PosInfoView> GetPosList(HesabdariDBDataContext db)
        {
            return dal.GetPosList(db);
        }
        /// <summary>
        /// Declared with new, these methods replace the base ones only for callers holding a
        /// PosBll; through an OtherPropertyBll reference the base versions run instead.
        /// </summary>
        public new bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, db);
            // An ID of 0 means none was given: such an entity gets the result of dal.FindFreeID,
            // while an ID such as 7 that already exists throws with the duplicate-code message.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            entity.Dom_ID = (int)NoeRadifProperties.PosBankList;
            Validate(entity);
            dal.Add(entity, db);
            return true;
        }
        public new bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, db);
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            entity.Dom_ID = (int)NoeRadifProperties.PosBankList;
            Validate(entity);
            dal.Update(entity, db);
            return true;
        }
        public new bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // A failed delete does not throw; it sets the message and returns false, so callers
            // must check the result.
            if (dal.Delete(id, db))
                return true;
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;
        }

        /// <summary>A device needs its bank's detail account and its provider; its title is the account's when none is given.</summary>
        void CheckFormFields(OtherProperty model, HesabdariDBDataContext db)
        {
            // A null Taf_ID is not greater than 0, so a missing account fails here just as 0 does;
            // the same holds for Dom_ID_Detail below.
            if (!(model.Taf_ID > 0))
            {
                res.FarsiMessage = ConstMessageFa.HesabTafsiliNadarad;
                throw new HiException(res);
            }
            if (!(model.Dom_ID_Detail > 0))
            {
                res.FarsiMessage = ConstMessageFa.NodatRavradiNadarad;
                throw new HiException(res);
            }
            if (string.IsNullOrWhiteSpace(model.Title))
            {
                // If no detail account is found, Title is set to null.
                var tafsili = new Common_BLL.HesabhayeTafsiliBll(CurrentUser).GetByID(model.Taf_ID.Value, db);
                model.Title = tafsili?.Title;
            }
        }
    }
}
