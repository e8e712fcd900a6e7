// The purchase invoice (فاکتور خرید) BLL, written from its callers (034 frmFactorKharidAdd and its pieces,
// frmPurchaseReport) after the sale invoice BLL: an invoice is saved with its lines, payments (ucPardakht)
// and properties in the caller's transaction, read by ID, deleted with its payments.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Purchase_DAL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Purchase_BLL
{
    public class FactorKharidBll : BargehBll
    {
        private readonly FactorKharidDal factorKharidDal;

        public FactorKharidBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.FactorKharid)
        {
            factorKharidDal = new FactorKharidDal(currentUser);
        }

        /// <summary>
        /// Saves a purchase invoice: the purchase system and the user's right, the licence's count,
        /// the open fiscal cycle of its year, at least one line with a positive quantity; then a free
        /// ID and code, the defaults, its matter and the payments (the supplier debited).
        /// </summary>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, List<BargehProperty> lstProperty, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActivePurchaseSystem(db);
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_PURCHASE_FACTOR.FactorKharidAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);
            CheckFinanceCycle(entity, db);
            if (lstDetail == null || !lstDetail.Any() || lstDetail.Any(d => d.Tedad <= 0))
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            if (entity.ID == 0)
                entity.ID = factorKharidDal.FindFreeID(db);
            else if (factorKharidDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, NoeBargeh.FactorKharid);
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.PurchaseFactor, db).ID;
            entity.BargehDetails = lstDetail.Select(d => Clones.Clone(d)).ToList();
            entity.BargehProperties = (lstProperty ?? new List<BargehProperty>()).Select(p => Clones.Clone(p)).ToList();
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstPardakht, NoeBargehDaryaftPardakht.Pardakht, db);
            CheckSerial(entity, false, db);
            SetGuid(entity);
            factorKharidDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        /// <summary>Deletes a purchase invoice with its lines and payments: the user's right, and no voucher may refer to it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_PURCHASE_FACTOR.FactorKharidDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            DeleteFactor(id, db);
            res.FarsiMessage = FarsiMessages.BargehHazfShod;
            return true;
        }
    }
}
