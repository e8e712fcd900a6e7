/*
 * Stores and reads Task records through one TaskDal with the caller's db context. Add is the only
 * method with logic, assigning a free ID when none is set; the rest forward unchanged.
 */
using System.Collections.Generic;


using ALSARIA.WorkflowManagement_DAL;
using ALSARIA.Utility;
using ALSARIA.Entity;
using System.Linq.Expressions;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;

using Task = ALSARIA.Entity.Task;
namespace ALSARIA.WorkflowManagement_BLL
{
    public class TaskBll : BLL
    {
        TaskDal dalTask;


        #region Constructors

        public TaskBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalTask = new TaskDal();

        }
        #endregion

        #region Implementation

        /// <summary>
        /// An ID the caller already set is kept; only 0 makes TaskDal pick a free one.
        /// </summary>
        public bool Add(Task entity, HesabdariDBDataContext db)
        {
            if (entity.ID == 0)
                entity.ID = dalTask.FindFreeID(db);

            return dalTask.Add(entity, db);
        }


        public bool Update(Task entity, HesabdariDBDataContext db)
        {
            return dalTask.Update(entity, db);
        }



        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dalTask.Delete(id, db);
        }

        /// <summary>
        /// Returns TaskView rows rather than Task entities, unlike GetByID and GetAllProcess.
        /// </summary>
        public  List<TaskView> GetAllView(HesabdariDBDataContext db)
        {
            return dalTask.GetAllView(db);
        }

        
        public Task GetByID(int id, HesabdariDBDataContext db)
        {
            return dalTask.GetByID(id, db);
        }

        /// <summary>
        /// بدست آوردن تسلسل های تعریف شده برای گردش 
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<Task> GetAllProcess(HesabdariDBDataContext db)
        {
            return dalTask.GetAllProcess(db);
        }


        #endregion
    }
}
