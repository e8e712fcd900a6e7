// The pre-invoice (پیش فاکتور فروش) BLL, written from its callers (149 PishFactorForooshOnlineInvoiceBll,
// 007 frmPishFactorForooshAdd): a pre-invoice is saved with its lines and properties, read through
// BargehBll; PishFactorForooshDal lists, restores and converts it.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sale_DAL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Sale_BLL
{
    public class PishFactorForooshBll : BargehBll
    {
        private readonly PishFactorForooshDal pishFactorForooshDal;

        public PishFactorForooshBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.PishFactorForoosh)
        {
            pishFactorForooshDal = new PishFactorForooshDal(currentUser);
        }

        /// <summary>
        /// Saves a pre-invoice: the sale system, at least one line, a free ID and code, the defaults
        /// (open state), then the lines and properties in one SaveChanges.
        /// </summary>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<BargehProperty> lstProperty, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveSaleSystem(db);
            if (lstDetail == null || !lstDetail.Any())
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            if (entity.Tarikh <= 0)
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }
            if (entity.ID == 0)
                entity.ID = pishFactorForooshDal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            if (entity.Kar_ID == 0)
                entity.Kar_ID = CurrentUser.ID;
            entity.Dom_ID_Noe = (short)BargehTypeEnum.PishFactorFroosh;
            entity.Dom_ID_Vaziat = (short)BargehStatusEnum.Open;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            entity.BargehDetails = lstDetail.Select(d => Clones.Clone(d)).ToList();
            entity.BargehProperties = (lstProperty ?? new List<BargehProperty>()).Select(p => Clones.Clone(p)).ToList();
            SetGuid(entity);
            pishFactorForooshDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            return true;
        }
    }
}
