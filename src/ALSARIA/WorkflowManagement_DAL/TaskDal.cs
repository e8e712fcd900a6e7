/*
 * Reads and writes Task rows through a HesabdariDBDataContext the caller passes in, so each method
 * works on that context's tracked state. Add, Update and Delete save at once and return true
 * whenever they finish without throwing. Update edits the tracked row that GetByID returns.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.WorkflowManagement_DAL
{
    public class TaskDal
    {
        public bool Add(Entity.Task entity, Entity.HesabdariDBDataContext db)
        {
            db.Tasks.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Entity.Task entity, Entity.HesabdariDBDataContext db)
        {
            // If no task has entity.ID, _old is null and the first assignment throws. Only these
            // four fields are copied, so Dom_ID_Status keeps its stored value.
            var _old = GetByID(entity.ID, db);
            _old.Title = entity.Title;
            _old.Name = entity.Name;
            _old.Dom_ID_Type = entity.Dom_ID_Type;
            _old.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, Entity.HesabdariDBDataContext db)
        {
            db.Tasks.Remove(db.Tasks.FirstOrDefault(s => s.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<TaskView> GetAllView(Entity.HesabdariDBDataContext db)
        {
            // Both joins are inner joins, so a task whose status or type ID matches no Domain row
            // is left out.
            var a = (from tas in db.Tasks
                     join domStatus in db.Domains on tas.Dom_ID_Status equals domStatus.ID
                     join domType in db.Domains on tas.Dom_ID_Type equals domType.ID
                     select new TaskView
                     {
                         ID = tas.ID,
                         Title = tas.Title,
                         Dom_Status = domStatus.Title,
                         Dom_Type = domType.Title,
                     });
            return a.ToList();
        }
        public List<Entity.Task> GetAllProcess(Entity.HesabdariDBDataContext db)
        {
            return db.Tasks.Where(t => t.Dom_ID_Type == 539).ToList();
        }

        public Entity.Task GetByID(int id, Entity.HesabdariDBDataContext db)
        {
            return db.Tasks.FirstOrDefault(c => c.ID == id);
        }

        public int FindFreeID(Entity.HesabdariDBDataContext db)
        {
            if (!db.Tasks.Any())
                return 1;

            // IDs above 1,000,000 are ignored. For example, IDs 5, 12 and 2000000 give 13.
            return db.Tasks.Where(s => s.ID <= 1000000).Max(s => s.ID) + 1;
        }

    }
}
