/*
 * Adds, updates, deletes and reads Shortcut rows through a caller-supplied EF Core context, plus
 * one Dapper query over a raw SqlConnection that joins each shortcut to its page title. Each write
 * calls SaveChanges at once, so every method is its own save, while the caller owns the context
 * and connection lifetimes. Reads use AsNoTracking, so edits to returned entities are not saved
 * unless passed back through UpdateShortcut.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.EntityView;

namespace ShortcutStore
{
    class ShortcutRepository
    {
        public bool AddShortcut(Shortcut shortcut, HesabdariDBDataContext db)
        {
            db.Shortcuts.Add(shortcut);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Loads the tracked row by ID and copies only Title, ShortcutKey and Y onto it, leaving
        /// Place_ID and Kar_ID as stored; returns false when no row matches.
        /// </summary>
        public bool UpdateShortcut(Shortcut shortcut, HesabdariDBDataContext db)
        {
            var temp = db.Shortcuts.FirstOrDefault(c => c.ID == shortcut.ID);
            if (temp == null)
                return false;
            temp.Title = shortcut.Title;
            temp.ShortcutKey = shortcut.ShortcutKey;
            temp.Y = shortcut.Y;
            db.SaveChanges();
            return true;
        }
        public Shortcut GetShortcutById(int id, HesabdariDBDataContext db)
        {
            return db.Shortcuts.AsNoTracking().FirstOrDefault(c => c.ID == id);
        }
        public bool DeleteShortcut(int id, HesabdariDBDataContext db)
        {
            // Returns true even when no row has that ID, since RemoveRange over an empty query
            // removes nothing.
            db.Shortcuts.RemoveRange(db.Shortcuts.Where(c => c.ID == id));
            db.SaveChanges();
            return true;
        }
        public bool DeleteShortcutsByPlaceAndKar(int place_id, int kar_id, HesabdariDBDataContext db)
        {
            db.Shortcuts.RemoveRange(db.Shortcuts.Where(c => c.Place_ID == place_id && c.Kar_ID == kar_id));
            db.SaveChanges();
            return true;
        }
        public bool DeleteShortcutsByKar(int kar_id, HesabdariDBDataContext db)
        {
            // With no matching rows it returns true early and skips SaveChanges.
            if (!db.Shortcuts.Any(c => c.Kar_ID == kar_id))
                return true;
            db.Shortcuts.RemoveRange(db.Shortcuts.Where(c => c.Kar_ID == kar_id));
            db.SaveChanges();
            return true;
        }
        public List<Shortcut> GetShortcutsByKar(int kar_id, HesabdariDBDataContext db)
        {
            // A null Kar_ID counts as 0, so kar_id 0 also returns shortcuts with no Kar_ID.
            return db.Shortcuts.AsNoTracking().Where(c => (c.Kar_ID ?? 0) == kar_id).ToList();
        }
        public bool AddShortcuts(List<Shortcut> shortcuts, HesabdariDBDataContext db)
        {
            db.Shortcuts.AddRange(shortcuts);
            db.SaveChanges();
            return true;
        }
        public List<ShortcutView> GetShortcutViewsByKar(int kar_id, SqlConnection connection)
        {
            // The left join keeps shortcuts with no matching Sh_Page row, leaving their
            // Place_Title null.
            string query = @" select sh.*,Sh_k.Page Place_Title from Shortcut sh left join Sh_Page Sh_k on (Sh_k.Sh_ID = sh.Place_ID) where Kar_ID = @KarId";
            var rec = connection.Query<ShortcutView>(query, new { KarId = kar_id }).ToList();
            return rec;
        }

        public int GetNextShortcutId(HesabdariDBDataContext db)
        {
            // The next ID is the current maximum plus one, so IDs 3 and 7 give 8, and an empty
            // table gives 1.
            if (!db.Shortcuts.AsNoTracking().Any())
                return 1;
            return db.Shortcuts.AsNoTracking().Max(c => c.ID) + 1;
        }
    }
}
