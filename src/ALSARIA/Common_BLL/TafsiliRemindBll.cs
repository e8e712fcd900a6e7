using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.TafsiliPack_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Class TafsiliRemindBll.
    /// </summary>
    public class TafsiliRemindBll : TafsiliRemindBllCnn
    {
        /// <summary>
        /// The select
        /// </summary>
        readonly TafsiliRemindPack.TafsiliRemindDal _select;
        /// <summary>
        /// Initializes a new instance of the <see cref="TafsiliRemindBll" /> class.
        /// </summary>
        /// <param name="currentUser">The current user.</param>
        public TafsiliRemindBll(CurrentUserView currentUser) : base(currentUser)
        {
            _select = new TafsiliRemindPack.TafsiliRemindDal();
        }
        /// <summary>
        /// Inits the grid.
        /// </summary>
        /// <returns>System.Collections.Generic.List&lt;HI.EntityView.IntializeGrid&gt;.</returns>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> listCol = new List<IntializeGrid>();

            listCol.Add(new IntializeGrid { NameEnglishCol =ColNameEng.Description, NameFarsiCol = "شرح" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colFC_ID.Cycle.Code, NameFarsiCol = "سال مالی" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colFC_ID.Cycle.CycleType.Name, NameFarsiCol = " نوع سال مالی" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colPro_ID_VahedMali.Project.NameFull, NameFarsiCol = "واحد مالی" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colDom_ID_Vaziat.Domain.Code, NameFarsiCol = "کد وضعیت زنده بودن" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colDom_ID_Vaziat.Domain.Name, NameFarsiCol = "وضعیت زنده بودن" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colPrice.C_Price, NameFarsiCol = colPrice.C_PriceFa, SumCol = true });
            listCol.Add(new IntializeGrid { NameEnglishCol = colDom_ID_Nature.Domain.Code, NameFarsiCol = "کد ماهیت" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colDom_ID_Nature.Domain.Name, NameFarsiCol = "ماهیت" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colDom_ID_NatureRemind.Domain.Code, NameFarsiCol = " کد ماهیت برگشت" });
            listCol.Add(new IntializeGrid { NameEnglishCol = colDom_ID_NatureRemind.Domain.Name, NameFarsiCol = "ماهیت برگشت" });
            foreach (var item in listCol)
            {
                item.Width = 100;
            }
            return listCol;
        }
        /// <summary>
        /// Adds the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="db">The database.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        /// <exception cref="HiException">
        /// The user is not allowed to add, the entity is invalid or the code already exists.
        /// </exception>
        public bool Add(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_REMIND_FIRST_PERIOD.RemindFisrtPeriodInsert, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            Validation(entity, db);

            if (entity.ID == 0)
                entity.ID = _select.FindFreeID(db);
            else if (_select.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            _select.Add(entity, db);
            res.FarsiMessage = FarsiMessages.HesabTafsiliAfzoodeShod;
            return true;
        }
        /// <summary>
        /// Validations the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="db">The database.</param>
        /// <exception cref="HiException">
        /// A required field is missing, the financial cycle is closed or does not match the date.
        /// </exception>
        public void Validation(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "200, سال مالی را انتخاب کنید";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "201, واحد مالی را انتخاب کنید";
                throw new HiException(res);
            }
            if (entity.Taf_ID == 0)
            {
                res.FarsiMessage = "202, کد حساب تفصیلی را انتخاب کنید";
                throw new HiException(res);
            }
            if (entity.Dom_ID_Nature == 0)
            {
                res.FarsiMessage = "203, انتخاب کد وضعیت زنده بودن الزامی می باشد";
                throw new HiException(res);
            }
            if (entity.Dom_ID_RowType == 0)
            {
                res.FarsiMessage = "آیتم مازاد و یا مازاد قابل تسویه باید انتخاب شود";
                throw new HiException(res);
            }
            if (entity.Dom_ID_NatureRemind == 0)
            {
                res.FarsiMessage = "207, ماهیت یادآور باید انتخاب شود";
                throw new HiException(res);
            }
            if (entity.Dom_ID_Nature == 798 && entity.Price > 0)
            {
                res.FarsiMessage = "205, طرفین نمی تواند بدهکار/بستانکار باشد";
                throw new HiException(res);
            }

            Finance_CycleBll cBll = new Finance_CycleBll(CurrentUser);
            if (!cBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            Finance_Cycle cycle = cBll.GetByID(entity.FC_ID, db);
            if (cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "206, سال مالی انتخاب شده با سال مالی تاریخ سند یکسان نیست";
                throw new HiException(res);
            }

            if (entity.TarikhSabt == 0)
                entity.TarikhSabt = PersianNowDate.NowInt();

            if (entity.SaatSabt == 0)
                entity.SaatSabt = PersianNowDate.NowTimeInt();

            if (entity.CodeKarbar == 0)
                entity.CodeKarbar = CurrentUser.ID;

            if (entity.Dom_ID_Vaziat <= 0)
                entity.Dom_ID_Vaziat = 100;
        }

        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="db">The database.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        /// <exception cref="HiException">
        /// The user is not allowed to edit, the record is not found, or it is referenced by a voucher.
        /// </exception>
        public bool Update(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_REMIND_FIRST_PERIOD.RemindFisrtPeriodEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            Validation(entity, db);

            if (!_select.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (_select.IsRemindRowTypeValid(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CantEditReminderOfFirstPeriod;
                throw new HiException(res);
            }

            CodeDehiSanadBll cSanadDehiBll = new CodeDehiSanadBll(CurrentUser);
            SanadRefrenceID vcRedID = cSanadDehiBll.GetByTafsiliRemind_ID(entity.ID, db);
            if (vcRedID != null)
            {
                res.FarsiMessage = FarsiMessages.DeleteSanadYadashtBeforEdit + System.Environment.NewLine + FarsiMessages.DoEdittingAfterDeleteSenad;
                throw new HiException(res);
            }

            VoucherRefrenceIDBll voucherBll = new VoucherRefrenceIDBll(CurrentUser);
            VoucherRefrenceID voucherRedID = voucherBll.GetByTafsiliRemind_ID(entity.ID, db);
            if (voucherRedID != null)
            {
                res.FarsiMessage = FarsiMessages.DeleteSanadYadashtBeforEdit + System.Environment.NewLine + FarsiMessages.DoEdittingAfterDeleteSenad;
                throw new HiException(res);
            }

            _select.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        /// <summary>
        /// Deletes the specified id.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        /// <exception cref="HiException">
        /// The user is not allowed to delete, the record is not found, the financial cycle is closed, or it is referenced by a voucher.
        /// </exception>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_REMIND_FIRST_PERIOD.RemindFisrtPeriodDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            if (!_select.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            TafsiliRemind entity = GetByID(id, db);

            Finance_CycleBll fcBLL = new Finance_CycleBll(CurrentUser);
            if (!fcBLL.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = fcBLL.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            CodeDehiSanadBll cSanadDehiBll = new CodeDehiSanadBll(CurrentUser);
            SanadRefrenceID vcRedID = cSanadDehiBll.GetByTafsiliRemind_ID(id, db);
            if (vcRedID != null)
            {
                res.FarsiMessage = FarsiMessages.DeleteSanadYadashtBeforEdit + System.Environment.NewLine + FarsiMessages.DoEdittingAfterDeleteSenad;
                throw new HiException(res);
            }

            VoucherRefrenceIDBll voucherBll = new VoucherRefrenceIDBll(CurrentUser);
            VoucherRefrenceID voucherRedID = voucherBll.GetByTafsiliRemind_ID(id, db);
            if (voucherRedID != null)
            {
                res.FarsiMessage = FarsiMessages.DeleteSanadYadashtBeforEdit + System.Environment.NewLine + FarsiMessages.DoEdittingAfterDeleteSenad;
                throw new HiException(res);
            }

            _select.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Gets the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns>TafsiliRemind.</returns>
        public TafsiliRemind GetByID(int id, HesabdariDBDataContext db)
        {
            return _select.GetByID(id, db);
        }

        /// <summary>
        /// Gets all view.
        /// </summary>
        /// <param name="fcId">The fc identifier.</param>
        /// <param name="proIdVahedMali">The pro identifier vahed mali.</param>
        /// <param name="tafId">The taf identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns>List&lt;TafsiliRemindView&gt;.</returns>
        /// <exception cref="HiException">
        /// The user is not allowed to view.
        /// </exception>
        public  List<TafsiliRemindView> GetAllView(int fcId,int proIdVahedMali,long tafId, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(CurrentUser);
            if (!authenticationBll.UserAllowed(B_REMIND_FIRST_PERIOD.RemindFisrtPeriodView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            return _select.GetAllView(fcId,proIdVahedMali,tafId,0, db);
        }

        /// <summary>
        /// Gets all view.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns>List&lt;TafsiliRemindView&gt;.</returns>
        public List<TafsiliRemindView> GetAllView(int id, HesabdariDBDataContext db)
        {
            return _select.GetAllView(0,0,0, id, db);
        }
        /// <summary>
        /// Determines whether the specified identifier is automatic.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns><c>true</c> if the specified identifier is automatic; otherwise, <c>false</c>.</returns>
        public bool IsAutomatic(int id, HesabdariDBDataContext db)
        {
            return _select.IsRemindRowTypeValid(id, db);
        }
    }

    /// <summary>
    /// Class TafsiliRemindBllCnn.
    /// Implements the <see cref="HI.Entity.BLL" />
    /// </summary>
    /// <seealso cref="HI.Entity.BLL" />
    public abstract class TafsiliRemindBllCnn : BLL
    {
        /// <summary>
        /// The select
        /// </summary>
        readonly TafsiliRemindPack.TafsiliRemindDal _select;

        /// <summary>
        /// Initializes a new instance of the <see cref="TafsiliRemindBllCnn" /> class.
        /// </summary>
        /// <param name="currentUser">The current user.</param>
        public TafsiliRemindBllCnn(CurrentUserView currentUser) : base(currentUser)
        {
            _select = new TafsiliRemindPack.TafsiliRemindDal();
        }
    }
}
