/*
 * Manages the detail rows of control structures through a repository. Add fills an ID of 0 with
 * the next free value and then inserts the row. Update, Delete and the queries pass straight
 * through. Unlike the structure layer, it makes no duplicate or existence checks and stamps no
 * user, date or time.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;

namespace ALSARIA.Common_BLL
{
    public class ControlStructureDetailBll : BLL
    {
        #region Constructor ---------------------------------
        private ControlStructureDetailStore.ControlStructureDetailRepository dal;
        public ControlStructureDetailBll(CurrentUserView currentUser) : base (currentUser)
        {
            dal = new ControlStructureDetailStore.ControlStructureDetailRepository();
        }
        #endregion

        #region DML Functions ---------------------------------            
        public bool Add(ALSARIA.Entity.ControlStructureDetail entity, HesabdariDBDataContext db)
        {
            // A nonzero ID is passed to the repository unchecked, so duplicate handling is left to
            // the insert.
            if (entity.ID == 0)
                entity.ID = dal.GetNextDetailId(db);
            return dal.AddControlStructureDetail(entity, db);
        }
        public bool Update(ALSARIA.Entity.ControlStructureDetail entity, HesabdariDBDataContext db)
        {
            return dal.UpdateControlStructureDetail(entity, db);
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.DeleteControlStructureDetail(id, db);
        }
        #endregion

        #region Other Functions ---------------------------------
        /// <summary>
        /// Returns view rows selected by row type and parent ID.
        /// </summary>
        public List<RepairSturctureDetailView> GetListView(
                                                    ControlStructureDetailRowType rowType,
                                                    int parentId, HesabdariDBDataContext db)
        {
            return dal.GetDetailViews(rowType, parentId, db);
        }
        /// <summary>
        /// Returns every detail row that belongs to the structure with ID CS_ID.
        /// </summary>
        public List<ControlStructureDetail> GetList(int CS_ID, HesabdariDBDataContext db)
        {
            return dal.GetDetailsByStructureId(CS_ID, db);
        }
        /// <summary>
        /// Returns the detail rows whose attribute ID matches attId.
        /// </summary>
        public List<ControlStructureDetail> GetListWithAtt_ID(int attId, HesabdariDBDataContext db)
        {
            return dal.GetDetailsByAttributeId(attId, db);
        }
        public ControlStructureDetail GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetControlStructureDetailById(id, db);
        }

        #endregion
    }
}
