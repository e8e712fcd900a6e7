/*
 * Stores and reads Support rows through a HesabdariDBDataContext that the caller supplies, in the
 * same pattern as the follow-up data access. Each write commits immediately and returns true, and
 * Update copies selected fields onto the tracked row. The free ID and the free code are each the
 * current maximum plus one. GetContractorOfContract joins supports to contracts and then to
 * Tafsilis, turning a contract ID into the title of the Tafsili row linked to that contract.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.ManagmentJob_BLL.Dal
{
    public class SupportDal
    {
        /// <summary>
        /// Commits at once, so other changes pending on the same context are saved together with
        /// this row.
        /// </summary>
        public bool Add(ALSARIA.Entity.Support entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            db.Supports.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(ALSARIA.Entity.Support entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Editing the tracked row means only the assigned columns change; Mat_ID and other
            // unlisted fields keep their stored values.
            ALSARIA.Entity.Support f = this.GetByID(entity.ID, db);

            f.Code = entity.Code;


            f.FC_ID = entity.FC_ID;

            f.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            f.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            f.Code = entity.Code;
            f.Tarikh = entity.Tarikh;
            f.Dom_ID_Type = entity.Dom_ID_Type;
            f.Con_ID = entity.Con_ID;

            f.Description = entity.Description;

            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The row is fetched by ID first because Remove takes an entity, not a key.
            db.Supports.Remove(db.Supports.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;

        }

        public List<Entity.Support> GetList(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Returns all Support rows, materialized in one query.
            return db.Supports.ToList();
        }
        public ALSARIA.Entity.Support GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Supports.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>
        /// Returns the first row with this Mat_ID, or null when none matches.
        /// </summary>
        public ALSARIA.Entity.Support GetByMat_ID(long mat_id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Supports.FirstOrDefault(p => p.Mat_ID == mat_id);
        }

        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Max over an empty set has no value, so an empty table answers 1. Otherwise, IDs 4
            // and 9 give 10.
            if (db.Supports.Any() == false)
                return 1; ;

            return db.Supports.Max(p => p.ID) + 1;
        }
        public int FindFreeCode(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Code is computed apart from ID, so the two numbers need not match: codes 2 and 5
            // give 6 even when the highest ID is 9.
            if (db.Supports.Any() == false)
                return 1; ;

            return db.Supports.Max(p => p.Code) + 1;
        }
        /// <summary>
        /// Returns the Title of the Tafsili whose ID equals the Taf_ID of the contract with ID
        /// conId.
        /// </summary>
        public string GetContractorOfContract(int conId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The query starts from Supports, so a contract matches only when some support row
            // points to it through Con_ID. Several such rows all yield the same title, and
            // FirstOrDefault keeps the first.
            var contractorvar=
                
                (
                from con in db.Supports
                join c in db.Contracts
                on con.Con_ID equals c.ID
                where c.ID == conId
                select new { sup = con, con = c } into condata
                join taf in db.Tafsilis on condata.con.Taf_ID equals taf.ID
                select taf.Title
                ).FirstOrDefault()?.ToString() ?? string.Empty;
            return contractorvar;
        }

    }
}
