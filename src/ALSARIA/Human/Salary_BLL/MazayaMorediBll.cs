/*
 * Validates and stores one-off benefit sheets through MazayaMorediDal. Each write runs in the same
 * order: permission for the action, then the fiscal year through CheckCycle, then existence and
 * code checks, and only then Validate and the DAL call. Every failed check puts its Farsi message
 * in res and throws HiException, while GetAll alone returns null instead. Codes are looked up and
 * allocated within the EzafatMoredi type. InitGrid defines the list columns that KosooratMorediBll
 * also uses.
 */
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Human.Salary_BLL.Dal;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Human.Salary_BLL
{
    /// <summary>One-off benefit sheets (برگه مزایای موردی): salary sheets of type EzafatMoredi (1095).</summary>
    public class MazayaMorediBll : SalarySheetBll
    {
        readonly MazayaMorediDal _dal;
        public MazayaMorediBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new MazayaMorediDal();
        }

        public List<IntializeGrid> InitGrid()
        {
            // The English names must match the view's property names for the grid to bind them.
            List<IntializeGrid> cols = new List<IntializeGrid>();
            cols.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد", SumCol = false });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", SumCol = false });
            cols.Add(new IntializeGrid() { NameEnglishCol = "CodeHesabTafsili", NameFarsiCol = "کد تفصیلی", SumCol = false });
            cols.Add(new IntializeGrid() { NameEnglishCol = "NameTafsili", NameFarsiCol = "نام تفصیلی", SumCol = false });
            // Only the amount column is summed, so the grid shows a total for Mablagh alone.
            cols.Add(new IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            cols.Add(new IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "توضیحات", SumCol = false });
            foreach (var item in cols)
            {
                // Every column gets the same width of 100.
                item.Width = 100;
            }
            return cols;
        }

        public bool Add(SalarySheet entity, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(H_CASE_ADVANTAGES_SHEET.HoghooghDastmozdBargehMazyayaMorediAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            // The cycle is checked first, so a closed year or a date outside it fails before an ID
            // or code is taken.
            CheckCycle(entity, db);
            // An ID of 0 takes the next free one; an explicit ID that already exists is rejected
            // as a duplicate.
            if (entity.ID == 0)
            {
                entity.ID = _dal.FindFreeID(db);
            }
            else if (_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // A Code of 0 takes the next free benefit sheet code; an explicit code already used by
            // this type is rejected.
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(NoeBargehHoghoogh.EzafatMoredi, db);
            }
            else if (_dal.ExistsCode(entity.Code, NoeBargehHoghoogh.EzafatMoredi, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            MatterBll matterBll = new MatterBll(this.CurrentUser);
            // A new Matter in the sheet's fiscal year and unit is created and its ID stored on the
            // sheet before Validate and the insert.
            entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.BargeHoghoogh, db).ID;
            Validate(entity);
            _dal.Add(entity, db);
            return true;
        }

        public bool Update(SalarySheet entity, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(H_CASE_ADVANTAGES_SHEET.HoghooghDastmozdBargehMazyayaMorediEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            CheckCycle(entity, db);
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // A sheet already used in payment orders cannot be edited, even by a user with edit
            // permission.
            if (SalarySheetInUse(entity.ID, db))
            {
                res.FarsiMessage = "این برگه در حکم های پرداخت استفاده شده است ، امکان تغییر اطلاعات وجود ندارد.";
                throw new HiException(res);
            }
            // Here a Code of 0 is replaced by a fresh code, so an update can renumber a sheet.
            if (entity.Code == 0)
            {
                entity.Code = _dal.FindFreeCode(NoeBargehHoghoogh.EzafatMoredi, db);
            }
            else
            {
                SalarySheet sc = _dal.GetByCode(entity.Code, NoeBargehHoghoogh.EzafatMoredi, db);
                // Finding the sheet's own record under this code is fine; only another sheet
                // holding it counts as a duplicate.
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
            if (!authorizationBll.UserAllowed(H_CASE_ADVANTAGES_SHEET.HoghooghDastmozdBargehMazyayaMorediDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The open-year check reads the fiscal year from the stored sheet, since only an ID is
            // given.
            SalarySheet sal = GetByID(id, db);
            Finance_CycleBll finance_CycleBll = new Finance_CycleBll(this.CurrentUser);
            if (!finance_CycleBll.FinanceIsOpen(sal.FC_ID, db))
            {
                res.FarsiMessage = finance_CycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }
            // Sheets already used in payment orders cannot be deleted.
            if (SalarySheetInUse(sal.ID, db))
            {
                res.FarsiMessage = "این برگه در حکم های پرداخت استفاده شده است ، امکان تغییر اطلاعات وجود ندارد.";
                throw new HiException(res);
            }
            return _dal.Delete(id, db);
        }

        public List<MazayaMorediView> GetAll(long tafId, HesabdariDBDataContext db = null)
        {
            AuthenticationBll authorizationBll = new AuthenticationBll(this.CurrentUser);
            if (!authorizationBll.UserAllowed(H_CASE_ADVANTAGES_SHEET.HoghooghDastmozdBargehMazyayaMorediView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                // Missing permission returns null with the message in res instead of throwing.
                return null;
            }
            return _dal.GetAll(tafId, db);
        }

        /// <summary>The fiscal year and financial unit are set, the year is open and the date falls in it.</summary>
        void CheckCycle(SalarySheet entity, HesabdariDBDataContext db)
        {
            // Each missing value has its own message, and the checks run in order: fiscal year,
            // then financial unit, then the year being open.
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
            // The sheet date must fall in the fiscal year: the cycle's Code is compared with the
            // year PersianNowDate.getYear reads from Tarikh.
            if (fin.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ معتبر نیست";
                throw new HiException(res);
            }
        }
    }
}
