// Data access for the caller-ID ring log (CallerIdRing rows), written from CallerIdRingBll's calls.
using ALSARIA.CallerId_BLL.Models;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Utility;

namespace ALSARIA.CallerId_BLL.Dal
{
    public class CallerIdRingDal
    {
        public List<CallerIdRingModelView> GetAllView(int startDate, int endDate, HesabdariDBDataContext db)
        {
            // The left join keeps rings with no matched person, giving them null names and Taf_ID
            // 0. A bound of 0 or less turns that side of the date filter off, so 0 and 0 return
            // every ring.
            var list = (from r in db.CallerIdRings
                        join p in db.Peoples on r.Peo_ID equals p.ID into pj
                        from p in pj.DefaultIfEmpty()
                        where (startDate <= 0 || r.TarikhSabt >= startDate)
                           && (endDate <= 0 || r.TarikhSabt <= endDate)
                        select new CallerIdRingModelView
                        {
                            ID = r.ID,
                            Taf_ID = p == null ? 0 : (p.Taf_ID ?? 0),
                            PhoneNumber = r.PhoneNumber,
                            Peo_FirstName = p == null ? null : p.FirstName,
                            Peo_LastName = p == null ? null : p.LastName,
                            TarikhSabt = r.TarikhSabt,
                            SaatSabt = r.SaatSabt
                        }).ToList();
            // The time string is filled in after ToList, in memory, outside the database query.
            foreach (var item in list)
                item.SaatSabtString = item.SaatSabt.ConvertIntTimeTotring();
            return list;
        }

        public CallerIdRing GetByID(int id, HesabdariDBDataContext db)
        {
            return db.CallerIdRings.FirstOrDefault(p => p.ID == id);
        }

        public void Add(CallerIdRing entity, HesabdariDBDataContext db)
        {
            db.CallerIdRings.Add(entity);
            db.SaveChanges();
        }

        public void Update(CallerIdRing entity, HesabdariDBDataContext db)
        {
            // The existing row must be present; only these four fields are copied onto it before
            // saving.
            var item = this.GetByID(entity.ID, db);
            item.Peo_ID = entity.Peo_ID;
            item.PhoneNumber = entity.PhoneNumber;
            item.TarikhSabt = entity.TarikhSabt;
            item.SaatSabt = entity.SaatSabt;
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            // First is used, so an unknown ID throws instead of silently deleting nothing.
            db.CallerIdRings.Remove(db.CallerIdRings.First(p => p.ID == id));
            db.SaveChanges();
        }

        /// <summary>The person whose mobile or telephone numbers hold the given number.</summary>
        public People GetByPhoneNumber(string phoneNumber, HesabdariDBDataContext db)
        {
            // Matching is exact string equality on three columns, and only the first matching
            // person is returned when several share a number; no match gives null.
            return db.Peoples.FirstOrDefault(p => p.Mobile == phoneNumber || p.Tel1 == phoneNumber || p.Tel2 == phoneNumber);
        }
    }
}
