/*
 * Reads and writes PlanningProgramDetail rows through a caller-supplied HesabdariDBDataContext,
 * which the class never creates or disposes, so all calls made with one context share its tracked
 * state. Add, Update and Delete each call SaveChanges at once, so every call commits on its own.
 * Update loads the stored row through GetByID before copying values onto it. FindFreeID supplies
 * the next id for new rows.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.Project_BLL.Models;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Common_BLL;

namespace ALSARIA.Trade.Project_BLL.Dal
{
    public class PlanningProgramDetailDal
    {
        #region Constructor

        #endregion

        #region Add

        /// <summary>
        /// A method that adds a new PlanningProgramDetail.    
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="db">The database.</param>
        public void Add(PlanningProgramDetail entity, HesabdariDBDataContext db)
        {
            db.PlanningProgramDetails.Add(entity);
            db.SaveChanges();
        }

        #endregion

        #region Update

        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="db">The database.</param>
        public void Update(PlanningProgramDetail entity, HesabdariDBDataContext db)
        {
            // Loads the stored row through the same context, so the assignments below change that
            // context's copy and SaveChanges writes them. ID itself is never overwritten. If no
            // row has this id, _entity is null and the first assignment throws a
            // NullReferenceException.
            PlanningProgramDetail _entity = GetByID(entity.ID, db);

            _entity.PP_ID = entity.PP_ID;
            _entity.PPI_ID = entity.PPI_ID;
            _entity.Mat_ID = entity.Mat_ID;
            _entity.Dom_ID_RowType = entity.Dom_ID_RowType;
            _entity.Order = entity.Order;
            _entity.Title = entity.Title;
            _entity.StartDay = entity.StartDay;
            _entity.EndDay = entity.EndDay;
            _entity.Pro_ID_Phase = entity.Pro_ID_Phase;
            _entity.Description = entity.Description;

            db.SaveChanges();
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes the specified identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        public void Delete(long id, HesabdariDBDataContext db)
        {
            db.PlanningProgramDetails.Remove(db.PlanningProgramDetails.FirstOrDefault(w=>w.ID == id));
            db.SaveChanges();
        }
        #endregion

      

        #region GetAllView
        /// <summary>
        /// Gets all view.
        /// </summary>
        /// <param name="ppId">The pp identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns></returns>
        public List<PlanningProgramDetailView> GetAllView(int ppId, HesabdariDBDataContext db)
        {
            // Only these five columns are read. The query runs at ToList and yields an empty list
            // when the program has no detail rows.
            return db.PlanningProgramDetails.Where(w => w.PP_ID == ppId).Select(s => new PlanningProgramDetailView
            {
                ID = s.ID,
                PP_ID = s.PP_ID,
                PPI_ID = s.PPI_ID,
                Title = s.Title,
                Order = s.Order,
            }).ToList();

        }
        #endregion

        #region FindFreeID
        /// <summary>
        /// Finds a free id for saving the data.
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Max over an empty table throws in Entity Framework, so an empty table returns 1
            // before Max is reached.
            if (!db.PlanningProgramDetails.Any())
                return 1;
          
            // Always one above the largest stored id, so gaps are never refilled: stored ids 1, 2
            // and 7 give 8.
            return db.PlanningProgramDetails.Max(m => m.ID) + 1;
        }
        #endregion

        #region Exists

        /// <summary>
        /// Checks if exists.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns></returns>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.PlanningProgramDetails.Any(w => w.ID == id);
        }

        #endregion

        #region GetByID

        /// <summary>
        /// Gets the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="db">The database.</param>
        /// <returns></returns>
        public PlanningProgramDetail GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no row has this id. Update relies on this lookup.
            return db.PlanningProgramDetails.FirstOrDefault(w => w.ID == id);
        }

        #endregion
    }
}
