// Data layer of the Bargeh table shared by every invoice kind: the members its subclasses and BargehBll call, written from those callers (EF on the caller's context).
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Base_BLL.Dal
{
    public class BargehDal
    {
        protected CurrentUserView _currentUser;
        protected NoeBargeh? _noeBargeh;

        public BargehDal(CurrentUserView currentUser)
        {
            _currentUser = currentUser;
        }

        public BargehDal(CurrentUserView currentUser, NoeBargeh noeBargeh) : this(currentUser)
        {
            _noeBargeh = noeBargeh;
        }

        /// <summary>
        /// Highest ID plus one: the nullable cast turns an empty table into null, so the first slip
        /// gets 1 instead of Max throwing; with a highest ID of 41 the result is 42.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db) => (db.Bargehs.Max(c => (int?)c.ID) ?? 0) + 1;

        public bool Exists(int id, HesabdariDBDataContext db) => db.Bargehs.Any(c => c.ID == id);

        /// <summary>Codes run per kind, fiscal cycle and fiscal unit.</summary>
        public int FindFreeCode(int fcId, int proIdVahedMali, HesabdariDBDataContext db)
        {
            // With the one-argument constructor _noeBargeh stays null, so GetValueOrDefault yields
            // kind 0 and this query, like those of ExistsCode, GetSumBargashShodeh and GetAllList,
            // matches only rows whose Dom_ID_Noe is 0.
            short noe = (short)_noeBargeh.GetValueOrDefault();
            // Same nullable-Max pattern per kind, cycle and fiscal unit: no slips in that group
            // give code 1, codes 1, 2 and 7 give 8.
            return (db.Bargehs.Where(c => c.Dom_ID_Noe == noe && c.FC_ID == fcId && c.Pro_ID_VahedMali == proIdVahedMali)
                        .Max(c => (int?)c.Code) ?? 0) + 1;
        }

        public bool ExistsCode(int fcId, int proIdVahedMali, int idExpect, int code, HesabdariDBDataContext db)
        {
            short noe = (short)_noeBargeh.GetValueOrDefault();
            // The slip whose own ID is passed as idExpect is left out, so re-saving an edited slip
            // under its unchanged code does not count as a clash with itself.
            return db.Bargehs.Any(c => c.Dom_ID_Noe == noe && c.FC_ID == fcId && c.Pro_ID_VahedMali == proIdVahedMali && c.Code == code && c.ID != idExpect);
        }

        /// <summary>
        /// The three Includes load the lines, properties and payment rows in the same query; a
        /// missing ID returns null.
        /// </summary>
        public Bargeh GetByID(int id, HesabdariDBDataContext db)
            => db.Bargehs.Include(c => c.BargehDetails).Include(c => c.BargehProperties).Include(c => c.DaryaftPardakhts)
                 .FirstOrDefault(c => c.ID == id);

        /// <summary>The slip with its lines, properties and payment rows, in one SaveChanges.</summary>
        public bool Add(Bargeh entity, HesabdariDBDataContext db)
        {
            db.Bargehs.Add(entity);
            db.SaveChanges();
            return true;
        }

        /// <summary>Writes the header; lines, properties and payment rows are updated or added by ID (the callers delete the old ones first).</summary>
        public bool Update(string oldJson, Bargeh entity, HesabdariDBDataContext db)
        {
            // First throws when the slip is not in the database. SetValues copies only the scalar
            // values onto the tracked row, which is why the child collections are matched by hand
            // below.
            var old = db.Bargehs.First(c => c.ID == entity.ID);
            db.Entry(old).CurrentValues.SetValues(entity);
            foreach (var item in entity.BargehDetails ?? new List<BargehDetail>())
            {
                // Each child costs one lookup by ID; an ID with no row is inserted as new, and
                // rows absent from entity are left untouched.
                var o = db.BargehDetails.FirstOrDefault(c => c.ID == item.ID);
                if (o == null) db.BargehDetails.Add(item); else db.Entry(o).CurrentValues.SetValues(item);
            }
            foreach (var item in entity.BargehProperties ?? new List<BargehProperty>())
            {
                var o = db.BargehProperties.FirstOrDefault(c => c.ID == item.ID);
                if (o == null) db.BargehProperties.Add(item); else db.Entry(o).CurrentValues.SetValues(item);
            }
            foreach (var item in entity.DaryaftPardakhts ?? new List<DaryaftPardakht>())
            {
                var o = db.DaryaftPardakhts.FirstOrDefault(c => c.ID == item.ID);
                if (o == null) db.DaryaftPardakhts.Add(item); else db.Entry(o).CurrentValues.SetValues(item);
            }
            // One SaveChanges writes the header and every child together.
            db.SaveChanges();
            return true;
        }

        public bool Delete(string oldJson, int id, HesabdariDBDataContext db)
        {
            // Payment rows are not removed here; DeleteFactor deletes them through the receipt BLL
            // before calling this.
            db.BargehDetails.RemoveRange(db.BargehDetails.Where(c => c.Bar_ID == id));
            db.BargehProperties.RemoveRange(db.BargehProperties.Where(c => c.Bar_ID == id));
            // Throws when the slip is already gone, so callers first check existence.
            db.Bargehs.Remove(db.Bargehs.First(c => c.ID == id));
            db.SaveChanges();
            return true;
        }

        public bool DeleteDetail(int barId, HesabdariDBDataContext db)
        {
            db.BargehDetails.RemoveRange(db.BargehDetails.Where(c => c.Bar_ID == barId));
            db.SaveChanges();
            return true;
        }

        public bool DeleteProperty(int barId, HesabdariDBDataContext db)
        {
            db.BargehProperties.RemoveRange(db.BargehProperties.Where(c => c.Bar_ID == barId));
            db.SaveChanges();
            return true;
        }

        /// <summary>Quantity already returned against one original line (BD_ID), leaving out the line bdIdExpect.</summary>
        public double GetSumBargashShodeh(int bdId, int bdIdExpect, HesabdariDBDataContext db)
        {
            short noe = (short)_noeBargeh.GetValueOrDefault();
            // The join only filters by slip kind. The nullable cast makes an empty set sum to
            // null, hence 0: returns of 3 and 2 against one line, leaving out the 2 being edited,
            // give 3.
            return (from d in db.BargehDetails
                    join b in db.Bargehs on d.Bar_ID equals b.ID
                    where b.Dom_ID_Noe == noe && d.BD_ID == bdId && d.ID != bdIdExpect
                    select (double?)d.Tedad).Sum() ?? 0;
        }

        public List<Bargeh> GetAllList(HesabdariDBDataContext db)
        {
            short noe = (short)_noeBargeh.GetValueOrDefault();
            return db.Bargehs.Where(c => c.Dom_ID_Noe == noe).ToList();
        }
    }
}
