/*
 * Stores and reads user shortcut records through a caller-supplied HesabdariDBDataContext, and
 * every write method calls SaveChanges itself, so each call commits on its own. Reads filter by
 * user through Kar_ID, and GetUserShortCut joins shortcuts to places to add each place's icon
 * name. The caller creates the context and controls its lifetime.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Common_DAL
{
    public class ShortcutDal
    {
        public bool Add(ALSARIA.Entity.Shortcut entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.Shortcuts.Add(entity);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Only Title, ShortcutKey and Y are copied onto the tracked row, so Place_ID and Kar_ID
        /// keep their stored values; returns false when no row has entity.ID.
        /// </summary>
        public bool Update(ALSARIA.Entity.Shortcut entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            ALSARIA.Entity.Shortcut shortcut = this.GetByID(entity.ID, db);
            if (shortcut == null)
                return false;
            shortcut.Title = entity.Title;
            shortcut.ShortcutKey = entity.ShortcutKey;
            shortcut.Y = entity.Y;
            db.SaveChanges();
            return true;
        }
        public Shortcut GetByID(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Shortcuts.FirstOrDefault(t => t.ID == code);
        }
        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An id with no matching row still saves and returns true.
            db.Shortcuts.RemoveRange(db.Shortcuts.Where(t => t.ID == id));
            db.SaveChanges();
            return true;
        }
        public bool DeleteByPlace_Id(int placeId, int karId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.Shortcuts.RemoveRange(db.Shortcuts.Where(t => t.Place_ID == placeId && t.Kar_ID == karId));
            db.SaveChanges();
            return true;
        }
        public bool DeleteAllShortcutUser(int karId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Skips the save when the user has no shortcuts; the result is true either way.
            if (!db.Shortcuts.Any(t=>t.Kar_ID == karId))
                return true;
            db.Shortcuts.RemoveRange(db.Shortcuts.Where(t => t.Kar_ID == karId));
            db.SaveChanges();
            return true;
        }
        public List<Shortcut> GetAll(int codeKarbar, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // A null Kar_ID counts as 0, so passing 0 returns rows with no user as well as rows
            // whose user is 0.
            return db.Shortcuts.Where(t => (t.Kar_ID ?? 0) == codeKarbar).ToList();
        }
        public bool Add(List<Shortcut> lstTemp, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.Shortcuts.AddRange(lstTemp);
            db.SaveChanges();
            return true;
        }
        public List<ShortcutView> GetUserShortCut(int Kar_ID, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var lst = (
                 from p in db.Places
                 join s in db.Shortcuts on (int?)p.ID equals s.Place_ID
                 where s.Kar_ID == Kar_ID
                 select new
                 {
                     p,
                     s
                 }).Select(t => new ShortcutView
                 {
                     ID = t.s.ID,
                     IconName = t.p.IconName,
                     Place_ID = t.p.ID,
                     ShortcutKey = t.s.ShortcutKey,
                     Title = t.s.Title,
                 });

            return lst.ToList();
        }
        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            if (!db.Shortcuts.Any())
                return 1;
            // The next ID is the largest plus one, so stored IDs 1, 2 and 7 give 8 and gaps are
            // not reused.
            return db.Shortcuts.Max(t=>t.ID) + 1;
        }
    }
}
