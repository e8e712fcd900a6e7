/*
 * Stores and reads the dependencies between tasks through one TaskDependencyDal. Add and Update
 * both pass the entity through nullToTaskText first, so empty titles are saved as null. The two
 * GetAllView overloads share one DAL query and differ only in the process id they pass.
 */
using System;
using System.Collections.Generic;


using ALSARIA.WorkflowManagement_DAL;
using ALSARIA.Utility;
using ALSARIA.Entity;
using System.Linq.Expressions;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL.Models;

namespace ALSARIA.WorkflowManagement_BLL
{
    public class TaskDependencyBll : BLL
    {
        TaskDependencyDal dalTaskDependency;


        #region Constructors

        public TaskDependencyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalTaskDependency = new TaskDependencyDal();

        }
        #endregion

        #region Implementation

        public bool Add(TaskDependency entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = dalTaskDependency.FindFreeID(db);

            nullToTaskText(entity);

            return dalTaskDependency.Add(entity, db);
        }


        public bool Update(TaskDependency entity, HesabdariDBDataContext db)
        {
            nullToTaskText(entity);
            return dalTaskDependency.Update(entity, db);
        }

        /// <summary>
        /// Turns both title fields from an empty string into null and leaves non-empty text
        /// untouched. It changes the caller's entity in place, so the caller sees the nulls after
        /// Add or Update.
        /// </summary>
        void nullToTaskText(TaskDependency entity)
        {
            if (String.IsNullOrEmpty(entity.TaskTitleFrom))
                entity.TaskTitleFrom = null;
            if (String.IsNullOrEmpty(entity.TaskTitleTo))
                entity.TaskTitleTo = null;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dalTaskDependency.Delete(id, db);
        }

        public List<TaskDependencyView> GetAllView(HesabdariDBDataContext db)
        {
            // Passes 0 as the process id to the DAL query that the overload below uses.
            return dalTaskDependency.GetAllView(0,db);
        }


        public List<TaskDependencyView> GetAllView(int Tas_ID_Process,HesabdariDBDataContext db)
        {
            return dalTaskDependency.GetAllView(Tas_ID_Process, db);
        }


        public TaskDependency GetByID(int id, HesabdariDBDataContext db)
        {
            return dalTaskDependency.GetByID(id, db);
        }

       
        /// <summary>
        /// Forwards the process id to the DAL and returns its stage rows as given.
        /// </summary>
        public List<StagesOfProcessView> GetStagesOfProcess(int process, HesabdariDBDataContext db)
        {
            return dalTaskDependency.GetStagesOfProcess(process, db);
        }
        #endregion
    }
}
