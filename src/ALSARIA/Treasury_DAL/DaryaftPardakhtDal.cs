// Data layer of the DaryaftPardakht table shared by every receipt and payment kind: the members its subclasses and BLLs call, written from those callers (EF on the caller's context).
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Linq;

namespace ALSARIA.Treasury_DAL
{
    public class DaryaftPardakhtDal
    {
        protected CurrentUserView _currentUser;
        protected NoeBargehDaryaftPardakht? _noe;

        public DaryaftPardakhtDal(CurrentUserView currentUser)
        {
            _currentUser = currentUser;
        }

        public DaryaftPardakhtDal(CurrentUserView currentUser, NoeBargehDaryaftPardakht noe) : this(currentUser)
        {
            _noe = noe;
        }

        /// <summary>Rows of this slip kind (all kinds when none was given) and row kind in one fiscal cycle and unit.</summary>
        public IQueryable<DaryaftPardakht> Query(int fcId, int proIdVahedMali, NoeDetailDaryaftPardakht noeDetail, HesabdariDBDataContext db)
        {
            short? noe = _noe.HasValue ? (short?)(short)_noe.Value : null;
            short detail = (short)noeDetail;
            return db.DaryaftPardakhts.Where(c => c.FC_ID == fcId && c.Pro_ID_VahedMali == proIdVahedMali && c.Dom_ID_NoeDetail == detail
                                                  && (noe == null || c.Dom_ID_NoeMaster == noe));
        }

        public int FindFreeID(HesabdariDBDataContext db) => (db.DaryaftPardakhts.Max(c => (int?)c.ID) ?? 0) + 1;

        public bool Exists(int id, HesabdariDBDataContext db) => db.DaryaftPardakhts.Any(c => c.ID == id);

        public DaryaftPardakht GetByID(int id, HesabdariDBDataContext db) => db.DaryaftPardakhts.FirstOrDefault(c => c.ID == id);

        public bool Add(DaryaftPardakht entity, HesabdariDBDataContext db)
        {
            db.DaryaftPardakhts.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(string oldJson, DaryaftPardakht entity, HesabdariDBDataContext db)
        {
            var old = db.DaryaftPardakhts.First(c => c.ID == entity.ID);
            db.Entry(old).CurrentValues.SetValues(entity);
            db.SaveChanges();
            return true;
        }

        public bool Delete(string oldJson, int id, HesabdariDBDataContext db)
        {
            db.DaryaftPardakhts.Remove(db.DaryaftPardakhts.First(c => c.ID == id));
            db.SaveChanges();
            return true;
        }
    }

    /// <summary>Received slips (دریافت).</summary>
    public class BargehDaryaftDal : DaryaftPardakhtDal
    {
        public BargehDaryaftDal(CurrentUserView currentUser) : base(currentUser) { }
    }

    /// <summary>Paid slips (پرداخت).</summary>
    public class BargehPardakhtDal : DaryaftPardakhtDal
    {
        public BargehPardakhtDal(CurrentUserView currentUser) : base(currentUser) { }
    }
}
