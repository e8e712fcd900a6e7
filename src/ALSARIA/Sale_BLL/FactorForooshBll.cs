// The sale invoice (فاکتور فروش) BLL (shared invoice steps in BargehBll), written from its callers (007 frmFactorForooshAdd and its pieces,
// frmMarjooee, frmSoodFactor, 143 wConfirmFactor, 105, 139) after its siblings FactorBargashtAzForooshBll
// and PishFactorForooshBll: an invoice is saved with its lines, properties and receipts in the
// caller's transaction; read by ID, code or daily number; listed; deleted with its receipts.
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Sale_BLL
{
    public class FactorForooshBll : BargehBll
    {
        private readonly BargehDal factorForooshDal;

        public FactorForooshBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.FactorForoosh)
        {
            factorForooshDal = new BargehDal(currentUser, NoeBargeh.FactorForoosh);
        }

        /// <summary>An invoice whose lines, receipts and properties hang on the entity.</summary>
        public bool Add(Bargeh entity, HesabdariDBDataContext db)
            => Add(entity, entity.BargehDetails, entity.DaryaftPardakhts, entity.BargehProperties, db);

        /// <summary>
        /// Saves a sale invoice: the sale system and the user's right, the licence's count, the open
        /// fiscal cycle of the invoice's year, at least one line with a positive quantity; then a free
        /// ID, code and daily number, the defaults, its matter, and the receipts (from the customer,
        /// numbered per row kind; a cheque gets its first turnover row). One SaveChanges writes it all.
        /// </summary>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstDaryaft, List<BargehProperty> lstProperty, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveSaleSystem(db);
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_SALE_FACTOR.FactorForooshAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);
            CheckFinanceCycle(entity, db);
            if (lstDetail == null || !lstDetail.Any())
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            int ind = 1;
            foreach (BargehDetail bd in lstDetail)
            {
                if (bd.Tedad <= 0)
                {
                    res.FarsiMessage = "ردیف شماره " + ind + " تعداد باید بزرگتر از صفر باشد";
                    throw new HiException(res);
                }
                ind++;
            }

            if (entity.ID == 0)
                entity.ID = factorForooshDal.FindFreeID(db);
            else if (factorForooshDal.Exists(entity.ID, db))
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
            SetValue(entity, NoeBargeh.FactorForoosh);
            if (entity.DailyNumber <= 0)
                entity.DailyNumber = (db.Bargehs.Where(c => c.Dom_ID_Noe == (short)NoeBargeh.FactorForoosh && c.Tarikh == entity.Tarikh)
                                        .Max(c => (int?)c.DailyNumber) ?? 0) + 1;
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.SaleFactor, db).ID;

            entity.BargehDetails = lstDetail.Select(d => Clones.Clone(d)).ToList();
            entity.BargehProperties = (lstProperty ?? new List<BargehProperty>()).Select(p => Clones.Clone(p)).ToList();
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstDaryaft, NoeBargehDaryaftPardakht.Daryaft, db);
            CheckSerial(entity, false, db);
            SetGuid(entity);
            factorForooshDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        /// <summary>An invoice by its code in a fiscal cycle and unit, with its lines and receipts.</summary>
        public Bargeh GetByCode(int fcId, int proIdVahedMali, int code, HesabdariDBDataContext db)
        {
            var id = db.Bargehs.Where(c => c.Dom_ID_Noe == (short)NoeBargeh.FactorForoosh && c.FC_ID == fcId && c.Pro_ID_VahedMali == proIdVahedMali && c.Code == code)
                               .Select(c => (int?)c.ID).FirstOrDefault();
            return id.HasValue ? GetByID(id.Value, db) : null;
        }

        /// <summary>Today's invoice by its daily number (frmMarjooee: cancel an invoice of the day).</summary>
        public Bargeh GetByDailyNumber(int dailyNumber, int tarikh, HesabdariDBDataContext db)
        {
            var id = db.Bargehs.Where(c => c.Dom_ID_Noe == (short)NoeBargeh.FactorForoosh && c.Tarikh == tarikh && c.DailyNumber == dailyNumber)
                               .Select(c => (int?)c.ID).FirstOrDefault();
            return id.HasValue ? GetByID(id.Value, db) : null;
        }

        /// <summary>The sale invoices of a fiscal cycle, newest first.</summary>
        public List<Bargeh> GetAllList(int fcId, HesabdariDBDataContext db)
            => factorForooshDal.GetAllList(db).Where(c => c.FC_ID == fcId).OrderByDescending(c => c.Tarikh).ThenByDescending(c => c.Code).ToList();

        /// <summary>Deletes an invoice with its lines, properties and receipts: the user's right, and no voucher may refer to it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_SALE_FACTOR.FactorForooshDelete, db))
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
