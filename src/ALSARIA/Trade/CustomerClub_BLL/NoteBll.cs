/*
 * Business rules for notes, listed per tafId and stored as TafsiliProperty rows with Dom_ID set to
 * the Note domain value. Add and Update both require a non-empty Value and pass the entity through
 * SetDefaultValues to fill a missing creator, date and time before handing it to NoteDal. Errors
 * set a Farsi message on the inherited res object and throw HiException.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Trade.CustomerClub_BLL.Dal;

namespace ALSARIA.Trade.CustomerClub_BLL
{
	public class NoteBll : ALSARIA.Entity.BLL
	{
		private ALSARIA.Trade.CustomerClub_BLL.Dal.NoteDal dal;

		public NoteBll(ALSARIA.Entity.CurrentUserView currentUser)
			: base(currentUser)
        {
            dal = new ALSARIA.Trade.CustomerClub_BLL.Dal.NoteDal();
        }

		/// <summary>
		/// Three grid columns, each then set to width 100.
		/// </summary>
		public List<IntializeGrid> InitGrid()
		{
			List<IntializeGrid> cols = new List<IntializeGrid>();

			cols.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد", });
			cols.Add(new IntializeGrid() { NameEnglishCol = "Value", NameFarsiCol = "پاداشت",  });
			cols.Add(new IntializeGrid() { NameEnglishCol = "Pic", NameFarsiCol = "تصویر", });

			foreach (var item in cols)
				item.Width = 100;

			return cols;
		}

		public List<NoteView> GetAllView(long tafId, HesabdariDBDataContext db)
		{
			return dal.GetAllView(tafId, db);
		}

		/// <summary>
		/// Add runs the customer club activation check and fills a zero ID from the DAL before
		/// Value is validated.
		/// </summary>
		public bool Add(TafsiliProperty entity, HesabdariDBDataContext db)
		{
			SystemActivationBll systemBll = new SystemActivationBll(CurrentUser);
			systemBll.IsActiveCustomerClubSystem(db);

			if (entity.ID == 0)
				entity.ID = dal.FindFreeID(db);

			if (Types.IsNull(entity.Value))
			{
				res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
				throw new HiException(res);
			}

			SetDefaultValues(entity);

			entity.Dom_ID = (int)ALSARIA.Enums.DomainAmounts.Note;

			dal.Add(entity, db);

			res.FarsiMessage = FarsiMessages.RecordAdded;
			return true;
		}

		public bool Update(TafsiliProperty entity, HesabdariDBDataContext db)
		{
			if (!dal.Exists(entity.ID, db))
			{
				res.FarsiMessage = FarsiMessages.NoRecordFound;
				throw new HiException(res);
			}
			if (Types.IsNull(entity.Value))
			{
				res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
				throw new HiException(res);
			}

			// Defaults fill only missing fields, so on update any creator, date or time the entity
			// already holds is kept.
			SetDefaultValues(entity);

			entity.Dom_ID = (int)ALSARIA.Enums.DomainAmounts.Note;

			dal.Update(entity, db);

			res.FarsiMessage = FarsiMessages.RecordUpdated;
			return true;
		}

		public bool Delete(int id, HesabdariDBDataContext db)
		{
			if (!dal.Exists(id, db))
			{
				res.FarsiMessage = FarsiMessages.NoRecordFound;
				throw new HiException(res);
			}
			dal.Delete(id, db);

			res.FarsiMessage = FarsiMessages.RecordDeleted;
			return true;
		}

		public string[] GetNoteList(HesabdariDBDataContext db)
		{
			return dal.GetNoteList(db);
		}

		/// <summary>
		/// Each of the three fields is replaced only when it is not positive: the creator becomes
		/// the current user's ID, TarikhSabt takes PersianNowDate.NowInt and SaatSabt takes
		/// NowTimeInt cast to int.
		/// </summary>
		private void SetDefaultValues(TafsiliProperty prop)
		{
			if (!(prop.Kar_ID_Creator > 0))
			{
				prop.Kar_ID_Creator = CurrentUser.ID;
			}
			if (!(prop.TarikhSabt > 0))
				prop.TarikhSabt = PersianNowDate.NowInt();

			if (!(prop.SaatSabt > 0))
				prop.SaatSabt = (int)PersianNowDate.NowTimeInt();
		}

		public TafsiliProperty GetByID(int id, HesabdariDBDataContext db)
		{
			return dal.GetByID(id, db);
		}

	}
}
