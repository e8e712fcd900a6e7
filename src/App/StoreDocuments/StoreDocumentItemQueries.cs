/*
 * Looks up and deletes store document items in the caller's context. Lookups are read-only and
 * untracked, while each delete loads tracked rows and saves at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace App.StoreDocuments
{
	internal class StoreDocumentItemQueries
	{
		public StoreDocumentItem FindById(int id, HesabdariDBDataContext db)
		{
			// AsNoTracking means edits to the returned item are not saved by a later SaveChanges.
			return db.StoreDocumentItems.AsNoTracking().FirstOrDefault(P => P.ID == id);
		}
		public List<StoreDocumentItem> FindByIds(List<int> ids, HesabdariDBDataContext db)
		{
			return db.StoreDocumentItems.AsNoTracking().Where(P => ids.Contains(P.ID)).ToList();
		}
		public bool DeleteById(int id, HesabdariDBDataContext db)
		{
			var item = db.StoreDocumentItems.FirstOrDefault(P => P.ID == id);
			// A missing ID returns false without saving.
			if (item == null)
				return false;
			db.StoreDocumentItems.Remove(item);
			db.SaveChanges();
			return true;
		}
		public bool DeleteByIds(List<int> ids, HesabdariDBDataContext db)
		{
			// Returns true even when no ID matches, such as with an empty list.
			db.StoreDocumentItems.RemoveRange(db.StoreDocumentItems.Where(P => ids.Contains(P.ID)));
			db.SaveChanges();
			return true;
		}
		public bool DeleteBySdId(int sdId, HesabdariDBDataContext db)
		{
			db.StoreDocumentItems.RemoveRange(db.StoreDocumentItems.Where(P => P.SD_ID == sdId));
			db.SaveChanges();
			return true;
		}
	}
}
