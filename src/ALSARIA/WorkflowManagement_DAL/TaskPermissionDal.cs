/*
 * Reads and writes TaskPermission rows through a caller-supplied HesabdariDBDataContext, saving on
 * each Add, Update and Delete. Update and Delete locate the row by ID first, and FindFreeID
 * proposes the next ID as max plus one. GetKarbarOfTask joins permissions to Karbars and Domains
 * to list the users set on a task, with type and status titles.
 */
using System.Linq;
namespace ALSARIA.WorkflowManagement_DAL
{
    public class TaskPermissionDal
    {

        public bool Add(Entity.TaskPermission entity, Entity.HesabdariDBDataContext db)
        {
            db.TaskPermissions.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Entity.TaskPermission entity, Entity.HesabdariDBDataContext db)
        {
            // Copies the editable fields onto the tracked row found by ID, so that row must exist.
            // Values are copied as given, so a null Tas_ID_Process makes the permission apply to
            // every process.
            var query = GetByID(entity.ID, db);

            query.Tas_ID = entity.Tas_ID;
            query.Tas_ID_Process = entity.Tas_ID_Process;
            query.Dom_ID_Status = entity.Dom_ID_Status;
            query.Dom_ID_Type = entity.Dom_ID_Type;
            query.Kar_ID = entity.Kar_ID;
            query.Description = entity.Description;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, Entity.HesabdariDBDataContext db)
        {
            // The id is expected to exist, because the lookup result goes straight to Remove.
            db.TaskPermissions.Remove(db.TaskPermissions.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public Entity.TaskPermission GetByID(int id, Entity.HesabdariDBDataContext db)
        {
            return db.TaskPermissions.FirstOrDefault(x => x.ID == id);
        }


        public int FindFreeID(Entity.HesabdariDBDataContext db)
        {
            // Same numbering as TaskDependencyDal.FindFreeID: 1 for an empty table, otherwise the
            // largest ID plus one.
            if (!db.TaskPermissions.Any())
                return 1;
            return db.TaskPermissions.Max(x => x.ID) + 1;
        }

        /// <summary>Users allowed on a task of a process (rows without a process count for every process).</summary>
        public System.Collections.Generic.List<EntityView.TaskPermissionView> GetKarbarOfTask(int tasId, int tasIdProcess, Entity.HesabdariDBDataContext db)
        {
            // The Karbars join is an inner join, so permissions with a null Kar_ID, or with no
            // matching user, are left out. The nullable keys need the (int?) casts. Type and
            // status are left joins, so a missing domain only leaves its title null.
            var query = from tp in db.TaskPermissions
                        join k in db.Karbars on tp.Kar_ID equals (int?)k.ID
                        join dt in db.Domains on tp.Dom_ID_Type equals dt.ID into gt
                        from dt in gt.DefaultIfEmpty()
                        join ds in db.Domains on tp.Dom_ID_Status equals (int?)ds.ID into gs
                        from ds in gs.DefaultIfEmpty()
                        where tp.Tas_ID == tasId && (tp.Tas_ID_Process == null || tp.Tas_ID_Process == tasIdProcess)
                        select new EntityView.TaskPermissionView
                        {
                            ID = tp.ID,
                            Kar_ID = k.ID,
                            Kar_Name = k.Name,
                            Dom_ID_TypeString = dt.Title,
                            Dom_ID_StatusString = ds.Title
                        };
            return query.ToList();
        }
    }
}
