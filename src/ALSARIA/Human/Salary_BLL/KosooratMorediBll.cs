/*
 * Guards every write to one-off deduction sheets with a permission check, fiscal-year checks and
 * code checks before handing the sheet to KosooratMorediDal. Add, Update and Delete each start
 * with Allowed. Any failing check goes through Fail, which stores the message in res and throws,
 * so nothing after a failed check runs. Add and Update stamp the sheet with the deduction type
 * before codes are checked, so Code is looked up within that type. The grid columns come from
 * MazayaMorediBll, and GetAll, unlike the writes, reports a missing permission by returning null.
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
    /// <summary>
    /// One-off deduction sheets (برگه کسورات موردی): salary sheets of type KosooratMoredi (1094), read and written as the
    /// benefit sheets of MazayaMorediBll are, under the deduction sheet permissions (callers: 141 time card form and
    /// FrmKosooratMorediAdd).
    /// </summary>
    public class KosooratMorediBll : SalarySheetBll
    {
        readonly KosooratMorediDal _dal;
        public KosooratMorediBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new KosooratMorediDal();
        }

        public List<IntializeGrid> InitGrid()
        {
            // Reuses the benefit sheet columns, so both lists share one layout and a change there
            // shows here too.
            return new MazayaMorediBll(CurrentUser).InitGrid();
        }

        public bool Add(SalarySheet entity, HesabdariDBDataContext db = null)
        {
            Allowed(H_CASE_DEDUCTIONS_SHEET.HoghooghDastmozdBargehKosooratMorediAdd, FarsiMessages.UserCannotAdd, db);
            // CheckCycle runs before any ID or code is allocated, so a closed or mismatched year
            // fails without touching the DAL.
            CheckCycle(entity, db);
            entity.Dom_ID_Noe = (int)NoeBargehHoghoogh.KosooratMoredi;
            // An ID of 0 asks for a new one; a caller-given ID must not already exist.
            if (entity.ID == 0)
                entity.ID = _dal.FindFreeID(db);
            else if (_dal.Exists(entity.ID, db))
                Fail(FarsiMessages.CodeTekrariAst);
            // A Code of 0 asks for the next free code of this sheet type; a given code must be
            // unused within the type.
            if (entity.Code == 0)
                entity.Code = _dal.FindFreeCode(NoeBargehHoghoogh.KosooratMoredi, db);
            else if (_dal.ExistsCode(entity.Code, NoeBargehHoghoogh.KosooratMoredi, db))
                Fail(FarsiMessages.CodeTekrariAst);
            // The sheet needs its own Matter in the same fiscal year and financial unit, and its
            // ID is stored on the sheet before Validate and the insert.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.BargeHoghoogh, db).ID;
            Validate(entity);
            _dal.Add(entity, db);
            return true;
        }

        public bool Update(SalarySheet entity, HesabdariDBDataContext db = null)
        {
            Allowed(H_CASE_DEDUCTIONS_SHEET.HoghooghDastmozdBargehKosooratMorediEdit, FarsiMessages.UserCannotEdit, db);
            CheckCycle(entity, db);
            entity.Dom_ID_Noe = (int)NoeBargehHoghoogh.KosooratMoredi;
            if (!_dal.Exists(entity.ID, db))
                Fail(FarsiMessages.NoRecordFound);
            if (SalarySheetInUse(entity.ID, db))
                Fail(FarsiMessages.CannotEditRecord);
            // A match on the sheet's own ID is allowed: sheet 5 keeping code 12 passes, but if
            // sheet 7 already holds code 12 the update fails.
            SalarySheet sc = _dal.GetByCode(entity.Code, NoeBargehHoghoogh.KosooratMoredi, db);
            if (sc != null && sc.ID != entity.ID)
                Fail(FarsiMessages.CodeTekrariAst);
            Validate(entity);
            return _dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db = null)
        {
            Allowed(H_CASE_DEDUCTIONS_SHEET.HoghooghDastmozdBargehKosooratMorediDelete, FarsiMessages.UserCannotDelete, db);
            if (!_dal.Exists(id, db))
                Fail(FarsiMessages.NoRecordFound);
            // The open-year check uses the stored sheet's fiscal year, not one supplied by the
            // caller.
            SalarySheet sal = GetByID(id, db);
            var finance = new Finance_CycleBll(CurrentUser);
            if (!finance.FinanceIsOpen(sal.FC_ID, db))
                Fail(finance.LastOperationResult.FarsiMessage);
            if (SalarySheetInUse(sal.ID, db))
                Fail(FarsiMessages.CannotEditRecord);
            return _dal.Delete(id, db);
        }

        public List<KosooratMorediView> GetAll(long tafId, HesabdariDBDataContext db = null)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(H_CASE_DEDUCTIONS_SHEET.HoghooghDastmozdBargehKosooratMorediView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                // Returns null instead of throwing, so callers must check for null and read
                // res.FarsiMessage.
                return null;
            }
            return _dal.GetAll(tafId, db);
        }

        void Allowed(H_CASE_DEDUCTIONS_SHEET item, string message, HesabdariDBDataContext db)
        {
            if (!new AuthenticationBll(CurrentUser).UserAllowed(item, db))
                Fail(message);
        }

        /// <summary>
        /// Never returns normally; every check that calls it ends the public method with
        /// HiException carrying res.
        /// </summary>
        void Fail(string message)
        {
            res.FarsiMessage = message;
            throw new HiException(res);
        }

        /// <summary>The fiscal year and financial unit are set, the year is open and the date falls in it.</summary>
        void CheckCycle(SalarySheet entity, HesabdariDBDataContext db)
        {
            // Both the fiscal year and the financial unit must be positive, and either one missing
            // gives the same message.
            if (entity.FC_ID <= 0 || entity.Pro_ID_VahedMali <= 0)
                Fail(FarsiMessages.NoDataIsNull);
            var finance = new Finance_CycleBll(CurrentUser);
            if (!finance.FinanceIsOpen(entity.FC_ID, db))
                Fail(finance.LastOperationResult.FarsiMessage);
            // The year PersianNowDate.getYear takes from Tarikh must equal the fiscal year's Code,
            // so a cycle coded 1403 rejects a date whose year is 1402.
            if (finance.GetByID(entity.FC_ID, db).Code != PersianNowDate.getYear(entity.Tarikh))
                Fail(FarsiMessages.NoDataIsNull);
        }
    }
}
