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
            if (!db.TaskPermissions.Any())
                return 1;
            return db.TaskPermissions.Max(x => x.ID) + 1;
        }
    }
}
