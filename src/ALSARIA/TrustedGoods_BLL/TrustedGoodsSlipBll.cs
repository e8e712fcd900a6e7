// The trusted-goods slips (کالای امانی) that 054's purchase and sale forms save, written from their calls: a Bargeh of the
// slip's kind with its lines and its payment (purchase) or receipt (sale) rows, saved like the trusted-goods receipt
// (TrustedGoodsDaryaftiBll); GetByID and GetVoucher come from BargehBll. TrustedGoodsPurchaseBll and TrustedGoodsSaleBll
// give it their kind, permissions and words.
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
    /// <summary>
    /// Shared base for the purchase and sale slips; the subclass fixes every field below through
    /// the constructor, and none of them changes afterwards.
    /// </summary>
    public abstract class TrustedGoodsSlipBll : BargehBll
    {
        readonly BargehDal _Dal;
        readonly NoeBargeh _noe;
        /// <summary>
        /// Passed to PrepareDaryaftPardakht, so the slip's money rows are built as payments or as
        /// receipts.
        /// </summary>
        readonly NoeBargehDaryaftPardakht _direction;
        readonly MatterType _matterType;
        readonly AttachmentType _attachmentType;
        /// <summary>
        /// Permission keys: Add, Update, Delete and GetAllView each check their own key before
        /// doing anything else.
        /// </summary>
        readonly System.Enum _add, _edit, _delete, _view;
        /// <summary>
        /// Joined into the success messages of Update and Delete.
        /// </summary>
        readonly string _name;

        /// <param name="name">the slip's word in the messages (خرید, فروش)</param>
        protected TrustedGoodsSlipBll(CurrentUserView currentUser, NoeBargeh noe, BargehDal dal, NoeBargehDaryaftPardakht direction,
            MatterType matterType, AttachmentType attachmentType, System.Enum add, System.Enum edit, System.Enum delete, System.Enum view, string name)
            : base(currentUser, noe)
        {
            // The same activation check runs again with the data context in CheckValidation on
            // every save.
            new SystemActivationBll(CurrentUser).IsActiveTrustedGoods();
            _Dal = dal; _noe = noe; _direction = direction; _matterType = matterType; _attachmentType = attachmentType;
            _add = add; _edit = edit; _delete = delete; _view = view; _name = name;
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
            // Checks run in this order and stop at the first failure: activation, license count,
            // party, lines, project system, financial cycle, then Validate.
            new SystemActivationBll(CurrentUser).IsActiveTrustedGoods(db);
            CheckCountOfLicenseType(db);
            // A null party fails the lifted comparison just as 0 or a negative ID does, so both
            // give the missing-party message.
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
            // The project system must be active only when the slip names a project.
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
            // Each line is replaced by Clones.Clone of it, with Bar_ID set to the slip's ID, so
            // this must run after Add has assigned entity.ID.
            entity.BargehDetails = lstDetail.Select(d => { var c = Clones.Clone(d); c.Bar_ID = entity.ID; return c; }).ToList();
            entity.DaryaftPardakhts = PrepareDaryaftPardakht(entity, lstPardakht, _direction, db);
            // SetGuid runs after the lines and money rows have been attached.
            SetGuid(entity);
        }

        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(_add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            CheckValidation(entity, lstDetail, db);

            // The ID comes from the data layer before the code is chosen. A code of 0 takes the
            // next free code in the same cycle and fiscal unit; any other code is rejected if a
            // slip in that cycle and unit already uses it. The excluded ID is 0 because the slip
            // is new.
            entity.ID = _Dal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            SetValue(entity, _noe);
            // A new matter is created for every added slip, and its ID is stored on the header
            // before the lines are attached.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, _matterType, db).ID;
            SetDetails(entity, lstDetail, lstPardakht, db);

            _Dal.Add(entity, db);
            // UpdateAkharinFaaliat runs only after _Dal.Add has stored the slip.
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod; res.IsSuccess = true;
            return true;
        }

        /// <summary>Replaces the header, lines and payment (or receipt) rows of a stored slip.</summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, List<DaryaftPardakht> lstPardakht, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(_edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            // An ID of 0 is refused before the store is queried.
            if (entity.ID == 0 || !_Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            CheckValidation(entity, lstDetail, db);
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            // ExistsCode excludes the slip's own ID, so keeping the current code passes; a code of
            // 0 or less gets a new free code.
            if (entity.Code <= 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // The stored slip is serialized before anything changes and handed to _Dal.Update with
            // the new header.
            string oldJsonValue = Json.ToJson(GetByID(entity.ID, db));
            SetValue(entity, _noe);
            // The old lines and money rows are deleted and saved before the new ones are attached,
            // so an edit replaces them rather than merging with them.
            _Dal.DeleteDetail(entity.ID, db);
            db.DaryaftPardakhts.RemoveRange(db.DaryaftPardakhts.Where(c => c.Bar_ID == entity.ID));
            db.SaveChanges();
            SetDetails(entity, lstDetail, lstPardakht, db);
            _Dal.Update(oldJsonValue, entity, db);
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = _name + " کالای امانی مورد نظر با موفقیت ویرایش شد."; res.IsSuccess = true;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(_delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            // Delete order: permission, existence, open financial cycle, user rights, snapshot,
            // attachments, money rows removed and saved, then the slip itself.
            var entity = GetByID(id, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            var fcBll = new Finance_CycleBll(CurrentUser);
            if (!fcBll.FinanceIsOpen(entity.FC_ID, db))
            {
                // The message comes from the cycle check's own last result.
                res.FarsiMessage = fcBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            CanEditOrDeleteAuthorizedUsers(id, db);
            string oldJsonValue = Json.ToJson(entity);
            new AttachmentBll(CurrentUser).Delete(_attachmentType, id, db);
            db.DaryaftPardakhts.RemoveRange(db.DaryaftPardakhts.Where(c => c.Bar_ID == id));
            db.SaveChanges();
            _Dal.Delete(oldJsonValue, id, db);
            res.FarsiMessage = _name + " کالای امانی مورد نظر با موفقیت حذف گردید."; res.IsSuccess = true;
            return true;
        }

        /// <summary>The slips of the cycles, fiscal units and creators given (an empty list: no filter), dated sDate..eDate (0: open).</summary>
        public List<TrustedGoodsSaleView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(_view, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            short noe = (short)_noe;
            // Only slips of this subclass's kind are listed.
            var q = db.Bargehs.Where(c => c.Dom_ID_Noe == noe);
            // A null or empty list skips that filter, unlike the report, where an empty list
            // matches nothing.
            if (lstFc_IDs != null && lstFc_IDs.Any()) q = q.Where(c => lstFc_IDs.Contains(c.FC_ID));
            if (lstOrg_IDs != null && lstOrg_IDs.Any()) q = q.Where(c => lstOrg_IDs.Contains(c.Pro_ID_VahedMali));
            if (lstUser_IDs != null && lstUser_IDs.Any()) q = q.Where(c => lstUser_IDs.Contains(c.Kar_ID));
            // A date of 0 leaves that end of the range open. For example, sDate 0 with eDate 100
            // applies only the upper bound.
            if (sDate > 0) q = q.Where(c => c.Tarikh >= sDate);
            if (eDate > 0) q = q.Where(c => c.Tarikh <= eDate);
            // The left joins keep slips that have no party, status or creator; their titles come
            // back null.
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
                        // Missing values are turned into zeros: party code, party ID, status, and
                        // the registration date and time.
                        ID = b.ID, Code = b.Code, Tarikh = b.Tarikh, Sharh = b.Sharh, Kar_ID = b.Kar_ID,
                        Taf_ID_Moshtari = b.Taf_ID_Moshtari ?? 0, Taf_Code_Moshtari = t == null ? 0 : t.Code, Taf_Title_Moshtari = t.Title,
                        Dom_ID_Vaziat = b.Dom_ID_Vaziat ?? 0, Dom_Title_Vaziat = d.Title, Kar_Title_Creator = k.Name,
                        TarikhSabt = b.TarikhSabt ?? 0, SaatSabt = b.SaatSabt ?? 0
                    }).ToList();
        }
    }
}
