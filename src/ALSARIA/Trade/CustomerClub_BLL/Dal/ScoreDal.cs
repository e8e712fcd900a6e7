// Score weights of the customer club (OtherProperties rows of kind امتیاز_دهی_مشتری): the members ScoreBll calls, written from that caller.
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    /// <summary>
    /// GetAllView, GetByID, Exists and Delete filter on DomId. FindFreeID and Update look across
    /// every OtherProperties row. Add takes the entity as given, so the caller must set Dom_ID to
    /// this kind or the row will not be listed here.
    /// </summary>
    public class ScoreDal
    {
        private const int DomId = (int)ALSARIA.Enums.NoeRadifProperties.امتیاز_دهی_مشتری;

        public List<ScoreWeightView> GetAllView(HesabdariDBDataContext db)
        {
            var rows = (from p in db.OtherProperties
                        where p.Dom_ID == DomId
                        join d in db.Domains on p.Dom_ID_Detail equals (int?)d.ID into dd
                        from d in dd.DefaultIfEmpty()
                        join s in db.Domains on p.Dom_ID_Status equals (int?)s.ID into ss
                        from s in ss.DefaultIfEmpty()
                        select new { p.ID, Detail = d.Title, Status = s.Title, p.Value }).ToList();
            // Value is converted with Types.ToInt only after the rows are loaded, so that
            // conversion runs in memory and not in the query.
            return rows.Select(r => new ScoreWeightView { ID = r.ID, Dom_Detail_Title = r.Detail, Dom_Status_Title = r.Status, Value = ALSARIA.Utility.Types.ToInt(r.Value) }).ToList();
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db) => db.OtherProperties.FirstOrDefault(p => p.ID == id && p.Dom_ID == DomId);

        /// <summary>
        /// The next ID is the highest ID in the whole table plus one, across all kinds. If the
        /// highest ID is 57 the result is 58. An empty table gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db) => (db.OtherProperties.Max(p => (int?)p.ID) ?? 0) + 1;

        /// <summary>Another row of this kind with the same detail and status (idExpect is left out).</summary>
        public bool Exists(int domIdDetail, int domIdStatus, int idExpect, HesabdariDBDataContext db)
            => db.OtherProperties.Any(p => p.Dom_ID == DomId && p.Dom_ID_Detail == domIdDetail && p.Dom_ID_Status == domIdStatus && p.ID != idExpect);

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public void Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // First throws when no row has that ID. SetValues then copies the entity's property
            // values onto the tracked row before saving.
            var old = db.OtherProperties.First(p => p.ID == entity.ID);
            db.Entry(old).CurrentValues.SetValues(entity);
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            // A missing ID, or an ID that belongs to a row of another kind, returns without error
            // and deletes nothing.
            var old = db.OtherProperties.FirstOrDefault(p => p.ID == id && p.Dom_ID == DomId);
            if (old == null)
                return;
            db.OtherProperties.Remove(old);
            db.SaveChanges();
        }
    }
}
