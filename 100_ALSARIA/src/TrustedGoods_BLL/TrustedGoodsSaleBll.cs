// Trusted-goods sale (فروش کالای امانی) for 054 frmTrustedGoodsSaleAdd/View, written from their calls as TrustedGoodsPurchaseBll
// is: the sale is a Bargeh of kind NoeBargeh.TrustedGoodsSale with its goods lines (frmKalaItemAddTrustedGoodsSale) and the
// customer's receipt rows (Daryaft); GetByID comes from BargehBll.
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
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Utility;

namespace ALSARIA.TrustedGoods_BLL
{
    public class TrustedGoodsSaleBll : BargehBll
    {
        BargehDal _BargehDal;

        public TrustedGoodsSaleBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TrustedGoodsSale)
        {
            new SystemActivationBll(CurrentUser).IsActiveTrustedGoods();

            _BargehDal = new BargehDal(currentUser, NoeBargeh.TrustedGoodsSale);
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
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstPardakht, NoeBargehDaryaftPardakht.Daryaft, db);
            SetGuid(entity);
        }

        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            CheckValidation(entity, lstDetail, db);

            entity.ID = _BargehDal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, NoeBargeh.TrustedGoodsSale);
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.TrustedGoodsSale, db).ID;
            SetDetails(entity, lstDetail, lstPardakht, db);

            _BargehDal.Add(entity, db);
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod; res.IsSuccess = true;
            return true;
        }

        /// <summary>Replaces the header, lines and receipt rows of a stored sale.</summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (entity.ID == 0 || !_BargehDal.Exists(entity.ID, db))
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
            SetValue(entity, NoeBargeh.TrustedGoodsSale);
            _BargehDal.DeleteDetail(entity.ID, db);
            db.DaryaftPardakhts.RemoveRange(db.DaryaftPardakhts.Where(c => c.Bar_ID == entity.ID));
            db.SaveChanges();
            SetDetails(entity, lstDetail, lstPardakht, db);
            _BargehDal.Update(oldJsonValue, entity, db);
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = "فروش کالای امانی مورد نظر با موفقیت ویرایش شد."; res.IsSuccess = true;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleDelete, db))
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
            new AttachmentBll(CurrentUser).Delete(AttachmentType.TrustedGoodsSale, id, db);
            db.DaryaftPardakhts.RemoveRange(db.DaryaftPardakhts.Where(c => c.Bar_ID == id));
            db.SaveChanges();
            _BargehDal.Delete(oldJsonValue, id, db);
            res.FarsiMessage = "فروش کالای امانی مورد نظر با موفقیت حذف گردید."; res.IsSuccess = true;
            return true;
        }

        /// <summary>The sales of the cycles, fiscal units and creators given (an empty list: no filter), dated sDate..eDate (0: open).</summary>
        public List<TrustedGoodsSaleView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(TR_TRUSTED_GOODS_SALE.TrustedGoodsSaleView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            short noe = (short)NoeBargeh.TrustedGoodsSale;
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
}
