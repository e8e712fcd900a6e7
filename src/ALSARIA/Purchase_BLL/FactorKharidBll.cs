// The purchase invoice (فاکتور خرید) BLL, written from its callers (034 frmFactorKharidAdd and its pieces,
// frmPurchaseReport) after the sale invoice BLL: an invoice is saved with its lines, payments (ucPardakht)
// and properties in the caller's transaction, read by ID, deleted with its payments.
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Purchase_BLL.Models;
using ALSARIA.Purchase_DAL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Treasury_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Purchase_BLL
{
    /// <summary>
    /// Adds the purchase invoice kind to BargehBll. Add, Update and Delete each check a user right
    /// first. They report any refusal by filling the shared res and throwing HiException, so the
    /// caller decides whether to roll back the db it passed in.
    /// </summary>
    public class FactorKharidBll : BargehBll
    {
        /// <summary>
        /// Built once in the constructor for the same current user. Every DAL call in this class is
        /// given the caller's db context.
        /// </summary>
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
            // The return value is ignored, so this line can stop the save only by throwing.
            new SystemActivationBll(CurrentUser).IsActivePurchaseSystem(db);
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_PURCHASE_FACTOR.FactorKharidAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            // The licence and cycle checks run before the lines are looked at, so a closed cycle
            // fails even when the line list is empty.
            CheckCountOfLicenseType(db);
            CheckFinanceCycle(entity, db);
            // Rejects a null or empty line list and any line whose Tedad is zero or negative. For
            // example, lines with Tedad 3 and 0 fail because of the second line.
            if (lstDetail == null || !lstDetail.Any() || lstDetail.Any(d => d.Tedad <= 0))
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            // An ID of 0 asks the DAL for a free ID. An ID given by the caller is kept only if no
            // invoice already has it.
            if (entity.ID == 0)
                entity.ID = factorKharidDal.FindFreeID(db);
            else if (factorKharidDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // A Code of 0 likewise takes the next free code for this cycle (FC_ID) and unit
            // (Pro_ID_VahedMali). A given code must be unused there. Add passes 0 as the third
            // argument, where Update passes the invoice's own ID.
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, NoeBargeh.FactorKharid);
            // A new matter of type PurchaseFactor is created for every invoice added, and its ID
            // is stored on the invoice.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.PurchaseFactor, db).ID;
            // Each line and property goes through Clones.Clone before it is attached to the
            // entity. A null property list becomes an empty one.
            entity.BargehDetails = lstDetail.Select(d => Clones.Clone(d)).ToList();
            entity.BargehProperties = (lstProperty ?? new List<BargehProperty>()).Select(p => Clones.Clone(p)).ToList();
            // lstPardakht is passed on as given, even when null, to be built as payment (Pardakht)
            // records.
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstPardakht, NoeBargehDaryaftPardakht.Pardakht, db);
            // The serial check runs only after the lines are attached to the entity it is given.
            CheckSerial(entity, false, db);
            SetGuid(entity);
            // The DAL add comes before the success message and the last-activity update, so an add
            // that throws leaves neither of them set.
            factorKharidDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        /// <summary>
        /// Edits a saved purchase invoice: the user's edit right, its open cycle, no voucher on it, a code
        /// free in its cycle and unit; its old lines, properties and payments give way to the new ones.
        /// </summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, List<BargehProperty> lstProperty, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_PURCHASE_FACTOR.FactorKharidEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            CheckFinanceCycle(entity, db);
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            // Any voucher reference with a positive Vou_ID blocks the edit. A reference whose
            // Vou_ID is 0 does not.
            if (db.VoucherRefrenceIDs.Any(c => c.Bar_ID == entity.ID && c.Vou_ID > 0))
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad;
                throw new HiException(res);
            }
            if (lstDetail == null || !lstDetail.Any() || lstDetail.Any(d => d.Tedad <= 0))
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            // Unlike Add, Update has no branch for Code 0, so the code is checked exactly as
            // given, excluding this invoice's own ID.
            if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, NoeBargeh.FactorKharid);
            // Each payment row already stored for this invoice is deleted one at a time. Its
            // detail kind comes from Dom_ID_NoeDetail, which is 0 when null. This happens before
            // the new payments are prepared.
            var rowBll = new BargehPardakhtBll(CurrentUser);
            foreach (var item in rowBll.GetByBar_ID(entity.ID, db))
                rowBll.Delete(item.ID, false, false, (NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail.GetValueOrDefault(), db);
            // The old lines and properties are removed outright. The new lists replace them; no
            // row is matched to an old one.
            factorKharidDal.DeleteDetail(entity.ID, db);
            factorKharidDal.DeleteProperty(entity.ID, db);
            // Each clone gets ID 0 and this invoice's Bar_ID, so it is attached as a new row of
            // this invoice even if it was read from the old one.
            entity.BargehDetails = lstDetail.Select(d => { var c = Clones.Clone(d); c.ID = 0; c.Bar_ID = entity.ID; return c; }).ToList();
            entity.BargehProperties = (lstProperty ?? new List<BargehProperty>()).Select(p => { var c = Clones.Clone(p); c.ID = 0; c.Bar_ID = entity.ID; return c; }).ToList();
            // Unlike the lines, the caller's own payment objects are changed here: their ID and
            // Code are set to 0 before they are prepared.
            foreach (var item in lstPardakht ?? new List<DaryaftPardakht>())
            {
                item.ID = 0;
                item.Code = 0;
            }
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstPardakht, NoeBargehDaryaftPardakht.Pardakht, db);
            SetGuid(entity);
            factorKharidDal.Update("", entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            UpdateAkharinFaaliat(entity, db);
            return true;
        }

        /// <summary>Columns of the invoice's item grid (FactorKharidDetailView).</summary>
        public List<IntializeGrid> Init()
        {
            // Only Tedad, MablaghTakhfif, MablaghArzeshAfzoodeh and Jam are summed. Fi and
            // MablaghSuplement are shown but not totalled. Column names come from nameof, so
            // renaming a view property carries over to the grid binding.
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.Radif), NameFarsiCol = "ردیف" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.CodeKalaNamayeshi), NameFarsiCol = "کد" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.NameKalaKhadamat), NameFarsiCol = "شرح کالا/خدمات" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.Pro_Title_Unit), NameFarsiCol = "واحد" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.NameAnbar), NameFarsiCol = "انبار" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.Tedad), NameFarsiCol = "تعداد", SumCol = true },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.Fi), NameFarsiCol = "فی" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.MablaghTakhfif), NameFarsiCol = "تخفیف", SumCol = true },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.MablaghArzeshAfzoodeh), NameFarsiCol = "ارزش افزوده", SumCol = true },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.MablaghSuplement), NameFarsiCol = "هزینه سربار" },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.Jam), NameFarsiCol = "جمع", SumCol = true },
                new IntializeGrid { NameEnglishCol = nameof(FactorKharidDetailView.Sharh), NameFarsiCol = "شرح" },
            };
        }

        /// <summary>Columns of the invoice's supplement (extra charges) grid (SuplementView).</summary>
        public List<IntializeGrid> InitSupplement()
        {
            // Only Mablagh is summed.
            return new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = nameof(SuplementView.Radif), NameFarsiCol = "ردیف" },
                new IntializeGrid { NameEnglishCol = nameof(SuplementView.Taf_Title), NameFarsiCol = "حساب" },
                new IntializeGrid { NameEnglishCol = nameof(SuplementView.Mablagh), NameFarsiCol = "مبلغ", SumCol = true },
                new IntializeGrid { NameEnglishCol = nameof(SuplementView.Sharh), NameFarsiCol = "شرح" },
            };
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
            // The success message is set only when DeleteFactor returns without throwing.
            res.FarsiMessage = FarsiMessages.BargehHazfShod;
            return true;
        }
    }
}
