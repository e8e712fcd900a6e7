/*
 * Reads and writes MatterStatistic rows through a HesabdariDBDataContext that the caller supplies
 * and that this class never creates or disposes. Add, Update and Delete each call SaveChanges at
 * once, so every call commits its own change. The business layer calls Exists before Update and
 * Delete.
 */
using ALSARIA.Entity;
using System.Linq;
using System.Collections.Generic;
using System;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common.Post_BLL.Dal
{
    public class MatterStatisticDal
    {

        public void Add(MatterStatistic entity, HesabdariDBDataContext db)
        {
            db.MatterStatistics.Add(entity);
            // SaveChanges flushes every change tracked by this context, including any the caller
            // left pending, not only this entity.
            db.SaveChanges();
        }
        public bool Update(MatterStatistic entity, HesabdariDBDataContext db)
        {
            // The update loads the tracked row and copies the editable fields onto it. TarikhSabt
            // and SaatSabt are not copied, so the stored registration stamp keeps its value.
            MatterStatistic oldEntity = GetByID(entity.ID, db);
            oldEntity.Mat_ID = entity.Mat_ID;
            oldEntity.Dom_ID_RowType = entity.Dom_ID_RowType;
            oldEntity.Value = entity.Value;
            oldEntity.Quantity = entity.Quantity;
            oldEntity.Tarikh = entity.Tarikh;            
            oldEntity.Description = entity.Description;
            oldEntity.Dom_ID_Status = entity.Dom_ID_Status;

            db.SaveChanges();
            return true;

        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.MatterStatistics.Remove(db.MatterStatistics.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<MatterStatistic> GetAll(HesabdariDBDataContext db)
        {
            return db.MatterStatistics.ToList();
        }

        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            // This counts the matching rows and reports true for any count above zero.
            return db.MatterStatistics.Count(x => x.ID == ID) > 0;
        }

        public MatterStatistic GetByID(int id, HesabdariDBDataContext db)
        {
            return db.MatterStatistics.FirstOrDefault(x => x.ID == id);
        }
    }
}
