/*
 * Guards changes to task permissions. Add, Update and Delete each first ask AuthenticationBll
 * whether the current user holds B_WORKFLOW_MANAGMENT.Parametr_karbaran; on refusal they set
 * res.FarsiMessage and return false without touching the data. Add and Update then call Validate
 * to stamp the record before handing it to TaskPermissionDal. GetAllView reads dependencies
 * through TaskDependencyBll.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_DAL;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class TaskPermissionBll : BLL
    {
        TaskPermissionDal dalTaskPermission;


        #region Constructors

        public TaskPermissionBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalTaskPermission = new TaskPermissionDal();

        }
        #endregion

        #region Implementation

        public bool Add(TaskPermission entity, HesabdariDBDataContext db)
        {
            AuthenticationBll bllAuthentication = new AuthenticationBll(CurrentUser);
            // A denial is reported by returning false with only the Farsi message set, not by an
            // exception. Callers must check the result and res to tell a denial from a DAL
            // failure.
            if (!bllAuthentication.UserAllowed(B_WORKFLOW_MANAGMENT.Parametr_karbaran, db))
            {
                res.FarsiMessage = "کاربر جاری دسترسی لازم به تعریف فرآیند جدیدرا در سیستم گردش کار ندارند";
                return false;
            }

            if (entity.ID == 0)
                entity.ID = dalTaskPermission.FindFreeID(db);






            // Runs after the ID is assigned and before the insert, so the stored row carries the
            // current user and time.
            Validate(entity);
            return dalTaskPermission.Add(entity, db);
        }


        public bool Update(TaskPermission entity, HesabdariDBDataContext db)
        {

            AuthenticationBll bllAuthentication = new AuthenticationBll(CurrentUser);
            if (!bllAuthentication.UserAllowed(B_WORKFLOW_MANAGMENT.Parametr_karbaran, db))
            {
                res.FarsiMessage = "کاربر جاری دسترسی لازم به تعریف فرآیند جدیدرا در سیستم گردش کار ندارند";
                return false;
            }

            // Update calls Validate too, so saving an existing permission replaces its CodeKarbar,
            // TarikhSabt and SaatSabt with the current user and time.
            Validate(entity);
            return dalTaskPermission.Update(entity, db);
        }



        public bool Delete(int id, HesabdariDBDataContext db)
        {

            AuthenticationBll bllAuthentication = new AuthenticationBll(CurrentUser);
            if (!bllAuthentication.UserAllowed(B_WORKFLOW_MANAGMENT.Parametr_karbaran, db))
            {
                res.FarsiMessage = "کاربر جاری دسترسی لازم به تعریف فرآیند جدیدرا در سیستم گردش کار ندارند";
                return false;
            }
            return dalTaskPermission.Delete(id, db);
        }


        public TaskPermission GetByID(int id, HesabdariDBDataContext db)
        {
            return dalTaskPermission.GetByID(id, db);
        }


        /// <summary>
        /// Returns TaskDependencyView rows, not permissions, by calling the parameterless
        /// GetAllView of a new TaskDependencyBll for the same user.
        /// </summary>
        public List<TaskDependencyView> GetAllView(HesabdariDBDataContext db)
        {
            TaskDependencyBll bllTaskDependency = new TaskDependencyBll(this.CurrentUser);
            return bllTaskDependency.GetAllView(db);
        }

        /// <summary>
        /// بدست آوردن کاربران وظیفه
        /// </summary>
        /// <param name="tasId"></param>
        /// <param name="tasIdProcess"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<TaskPermissionView> GetKarbarOfTask(int tasId, int tasIdProcess, HesabdariDBDataContext db)
        {
            return dalTaskPermission.GetKarbarOfTask(tasId, tasIdProcess, db);
        }

        /// <summary>
        /// Overwrites the three fields whatever the entity held; despite its name, it checks
        /// nothing.
        /// </summary>
        public void Validate(TaskPermission entity)
        {
            entity.CodeKarbar = this.CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();


        }

        #endregion
    }
}
