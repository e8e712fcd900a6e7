/*
 * Reads and writes ControlStructureDetail rows, which are linked to a ControlStructure through
 * CS_ID, using a HesabdariDBDataContext supplied by the caller. Each write saves immediately and
 * returns true. Update loads the stored row with GetByID and copies the editable fields onto it,
 * CS_ID included, so an update can move a detail to another parent. GetList returns the details of
 * one parent, and FindFreeID proposes the next ID.
 */
namespace ALSARIA.Common_BLL.Dal
{
    using ALSARIA.Entity;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using ALSARIA.Utility;

    public class ControlStructureDetailDal
    {
        public bool Add(ControlStructureDetail entity, HesabdariDBDataContext db)
        {
            db.ControlStructureDetails.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(ControlStructureDetail entity, HesabdariDBDataContext db)
        {
            // If no row has entity.ID, source is null and the assignments throw before SaveChanges
            // runs.
            ControlStructureDetail source = GetByID(entity.ID, db);
            source.Title = entity.Title;
            source.InitializeValue = entity.InitializeValue;
            source.Dom_ID_Control = entity.Dom_ID_Control;
            source.Dom_ID_Status = entity.Dom_ID_Status;
            source.Dom_ID_Validation = entity.Dom_ID_Validation;
            source.Dom_ID_Dock = entity.Dom_ID_Dock;
            source.DefaultValue = entity.DefaultValue;
            source.Priority = entity.Priority;
            source.CS_ID = entity.CS_ID;
            source.Title = entity.Title;
            source.Width = entity.Width;
            source.UT_ID = entity.UT_ID;
            source.DisplayMember = entity.DisplayMember;
            source.ValueMember = entity.ValueMember;
            source.Name = entity.Name;
            source.Query = entity.Query;
            source.ShowInList = entity.ShowInList;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // An unknown id makes FirstOrDefault return null, which Remove rejects, so the call
            // throws instead of silently doing nothing.
            db.ControlStructureDetails.Remove(db.ControlStructureDetails.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<ControlStructureDetail> GetList(int CS_ID, HesabdariDBDataContext db)
        {
            return db.ControlStructureDetails.Where(x => x.CS_ID == CS_ID).ToList();
        }

        public ControlStructureDetail GetByID(int id, HesabdariDBDataContext db)
        {
            return db.ControlStructureDetails.FirstOrDefault(x => x.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table starts at 10, unlike ControlStructureDal which starts at 1; otherwise
            // the result is the maximum plus one, e.g. 12 when the highest ID is 11.
            if (!db.ControlStructureDetails.Any())
                return 10;

            return db.ControlStructureDetails.Max(x => x.ID) + 1;
        }
    }
}
