/*
 * Reads and writes Shortcut records through a HesabdariDBDataContext that the caller passes in, so
 * the repository itself keeps no state. Each method that changes data calls SaveChanges before
 * returning, so every call commits on its own. Updates change the entity that the context is
 * tracking, which GetShortcutById looks up.
 */
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
namespace ShortcutData {
	internal class ShortcutRepository {
		public bool AddShortcut (Shortcut shortcut, HesabdariDBDataContext _context) {
			
			_context.Shortcuts.Add(shortcut);
			_context.SaveChanges();

			return true;
		}


		public bool UpdateShortcut (Shortcut shortcut, HesabdariDBDataContext _context) {
			// Only Title, ShortcutKey and Y are copied onto the tracked entity, and other columns
			// keep their stored values. The method returns false when no row has the given ID.
			Shortcut _model = GetShortcutById(shortcut.ID,_context);
			if (_model == null) {
				return false;
			}

			_model.Title = shortcut.Title;
			_model.ShortcutKey = shortcut.ShortcutKey;
			_model.Y = shortcut.Y;
			
			_context.SaveChanges();
			return true;

		}



		public Shortcut GetShortcutById (int Shortcut_ID, HesabdariDBDataContext _context) {
			Shortcut shortcut = _context.Shortcuts.FirstOrDefault(p=>p.ID == Shortcut_ID);

			return shortcut;

		}

		public bool DeleteShortcut (int Shortcut_ID, HesabdariDBDataContext _context) {
			
			_context.Shortcuts.RemoveRange(_context.Shortcuts.Where(p=>p.ID == Shortcut_ID));
			_context.SaveChanges();
			return true;


		}


		public bool DeleteShortcutsByPlaceAndKar (int place_ID,int kar_Id, HesabdariDBDataContext _context) {
			
			_context.Shortcuts.RemoveRange(_context.Shortcuts.Where(p=>p.Place_ID == place_ID && p.Kar_ID == kar_Id));
			_context.SaveChanges();
			return true;


		}
		public bool DeleteShortcutsByKarId (int sherkat_Id, HesabdariDBDataContext _context) {
			// The existence check lets the method return without calling SaveChanges when nothing
			// matches.
			var vars= _context.Shortcuts.Any(p=>p.Kar_ID == sherkat_Id);
			if (!vars) {
				return true;
			}
			_context.Shortcuts.RemoveRange(_context.Shortcuts.Where(p=>p.Kar_ID == sherkat_Id));
			_context.SaveChanges();
			return true;


		}

		public List<Shortcut> GetShortcutsByKarId (int Kar_ID, HesabdariDBDataContext _context) {
			// A null Kar_ID is compared as 0, so passing 0 returns shortcuts that have no Kar as
			// well as those with Kar 0.
			List<Shortcut> shortcuts = _context.Shortcuts.Where(p=>(p.Kar_ID??0) == Kar_ID).ToList();

			return shortcuts;

		}


		public bool AddShortcuts (List<Shortcut> shortcuts, HesabdariDBDataContext _context) {
			
			_context.Shortcuts.AddRange(shortcuts);
			_context.SaveChanges();
			return true;
		}


		public List<ShortcutView> GetShortcutViewsByPlaceId (int kar_ID, HesabdariDBDataContext _context) {
			// This is an inner join on the nullable Place_ID. Shortcuts whose Place_ID is null or
			// has no matching Place are left out, and the rows are filtered by Kar_ID.
			var vars= _context.Places
			.Join(_context.Shortcuts,
			p=>(int?)p.ID,
			s=>s.Place_ID, (p,s)=>
			new {
				p=p,
				s=s,
			})
			.Where(p=>p.s.Kar_ID == kar_ID)
			.Select(p=>new
				ShortcutView {
					ID = p.s.ID,
					Place_ID = p.p.ID,
					IconName = p.p.IconName,
					ShortcutKey = p.s.ShortcutKey,
					Title = p.s.Title,
				})
			.ToList();

			return vars;

		}


		public int GetNextShortcutId (HesabdariDBDataContext _context) {
			// An empty table gives 1. Otherwise the result is the highest ID plus one, so IDs 3
			// and 7 give 8.
			int maxCode = !_context.Shortcuts.Any() ? 1 : _context.Shortcuts.Max(p=>p.ID)+1;
			
			return maxCode;
			 
		}


	}
}
