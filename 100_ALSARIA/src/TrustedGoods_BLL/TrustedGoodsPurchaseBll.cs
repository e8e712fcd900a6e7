// Trusted-goods purchase (خرید از صندوق ضمانت) for 054 frmTrustedGoodsPurchaseAdd/View, written from their calls: the
// purchase is a Bargeh of kind NoeBargeh.TrustedGoodsPurchase (the form sets Dom_ID_Noe 1162) with its lines and
// payment rows, saved like the trusted-goods receipt (TrustedGoodsDaryaftiBll); GetByID and GetVoucher come from BargehBll.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.TrustedGoods_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.TrustedGoods_BLL
{
    public class TrustedGoodsPurchaseBll : BargehBll
    {
        TrustedGoodsPurchaseDal _TrustedGoodsPurchaseDal;

        public TrustedGoodsPurchaseBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TrustedGoodsPurchase)
        {
            new SystemActivationBll(CurrentUser).IsActiveTrustedGoods();

            _TrustedGoodsPurchaseDal = new TrustedGoodsPurchaseDal(currentUser);
        }

        /// <summary>The list's columns (fields of TrustedGoodsSaleView).</summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> cols = new List<IntializeGrid>()
            {
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره" },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" },
                new IntializeGrid { NameEnglishCol = "Taf_Code_Moshtari", NameFarsiCol = "کد طرف حساب" },
                new IntializeGrid { NameEnglishCol = "Taf_Title_Moshtari", NameFarsiCol = "نام طرف حساب" },
                new IntializeGrid { NameEnglishCol = "Sharh", NameFarsiCol = "شرح" },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Vaziat", NameFarsiCol = "وضعیت" },
                new IntializeGrid { NameEnglishCol = "Kar_Title_Creator", NameFarsiCol = "کاربر ثبت کننده" },
            };
            foreach (var col in cols)
            {
                col.Width = 100;
            }
            return cols;
        }

        /// <summary>Checks the header and lines; res tells which failed.</summary>
        void CheckValidation(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveTrustedGoods(db);
            CheckCountOfLicenseType(db);
            if (!(entity.Taf_ID_Moshtari > 0))
            {
                res.FarsiMessage = "طرف حساب به درستي مشخص نشده است";
                throw new HiException(res);
            }
            if (lstDetail == null || lstDetail.Count == 0)
            {
                res.FarsiMessage = "هیچ کالایی وارد نشده است";
                throw new HiException(res);
            }
            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                new SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            }
            CheckFinanceCycle(entity, db);
            if (!Validate(entity))
                throw new HiException(res);
        }

        void SetDetails(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            entity.BargehDetails = lstDetail.Select(d => { var c = Clones.Clone(d); c.Bar_ID = entity.ID; return c; }).ToList();
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstPardakht, NoeBargehDaryaftPardakht.Pardakht, db);
            SetGuid(entity);
        }

        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            CheckValidation(entity, lstDetail, db);

            entity.ID = _TrustedGoodsPurchaseDal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, NoeBargeh.TrustedGoodsPurchase);
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.TrustedGoodsPurchase, db).ID;
            SetDetails(entity, lstDetail, lstPardakht, db);

            _TrustedGoodsPurchaseDal.Add(entity, db);
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod; res.IsSuccess = true;
            return true;
        }

        /// <summary>Replaces the header, lines and payment rows of a stored purchase.</summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (entity.ID == 0 || !_TrustedGoodsPurchaseDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            CheckValidation(entity, lstDetail, db);
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            if (entity.Code <= 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            string oldJsonValue = Json.ToJson(GetByID(entity.ID, db));
            SetValue(entity, NoeBargeh.TrustedGoodsPurchase);
            _TrustedGoodsPurchaseDal.DeleteDetail(entity.ID, db);
            db.DaryaftPardakhts.RemoveRange(db.DaryaftPardakhts.Where(c => c.Bar_ID == entity.ID));
            db.SaveChanges();
            SetDetails(entity, lstDetail, lstPardakht, db);
            _TrustedGoodsPurchaseDal.Update(oldJsonValue, entity, db);
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = "خرید کالای امانی مورد نظر با موفقیت ویرایش شد."; res.IsSuccess = true;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            var entity = GetByID(id, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            var fcBll = new Finance_CycleBll(CurrentUser);
            if (!fcBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = fcBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            CanEditOrDeleteAuthorizedUsers(id, db);
            string oldJsonValue = Json.ToJson(entity);
            new AttachmentBll(CurrentUser).Delete(AttachmentType.TrustedGoodsPurchase, id, db);
            db.DaryaftPardakhts.RemoveRange(db.DaryaftPardakhts.Where(c => c.Bar_ID == id));
            db.SaveChanges();
            _TrustedGoodsPurchaseDal.Delete(oldJsonValue, id, db);
            res.FarsiMessage = "خرید کالای امانی مورد نظر با موفقیت حذف گردید."; res.IsSuccess = true;
            return true;
        }

        /// <summary>The purchases of the cycles, fiscal units and creators given (an empty list: no filter), dated sDate..eDate (0: open).</summary>
        public List<TrustedGoodsSaleView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_PURCHASE.TrustedGoodsPurchaseView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            short noe = (short)NoeBargeh.TrustedGoodsPurchase;
            var q = db.Bargehs.Where(c => c.Dom_ID_Noe == noe);
            if (lstFc_IDs != null && lstFc_IDs.Any()) q = q.Where(c => lstFc_IDs.Contains(c.FC_ID));
            if (lstOrg_IDs != null && lstOrg_IDs.Any()) q = q.Where(c => lstOrg_IDs.Contains(c.Pro_ID_VahedMali));
            if (lstUser_IDs != null && lstUser_IDs.Any()) q = q.Where(c => lstUser_IDs.Contains(c.Kar_ID));
            if (sDate > 0) q = q.Where(c => c.Tarikh >= sDate);
            if (eDate > 0) q = q.Where(c => c.Tarikh <= eDate);
            return (from b in q
                    join t in db.Tafsilis on b.Taf_ID_Moshtari equals t.ID into tt
                    from t in tt.DefaultIfEmpty()
                    join d in db.Domains on (int?)b.Dom_ID_Vaziat equals (int?)d.ID into dd
                    from d in dd.DefaultIfEmpty()
                    join k in db.Karbars on b.Kar_ID equals k.ID into kk
                    from k in kk.DefaultIfEmpty()
                    orderby b.Code
                    select new TrustedGoodsSaleView
                    {
                        ID = b.ID, Code = b.Code, Tarikh = b.Tarikh, Sharh = b.Sharh, Kar_ID = b.Kar_ID,
                        Taf_ID_Moshtari = b.Taf_ID_Moshtari ?? 0, Taf_Code_Moshtari = t == null ? 0 : t.Code, Taf_Title_Moshtari = t.Title,
                        Dom_ID_Vaziat = b.Dom_ID_Vaziat ?? 0, Dom_Title_Vaziat = d.Title, Kar_Title_Creator = k.Name,
                        TarikhSabt = b.TarikhSabt ?? 0, SaatSabt = b.SaatSabt ?? 0
                    }).ToList();
        }
    }

    /// <summary>Column names of the purchase list's rows (TrustedGoodsSaleView) that frmTrustedGoodsPurchaseView reads from its grid.</summary>
    public static class TrustedGoodsPurchase
    {
        public static class _Columns
        {
            public const string ID = nameof(TrustedGoodsSaleView.ID);
            public const string Dom_ID_Vaziat = nameof(TrustedGoodsSaleView.Dom_ID_Vaziat);
        }
    }
}
