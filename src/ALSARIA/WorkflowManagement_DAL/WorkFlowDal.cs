/*
 * Reads workflow data through a caller-supplied HesabdariDBDataContext: task graph edges
 * (TaskDependency rows scoped by a process ID), refer records, and the users linked to them. A
 * task's successors come from dependencies where it is the From end, and its predecessors from
 * dependencies where it is the To end. A non-blank title on the dependency overrides the task's
 * own title. Refer chains are walked with recursive SQL CTEs run through ExecuteQuery, and
 * GetUsersTurnBack builds on one of them. No method saves changes, and each query runs against the
 * context passed in.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.WorkflowManagement_BLL.Models;
using System;
using ALSARIA.Enums;
using ALSARIA.Utility.Tools.Number_Tools;

namespace ALSARIA.WorkflowManagement_DAL
{
    public class WorkFlowDal
    {
        /// <summary>
        /// Successors of Tas_ID within the process: each dependency leaving Tas_ID is joined to its
        /// To task, and a new Task is built from selected columns.
        /// </summary>
        public List<ALSARIA.Entity.Task> GetNextTask(int Tas_ID, int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from t in db.Tasks
                    join td in db.TaskDependencies on t.ID equals td.Tas_ID_To
                    where td.Tas_ID_Process == Tas_ID_Process && td.Tas_ID_From == Tas_ID
                    select new ALSARIA.Entity.Task()
                    {
                        // Title comes from the dependency's TaskTitleTo when it has non-space
                        // text, otherwise from the task's own trimmed title; e.g. TaskTitleTo "  "
                        // with Title "Review " yields "Review". Description is trimmed here but
                        // not in GetPerTask.
                        ID = t.ID,
                        Description = t.Description.Trim(),
                        Dom_ID_Status = t.Dom_ID_Status,
                        Dom_ID_Type = t.Dom_ID_Type,
                        Name = t.Name,
                        Title = (td.TaskTitleTo == null || td.TaskTitleTo.Trim().Length == 0) ? t.Title.Trim() : td.TaskTitleTo.Trim()
                    };

            return q.ToList();
        }//end of method GetNextTask


        /// <summary>
        /// Predecessor of Tas_ID: mirrors GetNextTask on the other end of the dependency, using
        /// TaskTitleFrom for the title override. With several incoming dependencies only one comes
        /// back, and no ordering decides which; null when there is none.
        /// </summary>
        public ALSARIA.Entity.Task GetPerTask(int Tas_ID, int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from t in db.Tasks
                    join td in db.TaskDependencies on t.ID equals td.Tas_ID_From
                    where td.Tas_ID_Process == Tas_ID_Process && td.Tas_ID_To == Tas_ID
                    select new ALSARIA.Entity.Task()
                    {
                        ID = t.ID,
                        Description = t.Description,
                        Dom_ID_Status = t.Dom_ID_Status,
                        Dom_ID_Type = t.Dom_ID_Type,
                        Name = t.Name,
                        Title = (td.TaskTitleFrom == null || td.TaskTitleFrom.Trim().Length == 0) ? t.Title.Trim() : td.TaskTitleFrom.Trim()
                    };
            return q.FirstOrDefault();
        }//end of method GetPerTask
        /// <summary>
        /// Finds the single edge running from tasIdSelected to tasIdCurrent in the process; null
        /// when the two are not linked in that direction.
        /// </summary>
        public ALSARIA.Entity.TaskDependency GetPerTaskDependency(int Tas_ID_Process, int tasIdSelected, int tasIdCurrent, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from tds in db.TaskDependencies
                    where tds.Tas_ID_Process == Tas_ID_Process && tds.Tas_ID_From == tasIdSelected && tds.Tas_ID_To == tasIdCurrent
                    select tds;
            return q.FirstOrDefault();
        }

        /// <summary>
        /// Users who handled refers in the chain under Ref_ID for task Tas_ID, paired with each
        /// refer's TD_ID. Returns null only when GetPerAllReferByRef_ID does.
        /// </summary>
        public List<TurnBackUserView> GetUsersTurnBack(long Ref_ID, int Tas_ID,  ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var refer = GetPerAllReferByRef_ID(Ref_ID, db);
            if (refer == null)
                return null;

            // The chain is narrowed to refers of Tas_ID before its IDs go into the query as an IN
            // list. So even when Tas_ID <= 0, only refers whose Tas_ID equals that value remain.
            refer = refer.Where(a => a.Tas_ID == Tas_ID).ToList();

            var q = from r in db.Refers
                    join k in db.Karbars on r.Kar_ID equals k.ID
                    where (Tas_ID > 0 && r.Tas_ID == Tas_ID || Tas_ID <= 0) && refer.Select(a => a.ID).Contains(r.ID)
                   
                    select new TurnBackUserView()
                    {
                        ID = k.ID,
                        FullName = k.Name,
                        TD_ID = r.TD_ID
                    };
            // Distinct compares the projected fields, so a user appears once per distinct TD_ID.
            return q.Distinct().ToList();
        }//end of method GetUsersTurnBack


        /// <summary>
        /// Users whose IDs are in lstUsers; IDs with no row are skipped, and an empty list gives an
        /// empty result.
        /// </summary>
        public List<ALSARIA.Entity.Karbar> GetUsers(List<int> lstUsers, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from c in db.Karbars
                    where lstUsers.Contains(c.ID)
                    select c;
            return q.ToList();
        }//end of method GetUsers

        /// <summary>
        /// Kar_ID_Sender is nullable, hence the cast; a refer with no sender, or an unknown refId,
        /// gives null.
        /// </summary>
        public ALSARIA.Entity.Karbar GetUsersOfReferSender(long refId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from r in db.Refers
                    join k in db.Karbars on r.Kar_ID_Sender equals (int?)k.ID
                    where r.ID == refId
                    select k;
            return q.FirstOrDefault();
        }//end of method GetUsersOfReferSender

        /// <summary>
        /// Recursive CTE: the anchor takes refer rows whose Ref_ID equals the argument. Each
        /// recursion adds refer rows whose ref_id matches an ID already in the set and still equals
        /// the argument. UNION ALL keeps duplicates, and ExecuteQuery maps columns to Refer by
        /// name.
        /// </summary>
        public List<ALSARIA.Entity.Refer> GetPerAllReferByRef_ID(long Ref_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string sql = @"WITH  
cte1  AS  
  (SELECT * from refer where Ref_ID=" + Ref_ID.ToString() + @" ),  
  Hierárchie  AS  
    (SELECT * FROM  cte1  
      UNION ALL  
    SELECT refer.* FROM  refer   inner join hierárchie on refer.ref_id=hierárchie.id where refer.ref_id=" + Ref_ID.ToString() + @")
  SELECT * FROM Hierárchie";

            var q = db.ExecuteQuery<ALSARIA.Entity.Refer>(sql);
            return q.ToList();
        }//end of method GetPerAllReferByRef_ID
        /// <summary>
        /// Runs the same SQL text as GetPerAllReferByRef_ID, so both return the same rows for the
        /// same Ref_ID.
        /// </summary>
        public List<ALSARIA.Entity.Refer> GetNextAllReferByRef_ID(long Ref_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string sql = @"WITH  
cte1  AS  
  (SELECT * from refer where Ref_ID=" + Ref_ID.ToString() + @" ),  
  Hierárchie  AS  
    (SELECT * FROM  cte1  
      UNION ALL  
    SELECT refer.* FROM  refer   inner join hierárchie on refer.ref_id=hierárchie.id where refer.ref_id=" + Ref_ID.ToString() + @")
  SELECT * FROM Hierárchie";

            var q = db.ExecuteQuery<ALSARIA.Entity.Refer>(sql);
            return q.ToList();
        }//end of method GetNextAllReferByRef_ID

        /// <summary>
        /// Distinct tasks of the refers whose Ref_ID equals the argument. This covers one level
        /// only, with no recursion, unlike GetNextAllTasksByRef_ID.
        /// </summary>
        public List<ALSARIA.Entity.Task> GetPerAllTasksByRef_ID(long Ref_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string sql = string.Format(@"select distinct
                                      t2.*
                                from refer t1,task t2
                                where t2.ID =  t1.Tas_ID and t1.Ref_ID={0}", Ref_ID);
            var q = db.ExecuteQuery<ALSARIA.Entity.Task>(sql);
            return q.ToList();
        }//end of method GetPerAllTasksByRef_ID


        /// <summary>
        /// Uses the same refer CTE as GetPerAllReferByRef_ID, then returns each task those refers
        /// point to once, through DISTINCT on the task columns.
        /// </summary>
        public List<ALSARIA.Entity.Task> GetNextAllTasksByRef_ID(long Ref_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string sql = @"WITH  
cte1  AS  
  (SELECT * from refer where Ref_ID=" + Ref_ID.ToString() + @" ),  
  Hierárchie  AS  
    (SELECT * FROM  cte1  
      UNION ALL  
    SELECT refer.* FROM  refer   inner join hierárchie on refer.ref_id=hierárchie.id where refer.ref_id=" + Ref_ID.ToString() + @")
  SELECT DISTINCT task.* FROM task inner join Hierárchie on task.ID = Hierárchie.Tas_ID";
            var q = db.ExecuteQuery<ALSARIA.Entity.Task>(sql);
            return q.ToList();
        }//end of method GetNextAllTasksByRef_ID

        /// <summary>
        /// Tasks the current task leads to in the process; placeholder {0} takes the process and
        /// {1} the task.
        /// </summary>
        public List<ALSARIA.Entity.Task> GetPerAllTaskDependency(int currentTask,int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string sql = string.Format(@"SELECT t2.* FROM taskdependency t1 inner join task t2 on t1.Tas_ID_To = t2.ID where t1.Tas_ID_Process={0} and t1.Tas_ID_From={1}",Tas_ID_Process, currentTask);

            var q = db.ExecuteQuery<ALSARIA.Entity.Task>(sql);
            return q.ToList();
        }//end of method GetPerAllTaskDependency
        /// <summary>
        /// Builds the same filter as GetPerAllTaskDependency by concatenation, so both return
        /// currentTask's successor tasks.
        /// </summary>
        public List<ALSARIA.Entity.Task> GetNextAllTaskDependency(int currentTask, int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            string sql = @"SELECT t2.* FROM taskdependency t1 inner join task t2 on t1.Tas_ID_To = t2.ID where t1.Tas_ID_From=" + currentTask.ToString() + " and t1.Tas_ID_Process=" + Tas_ID_Process.ToString() + @"";

            var q = db.ExecuteQuery<ALSARIA.Entity.Task>(sql);
            return q.ToList();
        }//end of method GetNextAllTaskDependency

        /// <summary>
        /// The matter's refer whose ReferDate is zero; if several exist, no ordering fixes which
        /// one comes back.
        /// </summary>
        public ALSARIA.Entity.Refer GetEndReferMatter(long mat_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = db.Refers.Where(a=>a.Mat_ID== mat_ID && a.ReferDate==0);
            return q.FirstOrDefault();
        }//end of method GetEndReferMatter

        /// <summary>
        /// True when the refer's status is Suspended or Done, otherwise false.
        /// </summary>
        public Boolean ReferIsDone(long id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = db.Refers.FirstOrDefault(a=>a.ID==id);
            if (q.Dom_ID_Status == (int)ALSARIA.Enums.DomainUtility.DomRefStatus.Suspended || q.Dom_ID_Status == (int)ALSARIA.Enums.DomainUtility.DomRefStatus.Done)
            {
                return true;
            }
            else 
                return false;
        }

        /// <summary>The process's first step: a dependency whose From task no dependency of the process leads to.</summary>
        public ALSARIA.Entity.TaskDependency GetFirstTaskDependencyOfProcess(int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // tos stays a query, so it becomes a NOT IN subquery inside one SQL statement.
            // Example: edges 1→2 and 2→3 give tos {2,3}, and only the 1→2 edge has a From outside
            // it. When every From is also a To, as in a cycle, the lowest-ID dependency of the
            // process is used instead; null if the process has none.
            var tos = db.TaskDependencies.Where(td => td.Tas_ID_Process == Tas_ID_Process).Select(td => td.Tas_ID_To);
            return db.TaskDependencies.Where(td => td.Tas_ID_Process == Tas_ID_Process && !tos.Contains(td.Tas_ID_From))
                       .OrderBy(td => td.ID).FirstOrDefault()
                   ?? db.TaskDependencies.Where(td => td.Tas_ID_Process == Tas_ID_Process).OrderBy(td => td.ID).FirstOrDefault();
        }//end of method GetFirstTaskDependencyOfProcess

        /// <summary>
        /// Resolves the From task of that first dependency; null when the process has no
        /// dependencies or that task row is missing.
        /// </summary>
        public ALSARIA.Entity.Task GetFirstTaskOfProcess(int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var first = GetFirstTaskDependencyOfProcess(Tas_ID_Process, db);
            if (first == null)
                return null;
            return db.Tasks.FirstOrDefault(t => t.ID == first.Tas_ID_From);
        }//end of method GetFirstTaskOfProcess

        /// <summary>
        /// Same lookup as GetPerTaskDependency with the ends named current and next; null when no
        /// edge links them.
        /// </summary>
        public ALSARIA.Entity.TaskDependency GetNextTaskDependency(int Tas_ID_Process, int currentTask, int nextTask, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.TaskDependencies.FirstOrDefault(td => td.Tas_ID_Process == Tas_ID_Process && td.Tas_ID_From == currentTask && td.Tas_ID_To == nextTask);
        }//end of method GetNextTaskDependency

        /// <summary>
        /// Delegates to GetNextTask, passing the arguments in that method's order.
        /// </summary>
        public List<ALSARIA.Entity.Task> GetReferTasks(int Tas_ID_Process, int CurrentTask, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return GetNextTask(CurrentTask, Tas_ID_Process, db);
        }//end of method GetReferTasks

        /// <summary>
        /// Permissions with a null Tas_ID_Process apply in every process, so they are merged with
        /// those for this process. Distinct drops users granted both ways.
        /// </summary>
        public List<ALSARIA.Entity.Karbar> GetUsersOfTasks(int Tas_ID, int Tas_ID_Process, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from tp in db.TaskPermissions
                    join k in db.Karbars on tp.Kar_ID equals (int?)k.ID
                    where tp.Tas_ID == Tas_ID && (tp.Tas_ID_Process == null || tp.Tas_ID_Process == Tas_ID_Process)
                    select k;
            return q.Distinct().ToList();
        }//end of method GetUsersOfTasks

        /// <summary>
        /// Follows the refer to its matter, then the matter's CodeKarbar to the user; null if any
        /// link is missing.
        /// </summary>
        public ALSARIA.Entity.Karbar GetUsersOfMatterCreator(long refId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var q = from r in db.Refers
                    join m in db.Matters on r.Mat_ID equals m.ID
                    join k in db.Karbars on m.CodeKarbar equals k.ID
                    where r.ID == refId
                    select k;
            return q.FirstOrDefault();
        }//end of method GetUsersOfMatterCreator

    }//end of class WorkFlowDal
}
