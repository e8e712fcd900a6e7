/*
 * Maintains favorites, which are stored as TafsiliProperty rows tagged with Dom_ID 1684 and read
 * as FavoriteView lists through FavoriteDal. Add and Update require a non-empty Value, fill the
 * creator and timestamp fields through the private Add helper, force the tag and hand the row to
 * the data layer. Delete only needs the row to exist. Failures set the inherited res message and
 * throw HiException.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Authentication_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub_BLL
{
	public class FavoriteBll : BLL
	{
		private FavoriteDal favoriteDal ;

		public FavoriteBll(CurrentUserView currentUser) : base(currentUser)
		{
			AssuranceLimitErrors();
			favoriteDal = new FavoriteDal();
		}
		public List<IntializeGrid> InitGrid()
		{

			List<IntializeGrid> list = new List<IntializeGrid>();
			list.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = C.Alrifen });
			list.Add(new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = C.Code });
			foreach (var item in list)
            {
                item.Width = 100;
            }
			return list;
		}

		public List<FavoriteView> GetAllView(long tafId, HesabdariDBDataContext db)
		{
			return favoriteDal.GetAllView(tafId,db);
		}




		/// <summary>
		/// Only adding checks that the customer-club system is active and takes an ID from
		/// FavoriteDal when it is 0.
		/// </summary>
		public bool Add(TafsiliProperty entity, HesabdariDBDataContext db)
		{
			new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
			if (entity.ID == 0)
			{
				entity.ID = favoriteDal.FindFreeID(db);
			}
			if ((Types.IsNull(entity.Value)))
			{
				res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
				throw new HiException(res);

			}
			// Fills the creator, date and time before saving; the empty-Value check above runs
			// first, so no defaults are stamped on a rejected entity.
			Add(entity);
			entity.Dom_ID = 1684;
			favoriteDal.Add(entity, db);
			res.FarsiMessage = FarsiMessages.RecordAdded;
			return true;
		}



		public bool Update(TafsiliProperty entity, HesabdariDBDataContext db)
		{
			if (!favoriteDal.Exists(entity.ID, db))
			{
				res.FarsiMessage = FarsiMessages.NoRecordFound;
				throw new HiException(res);
			}
			if ((Types.IsNull(entity.Value)))
			{
				res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
				throw new HiException(res);

			}
			Add(entity);
			entity.Dom_ID = 1684;
			favoriteDal.Update(entity, db);
			res.FarsiMessage = FarsiMessages.RecordUpdated;
			return true;
		}

		public bool Delete(int id, HesabdariDBDataContext db)
		{
			if (!favoriteDal.Exists(id, db))
			{
				res.FarsiMessage = FarsiMessages.NoRecordFound;
				throw new HiException(res);
			}
			favoriteDal.Delete(id,db);
			res.FarsiMessage = FarsiMessages.RecordDeleted;
			return true;
		}

		public string[] GetFavoriteList(HesabdariDBDataContext db)
		{
			return favoriteDal.GetFavoriteList(db);
		}

		/// <summary>
		/// Fills each of the creator, registration date and registration time only when it is zero
		/// or negative, so values already on an entity, such as those loaded for an update, are
		/// kept.
		/// </summary>
		private void Add(TafsiliProperty favorite)
		{
			if (favorite.Kar_ID_Creator <= 0)
			{
				favorite.Kar_ID_Creator = CurrentUser.ID;
			}
			if (favorite.TarikhSabt <= 0)
			{
				favorite.TarikhSabt = PersianNowDate.NowInt();
			}
			if (favorite.SaatSabt <= 0)
			{
				favorite.SaatSabt = (int)PersianNowDate.NowTimeInt();
			}
		}

		public TafsiliProperty GetByID(int id, HesabdariDBDataContext db)
		{
			return favoriteDal.GetByID(id,db);
		}
	}
}
