/*
 * Reads and writes TaskDependency rows through a HesabdariDBDataContext that the caller passes in.
 * Add, Update and Delete each call SaveChanges at once, so every call commits on its own. Update
 * and Delete look the row up by ID first. FindFreeID proposes the next ID as the largest ID plus
 * one. The two queries join dependencies to Tasks and Domains to build view rows with readable
 * titles.
 */
using System.Collections.Generic;
using System.Linq;
namespace ALSARIA.WorkflowManagement_DAL
{
    public class TaskDependencyDal
    {

        /// <summary>
        /// Nothing here sets the ID, so the row is stored with whatever ID the entity carries.
        /// SaveChanges also writes any other changes already pending on db.
        /// </summary>
        public bool Add(Entity.TaskDependency entity, Entity.HesabdariDBDataContext db)
        {
            db.TaskDependencies.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Entity.TaskDependency entity, Entity.HesabdariDBDataContext db)
        {
            // Loads the tracked row and copies fields onto it so that SaveChanges writes them, so
            // a row with entity.ID must exist. Fields not copied here, such as Dom_ID_Status that
            // GetAllView reads, keep their stored values.
            var query = GetByID(entity.ID, db);

            query.DllName = entity.DllName;
            query.FormPath = entity.FormPath;
            query.Parameter = entity.Parameter;
            query.Tas_ID_From = entity.Tas_ID_From;
            query.Tas_ID_Process = entity.Tas_ID_Process;
            query.Tas_ID_To = entity.Tas_ID_To;
            query.Description = entity.Description;
            query.TaskTitleFrom = entity.TaskTitleFrom;
            query.TaskTitleTo = entity.TaskTitleTo;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, Entity.HesabdariDBDataContext db)
        {
            // The id is expected to exist, because the lookup result goes straight to Remove.
            db.TaskDependencies.Remove(db.TaskDependencies.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public Entity.TaskDependency GetByID(int id, Entity.HesabdariDBDataContext db)
        {
            return db.TaskDependencies.FirstOrDefault(x => x.ID == id);
        }


        public int FindFreeID(Entity.HesabdariDBDataContext db)
        {
            // An empty table starts at 1. Otherwise the result is one above the largest ID: IDs 3
            // and 7 give 8, and 4 is never reused.
            if (!db.TaskDependencies.Any())
                return 1;
            return db.TaskDependencies.Max(x => x.ID) + 1;
        }



        /// <summary>Dependencies of a process (every process when Tas_ID_Process is 0) with their task titles.</summary>
        public List<EntityView.TaskDependencyView> GetAllView(int Tas_ID_Process, Entity.HesabdariDBDataContext db)
        {
            // Every join is a left join (into, then DefaultIfEmpty), so a dependency whose
            // process, from task, to task or status has no match still appears, with a null title
            // for that part. The stored TaskTitleFrom and TaskTitleTo take precedence, and a
            // task's own Title is used only when they are null.
            var query = from td in db.TaskDependencies
                        join p in db.Tasks on td.Tas_ID_Process equals p.ID into gp
                        from p in gp.DefaultIfEmpty()
                        join f in db.Tasks on td.Tas_ID_From equals f.ID into gf
                        from f in gf.DefaultIfEmpty()
                        join t in db.Tasks on td.Tas_ID_To equals t.ID into gt
                        from t in gt.DefaultIfEmpty()
                        join d in db.Domains on td.Dom_ID_Status equals d.ID into gd
                        from d in gd.DefaultIfEmpty()
                        where Tas_ID_Process == 0 || td.Tas_ID_Process == Tas_ID_Process
                        orderby td.ID
                        select new EntityView.TaskDependencyView
                        {
                            ID = td.ID,
                            Tas_ID_Process = td.Tas_ID_Process,
                            Tas_ProcessString = p.Title,
                            Tas_ID_From = td.Tas_ID_From,
                            Tas_FromString = td.TaskTitleFrom ?? f.Title,
                            Tas_ID_To = td.Tas_ID_To,
                            Tas_ToString = td.TaskTitleTo ?? t.Title,
                            Dom_Status = d.Title,
                            DllName = td.DllName,
                            FormPath = td.FormPath,
                            Parameter = td.Parameter,
                            Description = td.Description
                        };
            return query.ToList();
        }

        public List<WorkflowManagement_BLL.Models.StagesOfProcessView> GetStagesOfProcess(int process, Entity.HesabdariDBDataContext db)
        {
            // The inner join on the from task drops dependencies whose Tas_ID_From has no task,
            // and only from tasks with Dom_ID_Type 540 are kept. No Distinct is applied, so a task
            // that is the source of several dependencies in the process comes back once per
            // dependency.
            var query = (from td in db.TaskDependencies
                         join t in db.Tasks on td.Tas_ID_From equals t.ID
                         where td.Tas_ID_Process == process && t.Dom_ID_Type == 540
                         select new WorkflowManagement_BLL.Models.StagesOfProcessView
                         {
                             Tas_ID = t.ID,
                             Tas_Title = td.TaskTitleFrom ?? t.Title
                         });

            return query.ToList();
        }
    }
}
