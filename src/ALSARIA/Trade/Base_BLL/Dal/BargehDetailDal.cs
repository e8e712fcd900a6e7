// Data layer of invoice lines (BargehDetails) shared by the line DALs: the members BargehDetailStationBll calls, written from that caller (EF on the caller's context).
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Trade.Base_BLL.Dal
{
    public class BargehDetailDal
    {
        public BargehDetail GetByID(int id, HesabdariDBDataContext db) => db.BargehDetails.FirstOrDefault(c => c.ID == id);

        public bool Add(BargehDetail entity, HesabdariDBDataContext db)
        {
            db.BargehDetails.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(BargehDetail entity, HesabdariDBDataContext db)
        {
            var old = db.BargehDetails.First(c => c.ID == entity.ID);
            db.Entry(old).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var old = db.BargehDetails.FirstOrDefault(c => c.ID == id);
            if (old == null)
                return false;
            db.BargehDetails.Remove(old);
            db.SaveChanges();
            return true;
        }
    }
}
