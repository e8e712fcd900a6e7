/*
 * Wraps a finance-cycle repository with permission checks for the current user. Each write or view
 * method first asks an AuthenticationBll, built from CurrentUser, whether a B_FINANCE_YEAR action
 * is allowed. On refusal it stores a Farsi message in the inherited res and returns false or null
 * instead of throwing. Existence checks against the repository run next, and only after them is
 * the repository asked to add, update, delete, toggle, reopen or close. The read helpers
 * GetAllList, GetByID, GetFC_IDByFC_Code and Exists skip the permission check. Callers read res
 * after a false or null result; the success paths here leave res as it was.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Common_BLL.Models;
using Finance.Cycles;


namespace ALSARIA.Common_BLL
{
    public class Finance_CycleBll : BaseClassBLL<Finance_Cycle>
    {

        /// <summary>
        /// Created once in the constructor and shared by every method below for all reads and
        /// writes.
        /// </summary>
        FinanceCycleRepository codeGeneratorBll;

        public Finance_CycleBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            codeGeneratorBll = new FinanceCycleRepository();
        }

        #region Add, Update, Delete

        public bool Add(Entity.Finance_Cycle entity, Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }

            // An ID of 0 marks a new cycle, and in that case the Code field, not the ID, is filled
            // from GetNextCycleId. A nonzero ID that already exists is rejected as a duplicate: ID
            // 5 with an existing cycle 5 returns false with CodeTekrariAst.
            if (entity.ID == 0)
                entity.Code = codeGeneratorBll.GetNextCycleId(db);
            else if (codeGeneratorBll.CycleIdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }

            // The repository's own result is returned, so a failed insert shows up as false with
            // no message set here.
            return codeGeneratorBll.AddCycle(entity, db);
        }

        public bool Update(Entity.Finance_Cycle entity, Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.Edit, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }

            // The ID must already exist; a missing ID returns false with NoRecordFound before the
            // repository write is attempted.
            if (codeGeneratorBll.CycleIdExists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }


            return codeGeneratorBll.UpdateCycle(entity, db);
        }

        public bool Delete(int ID, Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.Delete, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }

            // Same existence guard as Update, run only after the Delete permission has passed.
            if (codeGeneratorBll.CycleIdExists(ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }

            return codeGeneratorBll.DeleteCycle(ID, db);
        }
        /// <summary>
        /// Returns null rather than an empty list when View is refused, so callers must tell that
        /// apart from an empty result.
        /// </summary>
        public List<Finance_CycleView> GetAllView(Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.View, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            return codeGeneratorBll.GetCycleViews(db);
        }
        /// <summary>
        /// Checked against the UnLock permission, as OpenFinance_Cycle is, and the refusal message
        /// is a literal Farsi string rather than a FarsiMessages constant.
        /// </summary>
        public bool VisisbleFinance_Cycle(int id,Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.UnLock, db) == false)
            {
                res.FarsiMessage = "مجوز ایجاد بودجه برای کاربر تعریف نشده است";
                return false;
            }
            return codeGeneratorBll.ToggleVisible(id, db);
        }
        public bool OpenFinance_Cycle(int id, Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.UnLock, db) == false)
            {
                res.FarsiMessage = "مجوز ایجاد بودجه برای کاربر تعریف نشده است";
                return false;
            }
            return codeGeneratorBll.ReopenCycle(id, db);
        }

        /// <summary>
        /// Closing is the only method here gated by the Lock permission.
        /// </summary>
        public bool CloseFinance_Cycle(int id, Entity.HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.B_FINANCE_YEAR.Lock, db) == false)
            {
                res.FarsiMessage = "مجوز ایجاد بودجه برای کاربر تعریف نشده است";
                return false;
            }
            return codeGeneratorBll.CloseFinance_Cycle(id, db);
        }

        #endregion


        /// <summary>
        /// These read helpers do no permission check and pass the repository result straight
        /// through.
        /// </summary>
        public List<Entity.Finance_Cycle> GetAllList(Entity.HesabdariDBDataContext db)
        {
            return codeGeneratorBll.GetAllCycles(db);
        }

        public Entity.Finance_Cycle GetByID(int ID, Entity.HesabdariDBDataContext db)
        {
            return codeGeneratorBll.GetCycleById(ID, db);
        }
        /// <summary>
        /// A missing cycle counts as closed, so both a null record and Is_Close true return false.
        /// With a null record, fcRec?.Code.ToString() yields null, which string.Format renders as
        /// empty in the message.
        /// </summary>
        public bool FinanceIsOpen(int FC_ID, Entity.HesabdariDBDataContext db)
        {
            Finance_Cycle fcRec = GetByID(FC_ID, db);
            if (fcRec == null || fcRec.Is_Close == true)
            {
                res.FarsiMessage = string.Format("دوره مالی {0} بسته است و امکان ویرایش اطلاعات وجود ندارد", fcRec?.Code.ToString());
                return false;
            }
            return true;
        }

        public int GetFC_IDByFC_Code(int fc_code, Entity.HesabdariDBDataContext db)
        {
            return codeGeneratorBll.GetFC_IDByFC_Code(fc_code, db);
        }
        public bool Exists(int id, Entity.HesabdariDBDataContext db)
        {
            return codeGeneratorBll.CycleIdExists(id, db);
        }
        /// <summary>
        /// True when any Configurations row has Dom_ID 2111. This reads the data context directly
        /// rather than going through the repository.
        /// </summary>
        public bool ExsistDownloadConfig(Entity.HesabdariDBDataContext db)
        {
            return db.Configurations.Any(p => p.Dom_ID == 2111);
        }


    }
}
