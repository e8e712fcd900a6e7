/*
 * Business-layer wrapper that forwards create, update, delete and lookup calls for planning
 * program property rows to one service instance. Every call takes the caller's data context, so
 * several operations can run against the same context. Add fills in an ID only when the entity has
 * none, and GetDeletedIDs works out which stored rows are missing from a list of kept IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Project_BLL
{
    public class PlanningProgramPropertyBll : BLL
    {
        #region -> Constructor(s)
        PlanningProgramPropertyService _dbService;
        public PlanningProgramPropertyBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dbService = new PlanningProgramPropertyService(); 
        }
        #endregion

        #region -> Method(s)
        public bool Add(PlanningProgramProperty entity, HesabdariDBDataContext db) 
        {
            if (entity.ID == 0) 
            {
                // An ID of 0 means unassigned, so a free ID is fetched through the same context
                // before the insert; a nonzero ID is kept as given.
                entity.ID = _dbService.FindFreeID(db);
            }
            return _dbService.Add(entity, db);
        }

        public bool Update(PlanningProgramProperty entity, HesabdariDBDataContext db) 
        {
            return _dbService.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db) 
        {
            return _dbService.Delete(id, db);
        }

        public bool Delete(List<int> lstIds, HesabdariDBDataContext db) 
        {
            return _dbService.Delete(lstIds, db);
        }

        public bool DeleteByPP_ID(int ppId, int domIdRowType, HesabdariDBDataContext db) 
        {
            return _dbService.DeleteByPP_ID(ppId, domIdRowType, db);
        }

        public List<PlanningProgramProperty> GetByPP_ID(int ppId, HesabdariDBDataContext db) 
        {
            // Passes 0 as the row-type argument to the service.
            return _dbService.GetByPP_ID(ppId, 0, db);
        }

        public PlanningProgramProperty GetByID(int id, HesabdariDBDataContext db) 
        {
            return _dbService.GetByID(id, db);
        }

        public int FindFreeID(HesabdariDBDataContext db) 
        {
            return _dbService.FindFreeID(db);
        }

        public List<int> GetDeletedIDs(int ppId, PlanningProgramPropertyRowType type, List<int> lstIds, HesabdariDBDataContext db)
        {
            // Stored IDs 1, 2, 3 with lstIds {1, 3} give [2]; a null lstIds throws when the first
            // row is checked.
            var deletedIds = _dbService.GetByPP_ID(ppId, (int)type, db).Where(q => !lstIds.Contains(q.ID)).Select(q => q.ID).ToList();
            return deletedIds;
        }
        #endregion
    }
}
