/*
 * Checks TafsiliRole rows and saves them through TafsiliRoleRepository, using the caller's data
 * context. Each outcome is reported through the res object: a success text on return, or the
 * message carried by a thrown HiException. Update and Delete first check that a row with the ID
 * exists, while Add checks only the entity's own fields. DeleteByTaf_ID and the two getters pass
 * straight to the repository and set no message.
 */
using ALSARIA.Entity;
using AccountingData;
using ResourceStrings;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.TafsiliPack_BLL
{
	public class TafsiliRoleBll : TafsiliRoleBllCnn
	{
		private TafsiliRoleRepository dal;
		public TafsiliRoleBll(CurrentUserView currentUser) : base(currentUser)
		{
			dal = new TafsiliRoleRepository();
		}
		public bool Add(TafsiliRole entity, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			Validation(entity, db);
			dal.Insert(entity, db);
			res.FarsiMessage = FarsiMessages.RecordAdded;
			return true;
		}
		/// <summary>
		/// A null list is treated as empty. Every item is validated before InsertList runs, so one
		/// invalid item throws before any row of the list is inserted.
		/// </summary>
		public bool Add(List<TafsiliRole> lst, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			if (lst == null) { lst = new List<TafsiliRole>(); }
			foreach (TafsiliRole d in lst) { Validation(d, db); }
			dal.InsertList(lst, db);
			res.FarsiMessage = FarsiMessages.RecordAdded;
			return true;
		}
		public void Validation(TafsiliRole entity, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			// Dom_ID must be positive, so 0 or any negative value fails, while Taf_ID fails only
			// at exactly 0. The db parameter is not read.
			if (!(entity.Dom_ID > 0)) { res.FarsiMessage = TafsiliRoleStrings.Get(3784); res.EnglishMessage = TafsiliRoleStrings.Get(3832); throw new HiException(res); }
			if (entity.Taf_ID == 0) { res.FarsiMessage = TafsiliRoleStrings.Get(2772); throw new HiException(res); }
		}
		public bool Update(TafsiliRole entity, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			// Validation runs before the existence check, so an invalid entity gets the validation
			// message even when no row has its ID.
			Validation(entity, db);
			if (!dal.ExistsById(entity.ID, db)) { res.FarsiMessage = FarsiMessages.NoRecordFound; throw new HiException(res); }
			dal.UpdateTafId(entity, db);
			res.FarsiMessage = FarsiMessages.RecordUpdated;
			return true;
		}
		public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			if (!dal.ExistsById(id, db)) { res.FarsiMessage = FarsiMessages.NoRecordFound; throw new HiException(res); }
			dal.DeleteById(id, db);
			res.FarsiMessage = FarsiMessages.RecordDeleted;
			return true;
		}
		public bool DeleteByTaf_ID(long tafId, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			// Unlike Delete, no existence check is made and res gets no message.
			dal.DeleteByTafId(tafId, db);
			return true;
		}
		public TafsiliRole GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return dal.GetById(id, db);
		}
		public List<TafsiliRole> GetByTaf_ID(long tafId, ALSARIA.Entity.HesabdariDBDataContext db)
		{
			return dal.GetByTafId(tafId, db);
		}
	}
}
