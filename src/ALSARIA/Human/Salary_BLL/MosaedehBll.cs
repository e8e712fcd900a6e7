/*
 * Applies the business rules for SalarySheet records of the MOSAEDEH_BONYADGOZARI kind before
 * passing them to MosaedehDal, and describes the grid columns used to list them. Add, Update and
 * Delete each run their checks in a fixed order and stop at the first one that fails. A failing
 * check sets the inherited res.FarsiMessage and throws HiException carrying res. The optional db
 * context is passed to every check, helper BLL and DAL call, so a caller that supplies one runs
 * the whole operation on that single context.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.Salary_BLL.Dal;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.TimeCard_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Human.Salary_BLL
{
    /// <summary>
    /// Relies on members it does not declare itself (CurrentUser, res, Validate, GetByID,
    /// SalarySheetInUse), which come from SalarySheetBll.
    /// </summary>
    public class MosaedehBll : SalarySheetBll
    {
        /// <summary>
        /// Created once per instance in the constructor; every read and write for this sheet kind
        /// goes through it.
        /// </summary>
        readonly MosaedehDal _dal;
        public MosaedehBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new MosaedehDal();
        }

        /// <summary>
        /// Builds the six column definitions for the list grid, in display order, each with a Farsi
        /// header matching a MosaedehView field name.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> cols = new List<IntializeGrid>();
            cols.Add(new IntializeGrid() { NameEnglishCol = "Row_Number", NameFarsiCol = "ردیف", SumCol = false });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد پرسنلی", SumCol = false });
            cols.Add(new IntializeGrid() { NameEnglishCol = "FullName", NameFarsiCol = "نام و نام خانوادگی", SumCol = false });
            cols.Add(new IntializeGrid() { NameEnglishCol = "NoeVorodDate", NameFarsiCol = "تاریخ ورود", SumCol = false });
            // Mablagh is the only column marked for a total.
            cols.Add(new IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            cols.Add(new IntializeGrid() { NameEnglishCol = "FullDescription", NameFarsiCol = "توضیحات", SumCol = false });
            // Widths are set after construction, so every column ends up 100 wide whatever its
            // initializer says.
            foreach (var item in cols)
            {
                item.Width = 100;
            }
            return cols;
        }
        #region BasicOperation
        /// <summary>
        /// Returns true or throws; it never returns false. A zero ID or Code means "allocate one",
        /// and any other value must be unused.
        /// </summary>
        public bool Add(SalarySheet entity, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(FormsName.H_ASSISTANCE_SHEET_ADD, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            // Zero or negative FC_ID or Pro_ID_VahedMali is rejected before any lookup uses them.
            if (entity.FC_ID <= 0)
            {
                res.FarsiMessage = "شماره سال مالی مشخص نشده است.";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی مشخص نشده است.";
                throw new HiException(res);
            }

            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            Finance_Cycle fin = finance_CycleBll.GetByID(entity.FC_ID, db);
            // The cycle's Code is compared with the year taken from Tarikh. For example, a cycle
            // with Code 1402 and a Tarikh in 1401 is rejected.
            if (fin.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ معتبر نیست";
                throw new HiException(res);
            }
            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }
            else if (_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // Code uniqueness is checked only among sheets of the MOSAEDEH_BONYADGOZARI kind, so
            // the same Code may exist under another kind.
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(NoeBargehHoghoogh.MOSAEDEH_BONYADGOZARI, db);
            }
            else if (_dal.ExistsCode(entity.Code, NoeBargehHoghoogh.MOSAEDEH_BONYADGOZARI, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            MatterBll matterBll = new MatterBll(this.CurrentUser);
            // A Matter record is created for the sheet's own cycle and unit, and its ID is stored
            // in Mat_ID before the sheet is validated and written.
            entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.H_ASSISTANCE_SHEET_ADD, db).ID;
            Validate(entity);
            _dal.Add(entity, db);
            return true;
        }
        /// <summary>
        /// Repeats Add's permission, cycle and date checks, then refuses sheets already used in
        /// payments. Unlike Add, the ID must already exist, and the sheet may keep its own Code.
        /// </summary>
        public bool Update(SalarySheet entity, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(FormsName.H_ASSISTANCE_SHEET_EDIT, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (entity.FC_ID <= 0)
            {
                res.FarsiMessage = "شماره سال مالی مشخص نشده است.";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی مشخص نشده است.";
                throw new HiException(res);
            }
            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            Finance_Cycle fin = finance_CycleBll.GetByID(entity.FC_ID, db);
            if (fin.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ معتبر نیست";
                throw new HiException(res);
            }
            // This runs before the existence check, so an unknown ID reaches it first.
            if (SalarySheetInUse(entity.ID, db))
            {
                res.FarsiMessage = "این متمم در حکم های پرداخت استفاده شده است ، امکان تغییر اطلاعات وجود ندارد.";
                throw new HiException(res);
            }
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(NoeBargehHoghoogh.MOSAEDEH_BONYADGOZARI, db);
            }
            else
            {
                SalarySheet sc = _dal.GetByCode(entity.Code, NoeBargehHoghoogh.MOSAEDEH_BONYADGOZARI, db);
                // A Code held by this same sheet is allowed. For example, if sheet 7 is saved with
                // Code 12 and GetByCode returns sheet 9, it is rejected; if it returns sheet 7, it
                // passes.
                if (sc != null && sc.ID != entity.ID)
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            Validate(entity);
            return _dal.Update(entity, db);
        }
        public bool Delete(int id, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(FormsName.H_ASSISTANCE_SHEET_DELETE, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The cycle check uses the stored FC_ID, not a value supplied by the caller, so the
            // record is loaded first.
            SalarySheet sal = GetByID(id, db);
            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(sal.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            if (SalarySheetInUse(sal.ID, db))
            {
                res.FarsiMessage = "این متمم در حکم های پرداخت استفاده شده است ، امکان تغییر اطلاعات وجود ندارد.";
                throw new HiException(res);
            }
            return _dal.Delete(id, db);
        }
        #endregion
        /// <summary>
        /// A missing view permission sets the message and returns null instead of throwing, so
        /// callers must handle null.
        /// </summary>
        public List<MosaedehView> GetAll(long tafId, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(FormsName.H_ASSISTANCE_SHEET, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            return _dal.GetAll(tafId, db);
        }
    }
}
